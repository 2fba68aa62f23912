// Stand-in for Unity UI's VerticalLayoutGroup: an empty component; nothing is laid out or drawn.
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : MonoBehaviour
    {
    }
}
