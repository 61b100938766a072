// Stand-in for Unity's core types that the scripts use: values, assets, input, logging, JSON and components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public class HideInInspector : Attribute
    {
    }

    public class Sprite : Object
    {
    }

    public class Renderer : Behaviour
    {
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
    }

    public class Canvas : Behaviour
    {
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation
    {
        volatile bool done;
        public bool isDone { get => done; internal set => done = value; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        // host: the Player quits at the end of its input
        public static void Quit()
        {
            Engine.Quit();
        }
    }

    public static class Input
    {
        // host: set by the Player where a card is dragged
        public static Vector3 mousePosition;
        public static int touchCount => 0;
        public static Touch GetTouch(int index) => throw new ArgumentOutOfRangeException(nameof(index));
    }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public enum TouchPhase
    {
        Moved
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        // Public fields in declaration order; non-ASCII text stays as it is.
        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }
    }

    public static class Resources
    {
        // <path>.png is a Sprite named after the file; <path>.prefab a GameObject tree kept out of the scene.
        public static Object Load(string path, Type systemTypeInstance = null)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (File.Exists(file + ".png"))
                return new Sprite { name = Path.GetFileName(path) };
            return File.Exists(file + ".prefab") ? LoadPrefab(file + ".prefab") : null;
        }

        // One line per object: "Path/From/Root: Component, Component".
        static GameObject LoadPrefab(string file)
        {
            Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
            Engine.loadingAsset = true;
            foreach (string line in File.ReadAllLines(file).Where(l => l.Contains(':')))
            {
                string path = line.Substring(0, line.IndexOf(':')).Trim();
                int slash = path.LastIndexOf('/');
                GameObject gameObject = new GameObject(path.Substring(slash + 1));
                if (slash >= 0)
                    gameObject.transform.SetParent(made[path.Substring(0, slash)].transform);
                made[path] = gameObject;
                foreach (string typeName in line.Substring(line.IndexOf(':') + 1).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    Component component = (Component)Activator.CreateInstance(typeof(Object).Assembly.GetTypes().First(t => t.Name == typeName));
                    component.gameObject = gameObject;
                    gameObject.components.Add(component);
                }
            }
            Engine.loadingAsset = false;
            return made.Values.First();
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    // host side of Unity's Animator: each time it is enabled it plays from the start, sending each
    // event's function name to its object at the event's time
    public class Animator : MonoBehaviour
    {
        public List<(float time, string functionName)> events = new List<(float, string)>();

        void OnEnable()
        {
            StartCoroutine(Play());
        }

        IEnumerator Play()
        {
            float played = 0;
            foreach (var animationEvent in events.ToArray())
            {
                yield return new WaitForSeconds(animationEvent.time - played);
                played = animationEvent.time;
                gameObject.SendMessage(animationEvent.functionName);
            }
        }
    }
}
