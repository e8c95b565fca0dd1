// Stand-in for the Unity engine's renderers, materials, sprites, particles and animator; not the real
// engine. Nothing is drawn; the animator plays the states the start describes for the lost clips.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class Sprite : Object { }

    public sealed class Material : Object
    {
        public Color color { get; set; } = Color.white;
        internal Material() { }
        public Material(Material source) { name = source.name; color = source.color; }
    }

    public class Renderer : Component
    {
        [SerializeField] bool enabledValue = true;
        [SerializeField] string layerName = "Default";
        [SerializeField] int order;
        [NonSerialized] Material instance;

        public bool enabled { get => enabledValue; set => enabledValue = value; }
        public string sortingLayerName { get => layerName; set => layerName = value; }
        public int sortingOrder { get => order; set => order = value; }
        /// <summary>An instance of its own for each renderer, made on first use.</summary>
        public Material material { get => instance ??= new Material { name = name + " (Instance)" }; set => instance = value; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        [SerializeField] public Sprite sprite;
        [SerializeField] public Color color = Color.white;
    }

    public sealed class ParticleSystemRenderer : Renderer { }

    [RequireComponent(typeof(ParticleSystemRenderer))]
    public sealed class ParticleSystem : Component { }

    /// <summary>
    /// The lost animation asset as the start describes it: states entered while a bool is true or when
    /// a trigger is set (else the default state), each with a length, events and an optional motion.
    /// </summary>
    public sealed class RuntimeAnimatorController : Object
    {
        internal readonly List<AnimatorState> states = new List<AnimatorState>();
        public RuntimeAnimatorController(string name) { this.name = name; }

        /// <summary>States are tried in the order they are added; the first with no condition is the default.</summary>
        public AnimatorState AddState(string name, float length, string whileBool = null, string onTrigger = null, string speedParameter = null)
        {
            var state = new AnimatorState { name = name, length = length, whileBool = whileBool, onTrigger = onTrigger, speedParameter = speedParameter };
            states.Add(state);
            return state;
        }
    }

    public sealed class AnimatorState
    {
        internal string name, whileBool, onTrigger, speedParameter;
        internal float length;
        internal Vector3 motion;
        internal readonly List<(float time, string method, object argument)> events = new List<(float, string, object)>();

        /// <summary>Calls the method, like an animation event, on every behaviour of the object at that time in the clip.</summary>
        public AnimatorState Event(float time, string method, object argument = null)
        {
            events.Add((time, method, argument));
            return this;
        }

        /// <summary>Moves the object by this much each second the state plays (a walk).</summary>
        public AnimatorState Motion(Vector3 perSecond)
        {
            motion = perSecond;
            return this;
        }
    }

    public sealed class Animator : Behaviour
    {
        [SerializeField] RuntimeAnimatorController controller;
        [NonSerialized] readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        [NonSerialized] readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [NonSerialized] readonly HashSet<string> triggers = new HashSet<string>();
        [NonSerialized] AnimatorState current;
        [NonSerialized] float stateTime;

        public RuntimeAnimatorController runtimeAnimatorController { get => controller; set => controller = value; }
        public float speed { get; set; } = 1;
        public void SetBool(string name, bool value) => bools[name] = value;
        public void SetFloat(string name, float value) => floats[name] = value;
        public void SetTrigger(string name) => triggers.Add(name);

        internal void Tick(float dt)
        {
            if (!isActiveAndEnabled || controller == null || controller.states.Count == 0) return;
            var states = controller.states;
            var next = states.FirstOrDefault(s => s.onTrigger != null && triggers.Contains(s.onTrigger));
            if (next != null) { triggers.Remove(next.onTrigger); current = null; }
            else if (current != null && current.onTrigger != null && stateTime < current.length) next = current;
            else next = states.FirstOrDefault(s => s.whileBool != null && bools.TryGetValue(s.whileBool, out bool on) && on)
                        ?? states.FirstOrDefault(s => s.whileBool == null && s.onTrigger == null);
            if (next != current) { current = next; stateTime = 0; }
            if (current == null) return;

            float rate = speed;
            if (current.speedParameter != null && floats.TryGetValue(current.speedParameter, out float multiplier)) rate *= multiplier;
            float advance = dt * rate;
            if (advance <= 0) return;
            transform.position += current.motion * advance;

            var state = current;
            float from = stateTime, to = stateTime + advance;
            while (true)
            {
                foreach (var e in state.events.Where(e => e.time > from && e.time <= to).ToList()) Fire(e.method, e.argument);
                if (to <= state.length || state.onTrigger != null || state.length <= 0) break;
                to -= state.length;
                from = -1e-6f;
            }
            if (state == current) stateTime = state.onTrigger != null ? Math.Min(to, state.length) : to;
        }

        void Fire(string method, object argument)
        {
            bool received = false;
            foreach (var m in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (m.destroyed) continue;
                received |= argument == null ? Engine.Call(m, method) : Engine.Call(m, method, argument);
            }
            if (!received) Debug.LogError($"'{name}' AnimationEvent '{method}' has no receiver!");
        }
    }
}
