// Stand-in for Unity UI's ContentSizeFitter: an empty component; nothing is laid out or drawn.
namespace UnityEngine.UI
{
    public class ContentSizeFitter : MonoBehaviour
    {
    }
}
