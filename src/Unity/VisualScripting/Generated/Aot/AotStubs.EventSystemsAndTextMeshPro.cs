/*
 * Holds static methods that each apply one UnityEngine.Object comparison or bool conversion to an
 * EventSystems or TextMesh Pro type, so that those operators and the matching
 * StaticFunctionInvoker closed generic types are referenced in compiled code. Each method declares
 * typed null operands and applies ==, != or a bool cast to them. It then builds a
 * StaticFunctionInvoker over UnityEngine.Object parameters and calls Invoke twice. No method reads
 * or writes shared state and none calls another, so they can be kept in any order. The Preserve
 * attribute on each method keeps the Unity linker from stripping it.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;
using UnityEngine.EventSystems;
using TMPro;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs {
        /// <summary>
        /// Method names follow namespace_Type_operator, with dots turned into underscores and the
        /// operator given by its CLR special name, so op_Equality stands for ==. Both operands are
        /// typed as PointerInputModule, but the == that binds is the one declared on
        /// UnityEngine.Object. That is why the invoker's parameter types are UnityEngine.Object and
        /// not the concrete class. With both operands null, that equality returns true.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_PointerInputModule_op_Equality () { UnityEngine.EventSystems.PointerInputModule varOperand0 = null; UnityEngine.EventSystems.PointerInputModule varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// op_Inequality is the special name for !=. UnityEngine.Object defines it as the negation
        /// of its ==, so the two null operands here give false. Pairing each == stub with a != stub
        /// keeps both operator methods referenced through the same two-argument invoker
        /// instantiation.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality () { UnityEngine.EventSystems.PointerInputModule varOperand0 = null; UnityEngine.EventSystems.PointerInputModule varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// op_Implicit stubs exercise UnityEngine.Object's implicit conversion to bool, written
        /// here as a cast. The cast compiles only because that conversion exists on a base class.
        /// For a null operand it yields false, the same result Unity gives for a destroyed object.
        /// The invoker takes one UnityEngine.Object argument and returns bool, mirroring the
        /// conversion's shape.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit () { UnityEngine.EventSystems.StandaloneInputModule varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        /// <summary>
        /// Only the declared operand type differs from the PointerInputModule equality stub.
        /// Because it closes over the same StaticFunctionInvoker&lt;UnityEngine.Object,
        /// UnityEngine.Object, bool&gt;, a stub for another UnityEngine.Object subclass adds no new
        /// generic instantiation, only another use of it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality () { UnityEngine.EventSystems.StandaloneInputModule varOperand0 = null; UnityEngine.EventSystems.StandaloneInputModule varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Invoke is called once with a leading null and both operands, then with the leading null
        /// alone. This references two Invoke forms with different argument counts on the same
        /// invoker instance.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality () { UnityEngine.EventSystems.StandaloneInputModule varOperand0 = null; UnityEngine.EventSystems.StandaloneInputModule varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// The constructor is passed null, so no method is supplied to the invoker. What each stub
        /// adds to the compiled code is the constructed generic type and the Invoke calls made on
        /// it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit () { UnityEngine.EventSystems.BaseRaycaster varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality () { UnityEngine.EventSystems.BaseRaycaster varOperand0 = null; UnityEngine.EventSystems.BaseRaycaster varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality () { UnityEngine.EventSystems.BaseRaycaster varOperand0 = null; UnityEngine.EventSystems.BaseRaycaster varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// A bool cast on a null Physics2DRaycaster evaluates to false. A live component would give
        /// true, and one destroyed with Object.Destroy gives false again even though its C#
        /// reference is not null.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit () { UnityEngine.EventSystems.Physics2DRaycaster varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality () { UnityEngine.EventSystems.Physics2DRaycaster varOperand0 = null; UnityEngine.EventSystems.Physics2DRaycaster varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality () { UnityEngine.EventSystems.Physics2DRaycaster varOperand0 = null; UnityEngine.EventSystems.Physics2DRaycaster varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Each raycaster type gets its own three stubs even though ==, != and the bool cast all
        /// bind to the same UnityEngine.Object operators. The operand locals are declared with the
        /// concrete type, so each class is still named in its method body.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit () { UnityEngine.EventSystems.PhysicsRaycaster varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality () { UnityEngine.EventSystems.PhysicsRaycaster varOperand0 = null; UnityEngine.EventSystems.PhysicsRaycaster varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality () { UnityEngine.EventSystems.PhysicsRaycaster varOperand0 = null; UnityEngine.EventSystems.PhysicsRaycaster varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// For two null UIBehaviour operands the three stubs evaluate to false for the bool cast,
        /// true for == and false for !=. Comparing a null reference with a destroyed component
        /// would also give true for == under UnityEngine.Object's rules.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit () { UnityEngine.EventSystems.UIBehaviour varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_UIBehaviour_op_Equality () { UnityEngine.EventSystems.UIBehaviour varOperand0 = null; UnityEngine.EventSystems.UIBehaviour varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality () { UnityEngine.EventSystems.UIBehaviour varOperand0 = null; UnityEngine.EventSystems.UIBehaviour varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// From here the same template is applied to TMPro types, each written fully qualified. The
        /// invoker types stay UnityEngine.Object-based because the operators that bind are those of
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextContainer_op_Implicit () { TMPro.TextContainer varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextContainer_op_Equality () { TMPro.TextContainer varOperand0 = null; TMPro.TextContainer varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextContainer_op_Inequality () { TMPro.TextContainer varOperand0 = null; TMPro.TextContainer varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Method names must be unique within the class. The namespace_Type prefix keeps the
        /// TMPro_TextMeshPro and TMPro_TextMeshProUGUI stubs apart, even though one type name is a
        /// prefix of the other.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshPro_op_Implicit () { TMPro.TextMeshPro varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshPro_op_Equality () { TMPro.TextMeshPro varOperand0 = null; TMPro.TextMeshPro varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshPro_op_Inequality () { TMPro.TextMeshPro varOperand0 = null; TMPro.TextMeshPro varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// UnityEngine.Object's bool conversion checks whether the underlying native object is
        /// still alive, not only whether the reference is null. With the null operand here it
        /// returns false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshProUGUI_op_Implicit () { TMPro.TextMeshProUGUI varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshProUGUI_op_Equality () { TMPro.TextMeshProUGUI varOperand0 = null; TMPro.TextMeshProUGUI varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TextMeshProUGUI_op_Inequality () { TMPro.TextMeshProUGUI varOperand0 = null; TMPro.TextMeshProUGUI varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Like the types above, TMP_Asset is compared through UnityEngine.Object's operators, as
        /// the invoker's UnityEngine.Object parameter types show. Its stubs differ only in operand
        /// type.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Asset_op_Implicit () { TMPro.TMP_Asset varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Asset_op_Equality () { TMPro.TMP_Asset varOperand0 = null; TMPro.TMP_Asset varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Asset_op_Inequality () { TMPro.TMP_Asset varOperand0 = null; TMPro.TMP_Asset varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Within each type the stubs appear in the order Implicit, Equality, Inequality. The order
        /// carries no meaning at run time, since no stub calls another, but it keeps each type's
        /// stubs together for reading.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ColorGradient_op_Implicit () { TMPro.TMP_ColorGradient varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ColorGradient_op_Equality () { TMPro.TMP_ColorGradient varOperand0 = null; TMPro.TMP_ColorGradient varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ColorGradient_op_Inequality () { TMPro.TMP_ColorGradient varOperand0 = null; TMPro.TMP_ColorGradient varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt; is the same closed type used by
        /// every bool-conversion stub. Its Invoke forms are therefore referenced many times over
        /// one instantiation.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Dropdown_op_Implicit () { TMPro.TMP_Dropdown varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        /// <summary>
        /// The operands are passed to Invoke in the same left-to-right order as they stand around
        /// ==. This matches the invoker's two UnityEngine.Object parameters.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Dropdown_op_Equality () { TMPro.TMP_Dropdown varOperand0 = null; TMPro.TMP_Dropdown varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Dropdown_op_Inequality () { TMPro.TMP_Dropdown varOperand0 = null; TMPro.TMP_Dropdown varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Both operands start as null and are never assigned, so each operator and Invoke call
        /// sees the same null inputs on every run. The stubs have no branches, loops or state.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_FontAsset_op_Implicit () { TMPro.TMP_FontAsset varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_FontAsset_op_Equality () { TMPro.TMP_FontAsset varOperand0 = null; TMPro.TMP_FontAsset varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_FontAsset_op_Inequality () { TMPro.TMP_FontAsset varOperand0 = null; TMPro.TMP_FontAsset varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// != on two null TMP_InputField operands gives false. If one were a live object and the
        /// other null, it would give true, since UnityEngine.Object's != is the negation of its ==.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputField_op_Implicit () { TMPro.TMP_InputField varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputField_op_Equality () { TMPro.TMP_InputField varOperand0 = null; TMPro.TMP_InputField varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputField_op_Inequality () { TMPro.TMP_InputField varOperand0 = null; TMPro.TMP_InputField varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// Operator binding happens at compile time. Changing a stub's operand type to a class
        /// without a UnityEngine.Object base would make the bool cast fail to compile and turn ==
        /// and != into plain reference comparisons. The operands would also no longer fit the
        /// UnityEngine.Object invoker parameters.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputValidator_op_Implicit () { TMPro.TMP_InputValidator varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputValidator_op_Equality () { TMPro.TMP_InputValidator varOperand0 = null; TMPro.TMP_InputValidator varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_InputValidator_op_Inequality () { TMPro.TMP_InputValidator varOperand0 = null; TMPro.TMP_InputValidator varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// This type gets the identical template. The body compiles only where
        /// TMPro.TMP_PackageResourceImporterWindow is visible, as it does for every other type
        /// named here.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit () { TMPro.TMP_PackageResourceImporterWindow varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality () { TMPro.TMP_PackageResourceImporterWindow varOperand0 = null; TMPro.TMP_PackageResourceImporterWindow varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality () { TMPro.TMP_PackageResourceImporterWindow varOperand0 = null; TMPro.TMP_PackageResourceImporterWindow varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// The Preserve attribute is applied per method, so a stub copied without it would lose
        /// that protection from stripping. Each stub here carries the attribute on its declaration
        /// line.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit () { TMPro.TMP_ScrollbarEventHandler varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ScrollbarEventHandler_op_Equality () { TMPro.TMP_ScrollbarEventHandler varOperand0 = null; TMPro.TMP_ScrollbarEventHandler varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality () { TMPro.TMP_ScrollbarEventHandler varOperand0 = null; TMPro.TMP_ScrollbarEventHandler varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// The bool cast, == and != stubs for one type share nothing at run time. Each builds its
        /// own invoker instance, so they can be reordered independently.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_SelectionCaret_op_Implicit () { TMPro.TMP_SelectionCaret varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_SelectionCaret_op_Equality () { TMPro.TMP_SelectionCaret varOperand0 = null; TMPro.TMP_SelectionCaret varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_SelectionCaret_op_Inequality () { TMPro.TMP_SelectionCaret varOperand0 = null; TMPro.TMP_SelectionCaret varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// For two null TMP_Settings operands the == stub computes true and the != stub false.
        /// Invoke is then passed those same two nulls, not the computed result.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Settings_op_Implicit () { TMPro.TMP_Settings varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Settings_op_Equality () { TMPro.TMP_Settings varOperand0 = null; TMPro.TMP_Settings varOperand1 = null; bool result = varOperand0 == varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_Settings_op_Inequality () { TMPro.TMP_Settings varOperand0 = null; TMPro.TMP_Settings varOperand1 = null; bool result = varOperand0 != varOperand1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0, varOperand1); invoker.Invoke(null); }
        /// <summary>
        /// The last stub follows the bool-conversion template. A null TMP_SpriteAnimator cast to
        /// bool gives false, and the single-operand invoker is called with a leading null plus the
        /// operand, then with the leading null alone.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute] public static void TMPro_TMP_SpriteAnimator_op_Implicit () { TMPro.TMP_SpriteAnimator varOperand0 = null; bool result = (bool)varOperand0; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, varOperand0); invoker.Invoke(null); }
    }
}
