// Stand-in for the Unity engine (a host that is not rebuilt): the small value types and services
// that the game's scripts call. The sound device is a line on standard output.
using System;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>Rotation is not drawn by this stand-in; identity is the only value the scripts use.</summary>
    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class Time
    {
        /// <summary>Every frame of the stand-in's loop stands for a fixed 0.02 s.</summary>
        public static float deltaTime => 0.02f;
    }

    public sealed class WaitUntil
    {
        internal readonly Func<bool> predicate;

        public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
    }

    /// <summary>A blank placeholder for a sound: only its name.</summary>
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name);
    }
}
