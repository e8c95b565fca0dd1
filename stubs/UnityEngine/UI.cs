// Stand-in for the Unity engine's events, event system, UI package and TextMeshPro controls; not the
// real packages. Controls keep their values and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>A listener set in the inspector: kept with the object and pointed at the copy by Instantiate.</summary>
    [Serializable]
    internal sealed class PersistentCall
    {
        [SerializeField] internal Object target;
        [SerializeField] internal string method;
        [SerializeField] internal Object argument;
    }

    [Serializable]
    public class UnityEvent
    {
        [SerializeField] List<PersistentCall> persistentCalls = new List<PersistentCall>();
        [NonSerialized] readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void RemoveListener(UnityAction call) => listeners.Remove(call);

        /// <summary>What the inspector did: a call of the target's method, with a fixed object argument or none.</summary>
        public void AddPersistentListener(Object target, string method, Object argument = null) =>
            persistentCalls.Add(new PersistentCall { target = target, method = method, argument = argument });

        /// <summary>
        /// Internal here, so only code in this assembly can raise the event; Unity's
        /// UnityEvent.Invoke is public.
        /// </summary>
        internal void Invoke()
        {
            foreach (var call in persistentCalls.ToList())
            {
                if (call.target == null) continue;
                var args = call.argument == null ? new object[0] : new object[] { call.argument };
                var mi = call.target.GetType().GetMethods().FirstOrDefault(m => m.Name == call.method && m.GetParameters().Length == args.Length);
                try { mi.Invoke(call.target, args); }
                catch (System.Reflection.TargetInvocationException e) { Engine.LogException(e.InnerException ?? e); }
            }
            foreach (var l in listeners.ToList()) l();
        }
    }

    [Serializable]
    public class UnityEvent<T0>
    {
        /// <summary>
        /// Has no RemoveListener, unlike Unity's UnityEvent&lt;T0&gt;.
        /// </summary>
        [NonSerialized] readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        internal void Invoke(T0 arg0)
        {
            foreach (var l in listeners.ToList()) l(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        internal PointerEventData() { }
    }

    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }

    public class UIBehaviour : MonoBehaviour { }
    public class BaseRaycaster : UIBehaviour { }
    public class PhysicsRaycaster : BaseRaycaster { }
    public class Physics2DRaycaster : PhysicsRaycaster { }
    public class PointerInputModule : UIBehaviour { }
    public class StandaloneInputModule : PointerInputModule { }
}

namespace UnityEngine
{
    public sealed class Canvas : Behaviour { }
}

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        [SerializeField] bool interactableValue = true;
        public bool interactable { get => interactableValue; set => interactableValue = value; }
        internal bool Usable => interactableValue && isActiveAndEnabled;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] ButtonClickedEvent clicked = new ButtonClickedEvent();
        public ButtonClickedEvent onClick => clicked;

        /// <summary>
        /// The pointer button is ignored here; Unity's Button reacts only to the left button.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (Usable) clicked.Invoke();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        [SerializeField] bool on;
        [SerializeField] ToggleEvent changed = new ToggleEvent();
        public ToggleEvent onValueChanged => changed;

        public bool isOn
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                changed.Invoke(value);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (Usable) isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        [SerializeField] float current;
        [SerializeField] SliderEvent changed = new SliderEvent();
        public SliderEvent onValueChanged => changed;

        public float value
        {
            get => current;
            set
            {
                // Always clamps to 0..1 here; Unity's Slider clamps to its minValue and maxValue,
                // which default to 0 and 1.
                value = Mathf.Clamp01(value);
                if (current == value) return;
                current = value;
                changed.Invoke(value);
            }
        }
    }

    public class Dropdown : Selectable
    {
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [SerializeField] List<string> optionTexts = new List<string>();
        [SerializeField] int current;
        [SerializeField] DropdownEvent changed = new DropdownEvent();
        public DropdownEvent onValueChanged => changed;
        public void ClearOptions() { optionTexts.Clear(); current = 0; }
        public void AddOptions(List<string> options) => optionTexts.AddRange(options);

        public int value
        {
            get => current;
            set
            {
                value = Mathf.Clamp(value, 0, Math.Max(optionTexts.Count - 1, 0));
                if (current == value) return;
                current = value;
                changed.Invoke(value);
            }
        }
    }

    public class Graphic : UIBehaviour { }

    public class Text : Graphic
    {
        [SerializeField] public string text = "";
    }

    public class Image : Graphic
    {
        [SerializeField] public Sprite sprite;
        /// <summary>
        /// A plain field with no clamp, unlike Unity's Image.fillAmount, which keeps the value
        /// between 0 and 1.
        /// </summary>
        [SerializeField] public float fillAmount = 1;
    }
}

namespace TMPro
{
    using UnityEngine;
    public class TextMeshProUGUI : UnityEngine.UI.Graphic
    {
        [SerializeField] public string text = "";
    }

    public class TMP_Dropdown : UnityEngine.UI.Selectable
    {
        /// <summary>
        /// A plain field here: setting it is not clamped and raises no event, unlike TextMeshPro's
        /// TMP_Dropdown.value.
        /// </summary>
        [SerializeField] public int value;
    }
}

namespace TMPro
{
    // Named only by the scripted-graph AOT stubs.
    public class TextContainer : UnityEngine.EventSystems.UIBehaviour { }
    public class TextMeshPro : UnityEngine.MonoBehaviour { }
    public class TMP_Asset : UnityEngine.Object { }
    public class TMP_ColorGradient : UnityEngine.Object { }
    public class TMP_FontAsset : TMP_Asset { }
    public class TMP_InputField : UnityEngine.UI.Selectable { }
    public class TMP_InputValidator : UnityEngine.Object { }
    public class TMP_PackageResourceImporterWindow : UnityEngine.Object { }
    public class TMP_ScrollbarEventHandler : UnityEngine.MonoBehaviour { }
    public class TMP_SelectionCaret : UnityEngine.UI.Graphic { }
    public class TMP_Settings : UnityEngine.Object { }
    public class TMP_SpriteAnimator : UnityEngine.MonoBehaviour { }
}
