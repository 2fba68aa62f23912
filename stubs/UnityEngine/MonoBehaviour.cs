// Stand-in for Unity's MonoBehaviour: the engine's messages (Awake, OnEnable, Start and Invoke) are
// called by name, as Unity calls them.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Calls the method once the player loop has advanced the game time by the given seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.invokes.Add((PlayerLoop.time + time, this, methodName));
        }

        internal void Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
