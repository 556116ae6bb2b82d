// Plain stand-in for the Unity engine: only what src/ and example/Main.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class Rigidbody2D : Component
    {
        /// <summary>
        /// Only stored here. Unlike Unity, no physics step moves the body or applies gravity.
        /// </summary>
        public Vector2 velocity;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        public string tag;
        public bool activeSelf = true;
        public Transform transform;
        List<Component> components = new();
        public GameObject gameObject => this;

        public GameObject() => transform = AddComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Calls only non-public instance methods, unlike Unity, which also reaches public ones.
        /// </summary>
        public void SendMessage(string methodName) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
    }

    public record struct Vector3(float x, float y, float z);

    public record struct Vector2(float x, float y)
    {
        public static Vector2 up => new(0, 1);
        public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    }

    public record struct Quaternion(float x, float y, float z, float w)
    {
        public static Quaternion identity => new(0, 0, 0, 1);
    }

    public enum KeyCode { Space, W }

    public static class Input
    {
        public static KeyCode? held;
        public static bool GetKey(KeyCode key) => held == key;
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.1 seconds here, unlike Unity, where deltaTime is the measured time of the
        /// last frame.
        /// </summary>
        public const float deltaTime = 0.1f;
    }

    public static class Application
    {
        public static bool hasQuit;
        public static void Quit() => hasQuit = true;
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            Action listeners;
            public void AddListener(Action listener) => listeners += listener;
            public void Invoke() => listeners?.Invoke();
        }
    }
}
