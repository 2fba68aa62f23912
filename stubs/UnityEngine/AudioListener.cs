// Stand-in for Unity's AudioListener: the game's master volume, from 0 to 1.
namespace UnityEngine
{
    public static class AudioListener
    {
        public static float volume = 1;
    }
}
