// Stand-in for the Unity engine, iTween and RCC_Camera: what the scripts use; no frames run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class Component { public GameObject gameObject; }
    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class BoxCollider : Collider { public bool isTrigger; }
    /// <summary>
    /// Unlike Unity, where a new renderer starts enabled, enabled starts false here.
    /// </summary>
    public class MeshRenderer : Component { public bool enabled; }
    public class Transform { public Vector3 localScale = Vector3.One; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class GameObject
    {
        List<Component> components = new();
        public string tag = "Untagged";
        public Transform transform = new();
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string value) => tag == value;
        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// Only non-public methods are reached, and a missing one is skipped silently; Unity also
        /// calls public methods and by default logs an error.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) =>
            Array.ForEach(components.ToArray(), c => Call(c, methodName, args));

        static void Call(Component c, string methodName, params object[] args) =>
            c.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}

public class RCC_Camera : MonoBehaviour { public Transform playerCar; }

public class iTween
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new();
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>
    /// The scale is set at once and time is ignored, while iTween animates the change.
    /// </summary>
    public static void ScaleTo(GameObject target, Hashtable args) =>
        target.transform.localScale = new Vector3((float)args["x"], (float)args["y"], (float)args["z"]);
}
