// Stand-in for the Unity engine: objects, their components and scripts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Keeps the object through scene loads.
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).Kept = true;
        }

        // Takes the object out of the scene, so it gets no more Start or Update.
        public static void Destroy(Object target)
        {
            Engine.Objects.Remove((GameObject)target);
        }
    }

    public class GameObject : Object
    {
        internal bool Kept;
        readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.Objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Adds the component and calls its Awake at once.
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            Components.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return Components.OfType<T>().ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool Started;

        // Calls the named method of this script after that many seconds of game time.
        public void Invoke(string methodName, float time)
        {
            Engine.Invokes.Add((this, methodName, Engine.Time + time));
        }
    }

    public class Transform : Component
    {
        Vector3 Angles;

        // Each angle is kept in [0, 360).
        public Vector3 localEulerAngles => Angles;

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Angles = new Vector3(Wrap(Angles.x + xAngle), Wrap(Angles.y + yAngle), Wrap(Angles.z + zAngle));
        }

        static float Wrap(float angle)
        {
            angle %= 360f;
            if (angle < 0)
            {
                angle += 360f;
            }
            return angle < 360f ? angle : 0f;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    // A blank placeholder: the game's art is not here.
    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    // Plays nothing: it only tells that it was started.
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
