// Stand-in for NGUI's UIButton: a tappable widget and the sprite it shows when idle; nothing is drawn.
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public string normalSprite = "";
}
