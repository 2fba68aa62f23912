// Stand-in for Unity UI's ToggleGroup: an empty component; nothing is laid out or drawn.
namespace UnityEngine.UI
{
    public class ToggleGroup : MonoBehaviour
    {
    }
}
