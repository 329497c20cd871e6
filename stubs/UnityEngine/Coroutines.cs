// Stand-in for the Unity 4 engine (UnityEngine): Coroutine and the coroutine runner of the frame loop
// (yield null, WaitForSeconds, WaitForEndOfFrame, Coroutine, WWW). Not a renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal int readyFrame;
        internal float readyTime;
        internal bool done;
    }

    public static partial class Engine
    {
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static bool atEndOfFrame;

        // Runs at once up to the first yield, as Unity does; then from the frame loop.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception e) { co.done = true; Report(e); return; }
            co.wait = co.routine.Current;
            co.readyFrame = co.wait is WaitForEndOfFrame && !atEndOfFrame ? frame : frame + 1;
            WaitForSeconds s = co.wait as WaitForSeconds;
            if (!(s is null)) co.readyTime = Time.time + s.seconds;
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            if (frame < co.readyFrame) return false;
            if (co.wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (co.wait is WaitForSeconds) return Time.time >= co.readyTime - 0.0001f;
            if (co.wait is Coroutine c) return c.done;
            // A download: the frame waits for it (the server is near; a WWW gives up after 15 s), so runs are repeatable.
            if (co.wait is WWW w) return w.isDone || SpinWait.SpinUntil(() => w.isDone, 16000);
            return true;
        }

        // Coroutines stop when their script is destroyed or its object made inactive, as in Unity.
        static void RunCoroutines(bool endOfFrame)
        {
            atEndOfFrame = endOfFrame;
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) co.done = true;
                else if (Ready(co, endOfFrame)) Step(co);
            }
            coroutines.RemoveAll(c => c.done);
            atEndOfFrame = false;
        }
    }
}
