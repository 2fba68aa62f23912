// Stand-in for the player loop that Unity runs and no script calls: the host runs one step of it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        internal static List<(float due, MonoBehaviour target, string methodName)> invokes = new List<(float, MonoBehaviour, string)>();
        internal static float time;

        /// <summary>
        /// Runs Start once on each component not yet started, in the order they were added, then
        /// advances the game time by the given seconds and runs the Invokes that fall due.
        /// </summary>
        public static void Run(float seconds)
        {
            List<MonoBehaviour> starting = unstarted;
            unstarted = new List<MonoBehaviour>();
            foreach (MonoBehaviour behaviour in starting)
                behaviour.Call("Start");

            time += seconds;
            (float due, MonoBehaviour target, string methodName) next;
            while ((next = invokes.Where(invoke => invoke.due <= time).OrderBy(invoke => invoke.due).FirstOrDefault()).target != null)
            {
                invokes.Remove(next);
                next.target.Call(next.methodName);
            }
        }
    }
}
