// Stand-in for the Unity engine (a host that is not rebuilt): the loaded scene's objects and their
// components, and the frame loop that the Unity player runs over them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Puts a copy of original into the scene at position, named as Unity names a copy. The
        /// game's originals are blank placeholders with no components, so none are copied.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)");
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform = new Transform();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        /// <summary>Made in code, as by a scene load, the object joins the loaded scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
        }

        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(o => o.activeSelf && o.tag == tag).ToArray();

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the named method of this script to its first yield; the frames resume it.</summary>
        public void StartCoroutine(string methodName)
        {
            var body = (IEnumerator)GetType().GetMethod(methodName, Engine.Members).Invoke(this, Engine.Members, null, null, null);
            Engine.Resume(new Engine.Routine { body = body });
        }
    }

    /// <summary>
    /// The Unity player's loop: the scene loaded by name from the build settings, then each frame
    /// Start (once, on the first frame an object is active), FixedUpdate, Update and the coroutines,
    /// for the components of active objects in the order they were made.
    /// </summary>
    public static class Engine
    {
        internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static string pendingScene;
        static readonly List<Routine> routines = new List<Routine>();
        static int frame;

        internal sealed class Routine
        {
            public IEnumerator body;
            public int frame;
        }

        public static void RunFrame()
        {
            frame++;
            if (pendingScene != null)
            {
                Objects.Clear();
                routines.Clear();
                var build = SceneManager.BuildSettings[pendingScene];
                pendingScene = null;
                build();
            }
            foreach (var script in Scripts().Where(s => !s.started && s.gameObject.activeSelf).ToArray())
            {
                script.started = true;
                Call(script, "Start");
            }
            Each("FixedUpdate");
            Each("Update");
            foreach (var routine in routines.ToArray())
            {
                if (routine.frame < frame && !(routine.body.Current is WaitUntil wait && !wait.predicate()))
                {
                    Resume(routine);
                }
            }
        }

        internal static void Resume(Routine routine)
        {
            routine.frame = frame;
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
            }
            else if (!routines.Contains(routine))
            {
                routines.Add(routine);
            }
        }

        static IEnumerable<MonoBehaviour> Scripts() => Objects.SelectMany(o => o.GetComponents<MonoBehaviour>());

        static void Each(string method)
        {
            foreach (var script in Scripts().ToArray())
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    Call(script, method);
                }
            }
        }

        static void Call(MonoBehaviour script, string method) =>
            script.GetType().GetMethod(method, Members, null, Type.EmptyTypes, null)?.Invoke(script, Members, null, null, null);
    }
}
