// Stand-in for Unity's SleepTimeout: the screen timeout values.
namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}
