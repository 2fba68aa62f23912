// Stand-in for Unity's AddComponentMenu: the editor menu path of a component; nothing reads it here.
using System;

namespace UnityEngine
{
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
