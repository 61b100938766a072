// Stand-in for Unity's player loop (host): scene objects, their messages, frames, coroutines, invokes, destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public int frame;
            public double time;
            public AsyncOperation operation;
        }

        const double Epsilon = 1e-4;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(MonoBehaviour owner, string method, double time)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(GameObject target, double time)> destroys = new List<(GameObject, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool building;
        internal static bool loadingAsset;
        internal static string pendingScene;
        static int frameCount;
        static double time;

        public static IEnumerable<GameObject> Objects => objects.ToArray();
        public static bool HasCoroutines => routines.Count > 0;

        internal static void Register(GameObject gameObject)
        {
            if (loadingAsset)
                return;
            gameObject.inScene = true;
            objects.Add(gameObject);
        }

        // One frame in Unity's order.
        public static void Frame(float deltaTime)
        {
            frameCount++;
            time += deltaTime;
            if (pendingScene != null)
                LoadScene();
            foreach (MonoBehaviour behaviour in Live())
            {
                if (behaviour.onEnabled && !behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in Live())
            {
                if (behaviour.onEnabled && behaviour.started)
                    Send(behaviour, "Update");
            }
            RunRoutines();
            foreach (var invoke in invokes.Where(i => i.time <= time + Epsilon).ToArray())
            {
                invokes.Remove(invoke);
                if (invoke.owner)
                    Send(invoke.owner, invoke.method);
            }
            foreach (MonoBehaviour behaviour in Live())
            {
                if (behaviour.onEnabled && behaviour.started)
                    Send(behaviour, "LateUpdate");
            }
            foreach (var destroy in destroys.Where(d => d.time <= time + Epsilon).ToArray())
            {
                destroys.Remove(destroy);
                DestroyNow(destroy.target);
            }
        }

        static MonoBehaviour[] Live()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
        }

        static void LoadScene()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject root in objects.Where(o => o.transform.parent == null).ToArray())
                DestroyNow(root);
            building = true;
            SceneManagement.SceneManager.Build(name);
            building = false;
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (gameObject.activeInHierarchy)
                    Wake(gameObject);
            }
        }

        // Awake then OnEnable, component by component, on an object that is active in the hierarchy.
        static void Wake(GameObject gameObject)
        {
            foreach (Component component in gameObject.components.ToArray())
            {
                if (!gameObject.activeInHierarchy)
                    return;
                if (!component.awoken)
                {
                    component.awoken = true;
                    Send(component, "Awake");
                }
                if (Enabled(component) && !component.onEnabled && gameObject.activeInHierarchy)
                {
                    component.onEnabled = true;
                    Send(component, "OnEnable");
                }
            }
        }

        static void Sleep(GameObject gameObject)
        {
            routines.RemoveAll(r => r.owner.gameObject == gameObject);
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component.onEnabled)
                {
                    component.onEnabled = false;
                    Send(component, "OnDisable");
                }
            }
        }

        static bool Enabled(Component component) => !(component is Behaviour behaviour) || behaviour.enabled;

        static IEnumerable<GameObject> Tree(GameObject root)
        {
            yield return root;
            foreach (Transform child in root.transform.children.ToArray())
            {
                foreach (GameObject gameObject in Tree(child.gameObject))
                    yield return gameObject;
            }
        }

        internal static void SetActive(GameObject gameObject, bool value)
        {
            if (gameObject.active == value)
                return;
            bool wasActive = gameObject.activeInHierarchy;
            gameObject.active = value;
            if (building || !gameObject.inScene || gameObject.destroyed || wasActive == gameObject.activeInHierarchy)
                return;
            foreach (GameObject node in Tree(gameObject))
            {
                if (value && node.activeInHierarchy)
                    Wake(node);
                else if (!value)
                    Sleep(node);
            }
        }

        internal static void Refresh(Behaviour behaviour)
        {
            if (building || !behaviour.awoken || !behaviour.gameObject.activeInHierarchy || behaviour.enabled == behaviour.onEnabled)
                return;
            behaviour.onEnabled = behaviour.enabled;
            Send(behaviour, behaviour.enabled ? "OnEnable" : "OnDisable");
        }

        internal static GameObject Clone(GameObject original, Transform parent)
        {
            GameObject copy = Copy(original, parent);
            copy.name = original.name + "(Clone)";
            foreach (GameObject node in Tree(copy))
            {
                if (node.activeInHierarchy)
                    Wake(node);
            }
            return copy;
        }

        static GameObject Copy(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            RectTransform from = (RectTransform)original.transform, to = (RectTransform)copy.transform;
            to.position = from.position;
            to.localPosition = from.localPosition;
            to.anchoredPosition = from.anchoredPosition;
            to.sizeDelta = from.sizeDelta;
            to.SetParent(parent);
            foreach (Component component in original.components.Skip(1))
                copy.components.Add(component.CopyTo(copy));
            foreach (Transform child in original.transform.children)
                Copy(child.gameObject, to);
            return copy;
        }

        internal static void Destroy(GameObject gameObject, float t)
        {
            destroys.Add((gameObject, time + t));
        }

        // OnDisable and OnDestroy on the whole tree, then it leaves the scene.
        static void DestroyNow(GameObject gameObject)
        {
            if (gameObject.destroyed)
                return;
            GameObject[] tree = Tree(gameObject).ToArray();
            foreach (GameObject node in tree)
            {
                Sleep(node);
                foreach (Component component in node.components.Where(c => c.awoken).ToArray())
                    Send(component, "OnDestroy");
            }
            foreach (GameObject node in tree)
            {
                node.destroyed = true;
                node.components.ForEach(c => c.destroyed = true);
                objects.Remove(node);
            }
            gameObject.transform.SetParent(null);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            Routine routine = new Routine { owner = owner, steps = steps };
            routines.Add(routine);
            Step(routine);
        }

        static void RunRoutines()
        {
            foreach (Routine routine in routines.ToArray())
            {
                bool due = frameCount >= routine.frame && time + Epsilon >= routine.time && (routine.operation == null || routine.operation.isDone);
                if (due && routines.Contains(routine))
                    Step(routine);
            }
        }

        static void Step(Routine routine)
        {
            bool more;
            try
            {
                more = routine.steps.MoveNext();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                more = false;
            }
            if (!more)
            {
                routines.Remove(routine);
                return;
            }
            object wait = routine.steps.Current;
            // Anything yielded other than WaitForSeconds or an AsyncOperation, including a nested
            // coroutine, resumes after one frame here, whereas Unity waits for a nested coroutine
            // to finish.
            routine.frame = frameCount + 1;
            routine.time = wait is WaitForSeconds seconds ? time + seconds.seconds : 0;
            routine.operation = wait as AsyncOperation;
        }

        internal static void Invoke(MonoBehaviour owner, string method, float t)
        {
            invokes.Add((owner, method, time + t));
        }

        // Calls a message on a component by name, at any access level; an exception is logged, as Unity does.
        internal static void Send(Component component, string name, object value = null)
        {
            Type type = component.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
                methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            try
            {
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
            }
        }

        // host: Application.Quit
        internal static void Quit()
        {
            // Only OnApplicationQuit is sent here; unlike Unity, which then disables and destroys
            // the objects and ends the player, nothing is stopped, so later frames still run.
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.components.OfType<MonoBehaviour>())
                    Send(component, "OnApplicationQuit");
            }
        }
    }
}
