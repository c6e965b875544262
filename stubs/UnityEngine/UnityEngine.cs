// A stand-in for the Unity engine: GameObjects, components, coroutines on a clock that Time.Advance
// moves, Random, PlayerPrefs kept in a file and the rest of what the scripts in src/ call. The
// console is the screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public sealed class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name, bool active = true)
        {
            this.name = name;
            activeSelf = active;
        }

        public string name { get; }

        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
            {
                return;
            }
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public string name => gameObject.name;
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            Time.Resume(coroutine);
            return coroutine;
        }

        public void StopCoroutine(Coroutine routine) => Time.waiting.Remove(routine);
    }

    public sealed class Coroutine
    {
        internal readonly IEnumerator routine;
        internal float wakeAt;

        internal Coroutine(IEnumerator routine) => this.routine = routine;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>
    /// The engine's clock. Advance moves it and resumes each coroutine whose wait has passed, in
    /// the order they fall due.
    /// </summary>
    public static class Time
    {
        internal static readonly List<Coroutine> waiting = new List<Coroutine>();
        private static float now;

        public static void Advance(float seconds)
        {
            float end = now + seconds;
            Coroutine next;
            while ((next = waiting.Where(c => c.wakeAt <= end).OrderBy(c => c.wakeAt).FirstOrDefault()) != null)
            {
                waiting.Remove(next);
                now = next.wakeAt;
                Resume(next);
            }
            now = end;
        }

        internal static void Resume(Coroutine coroutine)
        {
            if (coroutine.routine.MoveNext())
            {
                coroutine.wakeAt = now + ((WaitForSeconds)coroutine.routine.Current).seconds;
                waiting.Add(coroutine);
            }
        }
    }

    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        /// <summary>
        /// A whole number from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max) => source.Next(min, max);

        public static int RandomRange(int min, int max) => Range(min, max);
    }

    /// <summary>
    /// Saved values, kept in a file in the working folder so that the next start reads them.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string file = "PlayerPrefs.txt";

        private static Dictionary<string, string> Read() => File.Exists(file)
            ? File.ReadAllLines(file).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
            : new Dictionary<string, string>();

        public static bool HasKey(string key) => Read().ContainsKey(key);

        public static float GetFloat(string key) => float.Parse(Read()[key], CultureInfo.InvariantCulture);

        public static void SetFloat(string key, float value)
        {
            var values = Read();
            values[key] = value.ToString(CultureInfo.InvariantCulture);
            File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public class AudioSource : Component
    {
        private float level = 1;

        public float volume
        {
            get => level;
            set
            {
                level = value;
                Console.WriteLine(name + " volume " + value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }

    public static class Application
    {
        /// <summary>
        /// There is no browser: the address is written on the console.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("Open " + url);
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
    }
}
