// A plain stand-in for the Unity engine, written for this project: the frame loop that the engine runs,
// with the few calls that a host (the example, the tests) makes in the engine's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The objects of the loaded scenes, in the order they were made.</summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static int frame;
        internal static double time;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<GameObject, double> destroys = new Dictionary<GameObject, double>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double until;
        }

        /// <summary>
        /// A prefab: an object outside the scene, which the frame loop does not run and a scene load
        /// does not remove, for Instantiate to copy.
        /// </summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            return new GameObject(name, true, components);
        }

        /// <summary>
        /// Runs frames as the engine would. One frame is one fixed step of 0.02 s: Start, FixedUpdate
        /// with the rigid bodies' motion while time runs, Update, coroutines, then due destroys.
        /// </summary>
        public static void Step(int frames = 1)
        {
            for (int n = 0; n < frames; n++)
            {
                frame++;
                foreach (MonoBehaviour behaviour in Behaviours().Where(behaviour => !behaviour.started))
                {
                    Wake(behaviour.gameObject);
                    if (Live(behaviour))
                    {
                        behaviour.started = true;
                        if (Call(behaviour, "Start") is IEnumerator routine)
                        {
                            StartCoroutine(behaviour, routine);
                        }
                    }
                }
                if (Time.timeScale > 0)
                {
                    Run("FixedUpdate");
                    // Bodies move only by their velocity and angular velocity, and the step adds
                    // no gravity, drag or collision response, all of which Unity's physics would
                    // apply.
                    foreach (Rigidbody body in Objects.ToArray().Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Rigidbody>()).Where(body => body != null))
                    {
                        body.transform.position = body.transform.position + body.velocity * Time.fixedDeltaTime;
                        body.transform.Rotate(body.angularVelocity * (float)(Time.fixedDeltaTime * 180 / Math.PI));
                    }
                }
                Run("Update");
                foreach (Routine routine in routines.ToArray())
                {
                    // A routine whose behaviour is disabled or whose object is inactive only waits
                    // here and goes on when it is live again, whereas Unity keeps a disabled
                    // behaviour's coroutines running and stops those of an object made inactive.
                    if (Live(routine.owner) && routine.frame < frame && time >= routine.until - 1e-6)
                    {
                        Resume(routine);
                    }
                }
                routines.RemoveAll(routine => routine.owner.gameObject.destroyed);
                time += 0.02 * Time.timeScale;
                foreach (KeyValuePair<GameObject, double> due in destroys.Where(due => due.Value <= time + 1e-6).ToArray())
                {
                    Remove(due.Key);
                }
            }
        }

        static MonoBehaviour[] Behaviours()
        {
            return Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
        }

        static bool Live(MonoBehaviour behaviour)
        {
            return behaviour.enabled && !behaviour.gameObject.destroyed && behaviour.gameObject.activeInHierarchy;
        }

        static void Run(string message)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && Live(behaviour))
                {
                    Call(behaviour, message);
                }
            }
        }

        internal static object Call(MonoBehaviour behaviour, string methodName, object value = null)
        {
            MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return null;
            }
            try
            {
                return method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown in a message ends the host's run here, where Unity would log
                // it and go on with the frame.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Awake for the behaviours of an active scene object that have not had it.</summary>
        internal static void Wake(GameObject gameObject)
        {
            if (gameObject.prefab || gameObject.destroyed || !gameObject.activeInHierarchy)
            {
                return;
            }
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().Where(b => !b.awoken).ToArray())
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Resume(routine);
        }

        static void Resume(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            routine.frame = frame;
            routine.until = routine.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
        }

        /// <summary>
        /// An active copy in the scene, whose components' public and [SerializeField] fields are
        /// copied, with references to the original itself pointing at the copy.
        /// </summary>
        internal static GameObject Copy(GameObject original, Transform parent, bool worldPositionStays)
        {
            GameObject copy = new GameObject(original.name + "(Clone)", true, new Type[0]) { tag = original.tag };
            copy.components.Clear();
            foreach (Component component in original.components)
            {
                // Only the object itself is copied and its children are not, unlike Unity's
                // Instantiate, which copies the whole hierarchy.
                copy.Attach((Component)Activator.CreateInstance(component.GetType()));
            }
            for (int i = 0; i < original.components.Count; i++)
            {
                for (Type type = original.components[i].GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                        {
                            object value = field.GetValue(original.components[i]);
                            if (value == original)
                            {
                                value = copy;
                            }
                            else if (value is Component own && own.gameObject == original)
                            {
                                value = copy.components[original.components.IndexOf(own)];
                            }
                            // Field values are shared, not cloned, so an array or list held in a
                            // field is the same one in copy and original, where Unity would give
                            // the copy its own.
                            field.SetValue(copy.components[i], value);
                        }
                    }
                }
            }
            copy.prefab = false;
            Objects.Add(copy);
            if (parent != null)
            {
                copy.transform.SetParent(parent, worldPositionStays);
            }
            Wake(copy);
            return copy;
        }

        internal static void Destroy(GameObject gameObject, float t)
        {
            if (!destroys.TryGetValue(gameObject, out double due) || time + t < due)
            {
                destroys[gameObject] = time + t;
            }
        }

        /// <summary>
        /// No OnDisable or OnDestroy is called on the removed behaviours, unlike in Unity.
        /// </summary>
        static void Remove(GameObject gameObject)
        {
            destroys.Remove(gameObject);
            gameObject.destroyed = true;
            Objects.Remove(gameObject);
            foreach (GameObject child in Objects.Where(o => o.transform.parent == gameObject.transform).ToArray())
            {
                Remove(child);
            }
        }

        /// <summary>A scene load: every scene object goes but those that DontDestroyOnLoad kept.</summary>
        internal static void Unload()
        {
            foreach (GameObject gameObject in Objects.ToArray())
            {
                Transform root = gameObject.transform;
                while (root.parent != null)
                {
                    root = root.parent;
                }
                if (!root.gameObject.kept && !gameObject.destroyed)
                {
                    Remove(gameObject);
                }
            }
        }
    }
}
