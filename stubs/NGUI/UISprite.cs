// Stand-in for NGUI's UISprite: a picture from an atlas, named by its sprite; nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName = "";
}
