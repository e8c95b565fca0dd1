/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and the closed
 * StaticFunctionInvoker types that wrap them reachable in builds that compile ahead of time and
 * strip code nothing refers to. Every method carries PreserveAttribute so the linker keeps it.
 * Each method body then refers to one operator and one invoker type, which keeps those as well.
 * Method names pair a type name with an operator, but every body applies the operator to
 * UnityEngine.Object locals set to null, since that is where the operators are declared. The
 * methods share no state, take no input and need no call order.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Rendering;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.PreserveAttribute]
    public partial class AotStubs
    {
        /// <summary>
        /// Holds the != stub for StyleSheet. Its steps are the template the later stubs repeat:
        /// declare null operands, apply the operator, build an invoker of matching types, then call
        /// Invoke through two overloads.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            // Operands are set with default, which is null for this reference type. C# rejects
            // reading an unassigned local, and the value itself plays no part in what the method
            // keeps referenced.
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // Unity's != treats two null references as equal, so with both operands null this
            // evaluates to false. What matters is that the expression binds to
            // UnityEngine.Object's op_Inequality.
            var result = Arg0 != Arg1;
            // Type arguments list the parameter types first and the return type last, so <Object,
            // Object, bool> matches op_Inequality(Object, Object) returning bool. The null fills
            // the constructor's single argument.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument is the target. Static operators have no instance, so it is null,
            // followed by the two operands in parameter order.
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            // Calling the target-only overload as well means both that entry point and the
            // two-operand one are referenced on this closed invoker type.
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the implicit bool conversion stub for ThemeStyleSheet. This is the operator that
        /// lets a UnityEngine.Object stand directly in a condition such as if (obj).
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            // The explicit (bool) cast invokes op_Implicit. For the null Arg0 it yields false, the
            // same answer Unity gives for an object that has been destroyed.
            var result = (bool)Arg0;
            // With one operand type before bool, this is a different closed type from the
            // two-operand invoker used by the == and != stubs, so referencing that one would not
            // cover this one.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the null target first, then the single operand, matching the one-argument
            // overload.
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            // Uses the same target-only overload as the two-operand stubs, here on the
            // single-operand closed type.
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for ThemeStyleSheet. C# compiles == and != into separate static
        /// methods, so each operator needs its own stub to stay referenced.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // Unity's == returns true for two null references, and also for null compared with a
            // destroyed object. Here both operands are null, so the result is true.
            var result = Arg0 == Arg1;
            // This is the same closed type as in the != stubs, since both operators take two
            // UnityEngine.Object values and return bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for ThemeStyleSheet. Its body matches the StyleSheet stub line for
        /// line, so a change to the stub shape should be made to every copy alike.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // For the nulls in Arg0 and Arg1 this is false, the negation of the true that the
            // matching == stub computes.
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for PanelTextSettings. The cast targets UnityEngine.Object, so
        /// PanelTextSettings appears only in the method name, not in the body.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            // A null reference converts to false here, as in the ThemeStyleSheet conversion stub.
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for PanelTextSettings, with the same locals, operator and invoker
        /// types as the other == stubs in the class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // Evaluates null == null, giving true.
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for PanelTextSettings. Removing it would drop one reference to
        /// op_Inequality, though the other != stubs still refer to the same operator.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // Evaluates null != null, which Unity's comparison reports as false.
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for VisualTreeAsset. PreserveAttribute keeps this method
        /// itself, while the body carries the operator and invoker references. Emptying the body
        /// would keep the method but not what it refers to.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            // Read <UnityEngine.Object, bool> as one Object parameter returning bool, mirroring
            // op_Implicit(Object) returning bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for VisualTreeAsset. The method takes no parameters, returns nothing,
        /// and its body reads and writes no fields.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // Both operands are the same null, so the equality holds and the result is true.
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for VisualTreeAsset. As in every stub, the result local is a bool,
        /// since UnityEngine.Object's != returns bool.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for VectorImage. Only the invoker must exist before its two
        /// Invoke calls; the cast has no dependency on the lines after it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for VectorImage. A stub for a further type would copy this shape with
        /// UnityEngine.Object kept as the operand type, since the operators are declared there.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for VectorImage. It builds an invoker of the same closed type as the
        /// VectorImage == stub, so each of the two methods creates its own instance of that type.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for WheelCollider, a component type that inherits the bool
        /// conversion from UnityEngine.Object rather than declaring its own.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            // Arg0 is typed UnityEngine.Object, not WheelCollider, so the cast resolves straight
            // to the base operator.
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for WheelCollider. Comparing two WheelCollider variables in user code
        /// binds to this same UnityEngine.Object operator.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            // With two nulls this evaluates to true.
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for WheelCollider, completing the three operator stubs under that
        /// prefix.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for VideoClip, an asset type. Assets and components share
        /// these operators through UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for VideoClip. The comparison follows Unity's rules, so a reference to
        /// a destroyed VideoClip would compare equal to null.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for VideoClip. Its two-operand Invoke passes Arg0 then Arg1 after the
        /// null target, the order of the operator's parameters.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for VideoPlayer. As a component, a VideoPlayer converts to
        /// false once destroyed, even though the C# reference is still non-null.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for VideoPlayer. The invoker lives only in a local, so each call to
        /// this method constructs a fresh one.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for VideoPlayer. Both Invoke calls go to the same local invoker, first
        /// with the operands and then with the target alone.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for WindZone. Its one-operand invoker has the same closed type
        /// as every other conversion stub, so that type is referenced from several places.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for WindZone, which evaluates to true on its null operands.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for WindZone, the last stub here named after a UnityEngine type; the
        /// stubs below carry other prefixes.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Dcjj. As with the UnityEngine-named stubs, the body uses
        /// only UnityEngine.Object, so the prefix is not referenced in code.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dcjj_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            // This is the same cast with the same false result as in the other conversion stubs.
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Dcjj, with the usual null operands and a true result.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dcjj_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Dcjj. Its result for two nulls is false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dcjj_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Ku. The body matches the other conversion stubs statement
        /// for statement.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Ku_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Ku, built on two null UnityEngine.Object operands.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Ku_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Ku, the last of its three operator stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Ku_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for ChatController. Converting its null operand gives false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ChatController_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for ChatController. The invoker's two-operand overload receives null,
        /// Arg0 and Arg1 in that order.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ChatController_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for ChatController, using the same two-operand invoker type as its ==
        /// stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ChatController_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for DropdownSample. The target-only Invoke receives a single
        /// null and no operand.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void DropdownSample_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for DropdownSample, yielding true on nulls.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void DropdownSample_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for DropdownSample, yielding false on nulls.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void DropdownSample_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for EnvMapAnimator. Its invoker is typed for one Object
        /// operand and a bool return.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnvMapAnimator_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for EnvMapAnimator. Its invoker is typed for two Object operands and a
        /// bool return.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnvMapAnimator_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for EnvMapAnimator, sharing that two-operand invoker type.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void EnvMapAnimator_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Wpsc. op_Implicit in the method name is the CLR name of
        /// the conversion operator that the cast calls.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Wpsc_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Wpsc. op_Equality is the CLR name of the == operator applied in
        /// the body.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Wpsc_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Wpsc. op_Inequality names the != operator in the same way.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Wpsc_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Zwjc. The body has no branches, so each statement runs
        /// once, in order, on every call.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Zwjc_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Zwjc. Swapping Arg0 and Arg1 would change nothing, since both are
        /// null and == is symmetric.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Zwjc_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Zwjc. No try or catch surrounds the Invoke calls, so anything they
        /// throw reaches the caller.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Zwjc_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Dzuih. The cast's bool is stored in result, and the method
        /// returns void, so callers get no value back.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dzuih_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Dzuih. Calling it twice builds two separate invokers, since none
        /// is cached in a field.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dzuih_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Dzuih. Arg0 and Arg1 sit in the first and second operand positions
        /// of both the operator and the two-operand Invoke.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dzuih_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for TorchStump. The target-only Invoke passes no operand, so
        /// only the null target reaches the invoker.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TorchStump_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for TorchStump, again with null on both sides and a true result.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TorchStump_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for TorchStump, the false counterpart of its == stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TorchStump_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Clg. Arg0 is null, so result is false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Clg_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Clg. The invoker's type arguments mirror the operator's signature
        /// exactly: two Object parameters, then bool.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Clg_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Clg, whose operator shares that signature.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Clg_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Dxgjb. Like every stub it is public and static, so it can
        /// be reached without an AotStubs instance.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dxgjb_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the == stub for Dxgjb, where null == null gives true.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dxgjb_op_Equality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 == Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the != stub for Dxgjb, where null != null gives false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Dxgjb_op_Inequality()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            UnityEngine.Object Arg1 = default(UnityEngine.Object);
            var result = Arg0 != Arg1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(default(UnityEngine.Object), Arg0, Arg1);
            invoker.Invoke(default(UnityEngine.Object));
        }
        
        /// <summary>
        /// Holds the conversion stub for Ldh, built like the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void Ldh_op_Implicit()
        {
            UnityEngine.Object Arg0 = default(UnityEngine.Object);
            // The cast yields false for the null Arg0, as in every conversion stub.
            var result = (bool)Arg0;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This is the operand-carrying overload: the null target, then Arg0.
            invoker.Invoke(default(UnityEngine.Object), Arg0);
            // This target-only call gives the single-operand invoker its second referenced
            // overload.
            invoker.Invoke(default(UnityEngine.Object));
        }
    }
}
