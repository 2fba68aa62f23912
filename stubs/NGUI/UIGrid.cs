// Stand-in for NGUI's UIGrid: a grid of child widgets; repositionNow is held, nothing is laid out or drawn.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public bool repositionNow;
}
