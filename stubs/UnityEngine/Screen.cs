// Stand-in for Unity's Screen: the device's screen settings.
namespace UnityEngine
{
    public static class Screen
    {
        public static int sleepTimeout;
    }
}
