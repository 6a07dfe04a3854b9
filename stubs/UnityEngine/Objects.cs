// Stand-in for the Unity engine (not Unity's code): game objects, components, behaviours,
// camera, animator, audio and pictures, as far as the game's scripts use them.

using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public string name;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Player.Current?.Added(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default(T);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject?.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject == null ? default(T) : gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Player.Current.StartRoutine(this, routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Player.Current?.StopRoutine(routine);
        }
    }

    /// <summary>What StartCoroutine hands back.</summary>
    public sealed class Coroutine
    {
        internal Coroutine()
        {
        }
    }

    /// <summary>Yielded from a coroutine: resumes it after that much game time.</summary>
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>The first camera added to the current scene.</summary>
        public static Camera main
        {
            get { return Player.Current?.mainCamera; }
        }

        /// <summary>Screen pixels (origin bottom left) to world units for an orthographic view
        /// centred on the camera; z is the distance in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unitsPerPixel = orthographicSize * 2 / Screen.height;
            Vector3 cam = transform.position;
            return new Vector3(
                cam.x + (p.x - Screen.width * 0.5f) * unitsPerPixel,
                cam.y + (p.y - Screen.height * 0.5f) * unitsPerPixel,
                cam.z + p.z);
        }
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last given to Play (stand-in only, for checks); null before.</summary>
        public string LastState { get; private set; }

        public void Play(string stateName)
        {
            LastState = stateName;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1;

        public void Play()
        {
            Console.Out.WriteLine("sound: play " + (clip == null ? "" : clip.name));
        }

        public void Stop()
        {
            Console.Out.WriteLine("sound: stop " + (clip == null ? "" : clip.name));
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class Texture2D
    {
        public string name;
    }
}
