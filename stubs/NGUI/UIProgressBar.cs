// Stand-in for NGUI's UIProgressBar: a bar filled from 0 to 1; nothing is drawn.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public float value;
}
