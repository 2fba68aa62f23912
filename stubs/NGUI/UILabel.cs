// Stand-in for NGUI's UILabel: a text on screen; nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}
