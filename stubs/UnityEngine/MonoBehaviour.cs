// Stand-in for the game engine's component base class: coroutines only, stepped once a frame by
// the stand-in's frame loop, which the host runs.
namespace UnityEngine
{
    using System.Collections;
    using System.Collections.Generic;

    public class MonoBehaviour
    {
        static readonly List<IEnumerator> running = new List<IEnumerator>();

        // Runs the routine up to its first yield now, and the rest in later frames.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) running.Add(routine);
        }

        // One frame: every running coroutine goes on to its next yield. Returns whether any is
        // left. A coroutine that throws is dropped and the exception goes on to the host.
        public static bool RunFrame()
        {
            foreach (IEnumerator routine in running.ToArray())
            {
                running.Remove(routine);
                if (routine.MoveNext()) running.Add(routine);
            }
            return running.Count > 0;
        }
    }
}
