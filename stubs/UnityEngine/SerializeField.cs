// Stand-in for Unity's SerializeField: marks a private field that the inspector sets.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
