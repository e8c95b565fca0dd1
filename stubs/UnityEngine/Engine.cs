// Stand-in for the Unity engine's player loop: life-cycle messages, coroutines, Invoke, destruction,
// Instantiate as a serialising copy and scene loading; not the real engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> sceneRoots = new List<GameObject>();
        internal static readonly List<GameObject> keptRoots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<(Object obj, double time)> timedDestroy = new List<(Object, double)>();
        static readonly HashSet<Object> beingDestroyed = new HashSet<Object>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();
        internal static int loading;
        internal static long frame;
        internal static int? pendingScene;
        internal static Scene activeScene;
        internal static readonly List<Action> uiEvents = new List<Action>();

        class Invocation { public MonoBehaviour owner; public string method; public double at; public float repeat; }

        // ---- hierarchy bookkeeping ----

        internal static void AddRoot(GameObject go)
        {
            if (!keptRoots.Contains(go)) sceneRoots.Add(go);
        }

        internal static void RemoveRoot(GameObject go)
        {
            sceneRoots.Remove(go);
            keptRoots.Remove(go);
        }

        internal static void Keep(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go == null || go.transform.parentTransform != null) return;
            if (sceneRoots.Remove(go)) keptRoots.Add(go);
        }

        internal static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToList())
                foreach (var g in Tree(child.gameObject)) yield return g;
        }

        internal static IEnumerable<GameObject> AllActive() =>
            sceneRoots.Concat(keptRoots).ToList().SelectMany(ActiveTree);

        static IEnumerable<GameObject> ActiveTree(GameObject go)
        {
            if (!go.activeSelfValue || go.destroyed) yield break;
            yield return go;
            foreach (var child in go.transform.children.ToList())
                foreach (var g in ActiveTree(child.gameObject)) yield return g;
        }

        internal static IEnumerable<T> FindAll<T>() where T : Object =>
            typeof(T) == typeof(GameObject) ? AllActive().Cast<T>() : AllActive().SelectMany(g => g.components.OfType<T>());

        /// <summary>Names from a root joined by '/'; "Name[2]" is the second object of that name among its siblings.</summary>
        internal static GameObject FindPath(string path)
        {
            IEnumerable<GameObject> level = sceneRoots.Concat(keptRoots).ToList();
            GameObject found = null;
            foreach (var part in path.Trim('/').Split('/'))
            {
                int open = part.LastIndexOf('['), n = 1;
                string name = part;
                if (open > 0 && part.EndsWith("]") && int.TryParse(part.Substring(open + 1, part.Length - open - 2), out n)) name = part.Substring(0, open);
                else n = 1;
                found = level.Where(g => g.name == name).Skip(n - 1).FirstOrDefault();
                if (found == null) return null;
                level = found.transform.children.Select(c => c.gameObject).ToList();
            }
            return found;
        }

        // ---- life cycle ----

        internal static void Registered(Component c)
        {
            if (c is MonoBehaviour m) behaviours.Add(m);
        }

        internal static void Activate(Component c)
        {
            if (loading > 0 || c.destroyed || !c.gameObject.activeInHierarchy) return;
            if (!c.awoken)
            {
                c.awoken = true;
                if (c is MonoBehaviour awake) Call(awake, "Awake");
            }
            if (c is Behaviour b && b.enabled && !b.enableCalled && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.enableCalled = true;
                if (b is MonoBehaviour m)
                {
                    Call(m, "OnEnable");
                    if (!m.started && !pendingStart.Contains(m)) pendingStart.Add(m);
                }
            }
        }

        internal static void Deactivate(Behaviour b, bool objectInactive)
        {
            if (b.enableCalled)
            {
                b.enableCalled = false;
                if (b is MonoBehaviour m) Call(m, "OnDisable");
            }
            if (objectInactive && b is MonoBehaviour owner) StopCoroutines(owner);
        }

        internal static void ActivateTree(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var c in go.components.ToList()) Activate(c);
            foreach (var child in go.transform.children.ToList()) ActivateTree(child.gameObject);
        }

        static void DeactivateTree(GameObject go)
        {
            foreach (var b in go.components.OfType<Behaviour>().ToList()) Deactivate(b, true);
            foreach (var child in go.transform.children.ToList()) DeactivateTree(child.gameObject);
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (now && !wasActive) ActivateTree(go);
            else if (!now && wasActive) DeactivateTree(go);
        }

        static void RunStarts()
        {
            while (pendingStart.Count > 0)
            {
                var list = pendingStart.ToList();
                pendingStart.Clear();
                foreach (var m in list)
                {
                    if (m.destroyed || m.started) continue;
                    if (!m.isActiveAndEnabled) continue;
                    m.started = true;
                    Call(m, "Start");
                }
            }
        }

        // ---- messages ----

        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            var key = (type, name, argc);
            if (methods.TryGetValue(key, out var found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length == argc);
                if (found != null) break;
            }
            methods[key] = found;
            return found;
        }

        /// <summary>Calls a message by name when the behaviour has it; exceptions are logged as the engine does.</summary>
        internal static bool Call(MonoBehaviour m, string name, params object[] args)
        {
            var mi = FindMethod(m.GetType(), name, args.Length);
            if (mi == null) return false;
            try { mi.Invoke(m, args); }
            catch (TargetInvocationException e) { LogException(e.InnerException ?? e); }
            return true;
        }

        internal static void LogException(Exception e)
        {
            string where = e.StackTrace?.Split('\n').Select(s => s.Trim()).FirstOrDefault(s => s.Length > 0) ?? "";
            Debug.LogError($"{e.GetType().Name}: {e.Message} {where}");
        }

        internal static void SendToObject(GameObject go, string name, params object[] args)
        {
            foreach (var m in go.components.OfType<MonoBehaviour>().ToList())
                if (!m.destroyed) Call(m, name, args);
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                if (c.stack.Count == 0) { c.done = true; return; }
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { LogException(e); c.done = true; return; }
                if (c.done) return;
                if (!moved) { c.stack.Pop(); continue; }
                object y = top.Current;
                // Only a nested IEnumerator is run to its end before the routine goes on. In this
                // stub, a yielded Coroutine from StartCoroutine, like any value other than
                // WaitForSeconds, lets the routine resume on the next frame, while Unity waits for
                // that coroutine to finish.
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.yieldFrame = frame;
                c.wakeTime = y is WaitForSeconds w ? Time.timeValue + w.seconds : 0;
                return;
            }
        }

        internal static void StopCoroutine(Coroutine c)
        {
            if (c != null) c.done = true;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var c in coroutines)
                if (c.owner == (object)owner) c.done = true;
        }

        static void RunCoroutines()
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.yieldFrame == frame) continue;
                if (c.owner.destroyed) { c.done = true; continue; }
                if (c.wakeTime > Time.timeValue + 1e-9) continue;
                Advance(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat) =>
            invocations.Add(new Invocation { owner = owner, method = method, at = Time.timeValue + time, repeat = repeat });

        static void RunInvokes()
        {
            foreach (var inv in invocations.ToList())
            {
                if (inv.owner.destroyed) { invocations.Remove(inv); continue; }
                if (inv.at > Time.timeValue + 1e-9) continue;
                if (inv.repeat > 0) inv.at += inv.repeat; else invocations.Remove(inv);
                if (!Call(inv.owner, inv.method)) Debug.LogError($"Trying to Invoke method: {inv.owner.GetType().Name}.{inv.method} couldn't be called.");
            }
        }

        // ---- destruction ----

        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            if (t > 0) timedDestroy.Add((obj, Time.timeValue + t));
            else pendingDestroy.Add(obj);
        }

        static void RunDestroys()
        {
            foreach (var entry in timedDestroy.ToList())
            {
                if (entry.time > Time.timeValue + 1e-9) continue;
                timedDestroy.Remove(entry);
                pendingDestroy.Add(entry.obj);
            }
            while (pendingDestroy.Count > 0)
            {
                var list = pendingDestroy.ToList();
                pendingDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            behaviours.RemoveAll(b => b.destroyed);
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed || !beingDestroyed.Add(o)) return;
            try
            {
                if (o is GameObject go)
                {
                    if (go.activeInHierarchy) DeactivateTree(go);
                    var tree = Tree(go).ToList();
                    foreach (var g in tree)
                        foreach (var m in g.components.OfType<MonoBehaviour>().ToList())
                            if (m.awoken) Call(m, "OnDestroy");
                    var parent = go.transform.parentTransform;
                    if (parent != null) parent.children.Remove(go.transform);
                    else RemoveRoot(go);
                    foreach (var g in tree)
                    {
                        foreach (var c in g.components) MarkDestroyed(c);
                        g.destroyed = true;
                    }
                }
                else if (o is Component c)
                {
                    if (c is Transform) { Debug.LogError("Destroying the transform component is not allowed."); return; }
                    if (c is Behaviour b) Deactivate(b, true);
                    if (c is MonoBehaviour m && m.awoken) Call(m, "OnDestroy");
                    c.gameObject.components.Remove(c);
                    MarkDestroyed(c);
                }
                else o.destroyed = true;
            }
            finally { beingDestroyed.Remove(o); }
        }

        static void MarkDestroyed(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour m) StopCoroutines(m);
        }

        // ---- Instantiate ----

        internal static T Instantiate<T>(T original, Transform parent, Vector3? position, Quaternion? rotation, bool worldSpace) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = original as GameObject ?? (original as Component)?.gameObject;
            // This stub can copy only GameObjects and components and throws for any other Object,
            // while Unity also instantiates other objects such as ScriptableObjects.
            if (source == null) throw new ArgumentException($"Cannot instantiate {original.GetType().Name}.");
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component from, Component to)>();
            var root = CloneObject(source, null, map, pairs);
            root.name = source.name + "(Clone)";
            var t = root.transform;
            if (parent != null)
            {
                t.parentTransform = parent;
                parent.children.Add(t);
            }
            else AddRoot(root);
            if (worldSpace)
            {
                t.position = position.Value;
                t.rotation = rotation.Value;
            }
            else if (parent == null)
            {
                t.position = source.transform.position;
                t.rotation = source.transform.rotation;
            }
            foreach (var (from, to) in pairs) CopyFields(from, to, map);
            foreach (var (_, to) in pairs) Registered(to);
            if (root.activeInHierarchy) ActivateTree(root);
            return (T)map[original];
        }

        static GameObject CloneObject(GameObject s, Transform parent, Dictionary<object, object> map, List<(Component, Component)> pairs)
        {
            var st = s.transform;
            var t = st is RectTransform ? new RectTransform() : new Transform();
            var c = new GameObject(true, t) { name = s.name, tag = s.tag, layer = s.layer };
            c.activeSelfValue = s.activeSelfValue;
            t.localPositionValue = st.localPositionValue;
            t.localRotationValue = st.localRotationValue;
            t.localScaleValue = st.localScaleValue;
            map[s] = c;
            map[st] = t;
            pairs.Add((st, t));
            if (parent != null)
            {
                t.parentTransform = parent;
                parent.children.Add(t);
            }
            foreach (var comp in s.components.Skip(1).Where(x => !x.destroyed))
            {
                var nc = (Component)Activator.CreateInstance(comp.GetType(), true);
                nc.gameObject = c;
                c.components.Add(nc);
                map[comp] = nc;
                pairs.Add((comp, nc));
            }
            foreach (var child in st.children) CloneObject(child.gameObject, t, map, pairs);
            return c;
        }

#pragma warning disable SYSLIB0050 // the engine's own serialisation rules read these flags
        static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            for (var type = from.GetType(); type != null && type != typeof(Object) && type != typeof(object) && type != typeof(ValueType); type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (!Serializable(f.FieldType)) continue;
                    f.SetValue(to, CloneValue(f.GetValue(from), map));
                }
            }
        }

        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.Assembly == typeof(object).Assembly || typeof(Delegate).IsAssignableFrom(t) || t.IsInterface) return false;
            // Any value type from outside the core library is copied here even without
            // [Serializable], while Unity serializes a custom struct only when it is marked
            // [Serializable].
            return t.IsValueType || (t.Attributes & TypeAttributes.Serializable) != 0;
        }

#pragma warning restore SYSLIB0050

        static object CloneValue(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string) return v;
            if (v is Array a)
            {
                var copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CloneValue(a.GetValue(i), map), i);
                return copy;
            }
            if (v is IList list && t.IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(t);
                foreach (var e in list) copy.Add(CloneValue(e, map));
                return copy;
            }
            // The copy takes the value's runtime type, and a null found above stays null. Unity's
            // serializer instead uses the field's declared type and gives a new instance in place
            // of a null custom class.
            object result = t.IsValueType ? v : Activator.CreateInstance(t, true);
            CopyFields(v, result, map);
            return result;
        }

        // ---- scenes ----

        internal static void LoadSceneNow(int index)
        {
            foreach (var root in sceneRoots.ToList()) DestroyNow(root);
            RunDestroys();
            var (name, build) = scenes[index];
            activeScene = new Scene(name);
            loading++;
            try { build(); }
            finally { loading--; }
            foreach (var root in sceneRoots.Concat(keptRoots).ToList()) ActivateTree(root);
        }

        // ---- the frame ----

        internal static void Step()
        {
            frame++;
            Time.BeginFrame();
            RunStarts();
            while (Time.NextFixedStep())
            {
                foreach (var m in behaviours.ToList())
                    if (!m.destroyed && m.started && m.isActiveAndEnabled) Call(m, "FixedUpdate");
                Physics2D.Simulate(Time.fixedDeltaTime);
                RunStarts();
            }
            Time.EndFixed();
            Input.SendMouseEvents();
            RunStarts();
            foreach (var uiEvent in uiEvents.ToList())
            {
                uiEvents.Remove(uiEvent);
                try { uiEvent(); }
                catch (Exception e) { LogException(e); }
            }
            foreach (var m in behaviours.ToList())
                if (!m.destroyed && m.started && m.isActiveAndEnabled) Call(m, "Update");
            RunCoroutines();
            RunInvokes();
            foreach (var animator in FindAll<Animator>().ToList()) animator.Tick(Time.deltaTime);
            foreach (var m in behaviours.ToList())
                if (!m.destroyed && m.started && m.isActiveAndEnabled) Call(m, "LateUpdate");
            foreach (var source in FindAll<AudioSource>().ToList()) source.Tick(Time.unscaledDeltaTime);
            RunDestroys();
            if (pendingScene.HasValue)
            {
                int index = pendingScene.Value;
                pendingScene = null;
                LoadSceneNow(index);
            }
            Input.EndFrame();
        }
    }

    /// <summary>
    /// The host's handle on the stand-in engine: what the start program drives, standing in for the
    /// engine's player loop, its input devices and its event system.
    /// </summary>
    public static class Host
    {
        public static void RegisterScene(int buildIndex, string name, Action build) => Engine.scenes[buildIndex] = (name, build);
        public static void Boot(int buildIndex) => Engine.LoadSceneNow(buildIndex);
        public static void Step() => Engine.Step();
        public static bool QuitRequested => Application.quitRequested;
        public static IEnumerable<GameObject> Roots => Engine.sceneRoots.Concat(Engine.keptRoots).ToList();
        public static GameObject Find(string path) => Engine.FindPath(path);

        public static void SetMouse(float x, float y) => Input.mousePositionValue = new Vector3(x, y, 0);
        public static void SetButton(int button, bool held) => Input.held[button] = held;
        public static void SetKey(KeyCode key, bool held) { if (held) Input.keysHeld.Add(key); else Input.keysHeld.Remove(key); }

        /// <summary>Something the event system does in the next frame, after Start and before Update.</summary>
        public static void Queue(Action uiEvent) => Engine.uiEvents.Add(uiEvent);

        /// <summary>Clicks a UI element in the next frame as the event system does: every IPointerClickHandler on it.</summary>
        public static bool Click(string path) => Send<EventSystems.IPointerClickHandler>(path, h => h.OnPointerClick(new EventSystems.PointerEventData()));

        /// <summary>The pointer enters a UI element in the next frame: every IPointerEnterHandler on it.</summary>
        public static bool Hover(string path) => Send<EventSystems.IPointerEnterHandler>(path, h => h.OnPointerEnter(new EventSystems.PointerEventData()));

        static bool Send<T>(string path, Action<T> action)
        {
            var go = Engine.FindPath(path);
            if (go == null || !go.activeInHierarchy) return false;
            Queue(() =>
            {
                if (!go.activeInHierarchy) return;
                foreach (var h in go.GetComponents<T>()) action(h);
            });
            return true;
        }
    }
}
