// Stand-in for Unity's player loop: one call runs a frame of a given length, the way the engine
// would: Start once for each component not yet started, Update on active behaviours, the due
// coroutines, then what the SDK stand-ins queued for this frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Action> queued = new List<Action>();

        /// Forgets the scene, the running coroutines, the queued calls and the game time.
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            queued.Clear();
            Time.time = 0f;
            Time.deltaTime = 0f;
        }

        /// Runs a frame that lasts the given seconds of game time.
        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds;
            Time.time += seconds;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.resumeAt <= Time.time)
                {
                    coroutines.Remove(coroutine);
                    Step(coroutine);
                }
            }
            Action[] due = queued.ToArray();
            queued.Clear();
            foreach (Action action in due)
            {
                action();
            }
        }

        /// Queues a call of an SDK stand-in for the next frame, never inside the caller's call.
        public static void Queue(Action action)
        {
            queued.Add(action);
        }

        internal static Coroutine Run(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            Step(coroutine);
            return coroutine;
        }

        internal static void Call(Component component, string method)
        {
            MethodInfo info = component.GetType().GetMethod(method,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (info != null)
            {
                try
                {
                    info.Invoke(component, null);
                }
                catch (TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        static void Step(Coroutine coroutine)
        {
            if (coroutine.routine.MoveNext())
            {
                WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
                coroutine.resumeAt = Time.time + (wait != null ? wait.seconds : 0f);
                coroutines.Add(coroutine);
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> found = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.Components)
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if (behaviour != null && behaviour.enabled && gameObject.activeSelf)
                    {
                        found.Add(behaviour);
                    }
                }
            }
            return found;
        }
    }
}
