// Stand-in for Unity's AudioSource: a component that plays nothing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
    }
}
