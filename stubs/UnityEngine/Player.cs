// A stand-in for the Unity engine's player loop, driven by the host: it starts a first scene, runs frames
// of a given time step, delivers clicks, and loads scenes with the builder that the host hands in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Player
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double resumeAt;
            public bool stopped;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        static readonly List<Routine> routines = new List<Routine>();
        static Action<string> build;
        static double time;
        internal static string next;

        /// <summary>
        /// The name of the scene loaded last.
        /// </summary>
        public static string scene { get; private set; }

        /// <summary>
        /// Whether Application.Quit has been called.
        /// </summary>
        public static bool quit { get; internal set; }

        /// <summary>
        /// The live objects, in the order they were made.
        /// </summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>
        /// Starts the named scene afresh: every object is gone, persistent ones too, and time is at 0.
        /// The builder makes a scene's objects, given its name.
        /// </summary>
        public static void Start(string firstScene, Action<string> builder)
        {
            objects.Clear();
            doomed.Clear();
            routines.Clear();
            build = builder;
            time = 0;
            quit = false;
            GUI.color = new Color(1f, 1f, 1f, 1f);
            Load(firstScene);
        }

        /// <summary>
        /// Runs one frame: Starts, then the click if any, Updates, coroutines, OnGUI, and at its end
        /// the destroys and the scene load that it asked for.
        /// </summary>
        public static void Frame(float deltaTime, GameObject click = null)
        {
            time += deltaTime;
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours(objects))
            {
                if (behaviour.gameObject.activeSelf && !behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            }
            if (click != null && click.activeSelf && objects.Contains(click))
            {
                Send("OnMouseDown", new List<GameObject> { click }, false);
            }
            Send("Update", objects, true);
            foreach (Routine routine in routines.ToList())
            {
                if (!routine.stopped && time >= routine.resumeAt)
                {
                    Run(routine);
                }
            }
            Send("OnGUI", objects, false);
            foreach (Object obj in doomed.ToList())
            {
                Remove(obj);
            }
            doomed.Clear();
            if (next != null)
            {
                objects.Where(obj => !obj.persistent).ToList().ForEach(Remove);
                Load(next);
            }
        }

        static void Load(string sceneName)
        {
            next = null;
            scene = sceneName;
            build(sceneName);
            Awaken(objects);
        }

        static void Remove(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                Stop(routine => routine.owner.gameObject == gameObject);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                Stop(routine => routine.owner == component);
            }
        }

        static List<MonoBehaviour> Behaviours(List<GameObject> among)
        {
            return among.SelectMany(obj => obj.components.OfType<MonoBehaviour>()).ToList();
        }

        /// <summary>
        /// Sends a message to the behaviours of the active objects among these; Update waits for Start.
        /// </summary>
        static void Send(string message, List<GameObject> among, bool startedOnly)
        {
            foreach (MonoBehaviour behaviour in Behaviours(among))
            {
                if (behaviour.gameObject.activeSelf && (behaviour.started || !startedOnly))
                {
                    behaviour.Send(message);
                }
            }
        }

        /// <summary>
        /// Runs Awake once for each behaviour of the active objects among these.
        /// </summary>
        internal static void Awaken(List<GameObject> among)
        {
            foreach (MonoBehaviour behaviour in Behaviours(among))
            {
                if (behaviour.gameObject.activeSelf && !behaviour.awoken)
                {
                    behaviour.awoken = true;
                    behaviour.Send("Awake");
                }
            }
        }

        /// <summary>
        /// Runs a routine up to its next yield; a WaitForSeconds resumes it once that much game time
        /// has passed, anything else in the next frame.
        /// </summary>
        internal static void Run(Routine routine)
        {
            if (!routines.Contains(routine))
            {
                routines.Add(routine);
            }
            if (routine.steps.MoveNext() && !routine.stopped)
            {
                routine.resumeAt = time + (routine.steps.Current is WaitForSeconds wait ? wait.seconds : 0);
            }
            else
            {
                routine.stopped = true;
                routines.Remove(routine);
            }
        }

        internal static void Stop(Predicate<Routine> which)
        {
            foreach (Routine routine in routines.FindAll(which))
            {
                routine.stopped = true;
                routines.Remove(routine);
            }
        }
    }
}
