// Stands in for the Unity engine, which is not on these machines and is not rebuilt:
// only the members that the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        // The root objects of the loaded scene; a scene load empties it.
        internal static readonly List<GameObject> roots = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        readonly List<GameObject> children = new List<GameObject>();
        public string name { get; }

        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            (parent == null ? roots : parent.children).Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // The first T on this object, else on its children, depth first.
        public T GetComponentInChildren<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            foreach (GameObject child in children)
            {
                T found = child.GetComponentInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default;
        }

        // Walks a path such as "Quiz/QLabel" from the root objects down by name.
        public static GameObject Find(string path)
        {
            GameObject found = null;
            foreach (string name in path.Split('/'))
            {
                // With no slash in the path, only root objects match in this stub, unlike Unity,
                // which searches the whole hierarchy.
                found = (found == null ? roots : found.children).FirstOrDefault(o => o.name == name);
                if (found == null)
                {
                    return null;
                }
            }
            return found;
        }

        // Calls the method of that name, public or private, on each script of this object.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
            {
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
            }
        }
    }

    public class Sprite
    {
        public string name;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene activeScene;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        // A single scene load: the loaded scene's objects replace the old ones.
        public static void LoadScene(string sceneName)
        {
            // The switch happens at once in this stub, unlike Unity, where the load completes in
            // the next frame.
            activeScene.name = sceneName;
            GameObject.roots.Clear();
        }
    }
}
