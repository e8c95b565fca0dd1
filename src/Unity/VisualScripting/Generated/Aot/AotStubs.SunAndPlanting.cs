/*
 * Keeps the operators of UnityEngine.Object reachable in ahead-of-time builds, with one stub per
 * operator per type-name prefix. Each stub declares null arguments typed as UnityEngine.Object and
 * applies the operator directly. It then builds a StaticFunctionInvoker closed over the matching
 * signature and calls two of its Invoke overloads. All arguments are typed as the base class, so
 * every stub, whatever its prefix, references one of three base operators: equality, inequality or
 * the conversion to bool. The stubs hold no fields, share no state and need no call order.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's managed code stripping to keep this method. That also keeps the
        /// operator call and the invoker instantiation it references. Without the attribute, the
        /// stripper may remove the whole stub, since nothing in the class calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ldh_op_Equality()
        {
            // Both locals are null through default!, where the ! only silences nullable warnings.
            // UnityEngine.Object's == returns true for two null references, so this comparison
            // would be true. The result goes to the discard because only the reference to
            // op_Equality matters.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
// The three type arguments spell out the operator's shape: two UnityEngine.Object parameters and a
// System.Boolean result. Changing any of them closes StaticFunctionInvoker over a different
// instantiation. The constructor gets null in place of a method, and Invoke gets null as the
// target followed by both arguments.
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
// With only the target argument, this call binds to a different Invoke overload than the
// three-argument call above. Keeping both lines keeps both overloads referenced from this method.
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Ldh_op_Inequality()
        {
            // This mirrors the equality stub for !=. On UnityEngine.Object this operator is the
            // negation of ==, so two null locals give false here, and the value is again
            // discarded.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
// The first argument is null because the invoker wraps a static function, which has no instance.
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
// Every stub ends with this one-argument Invoke after the full call. Dropping it would leave only
// the overload that takes the operator's arguments referenced.
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Coin_op_Implicit()
        {
            // An explicit cast to bool runs UnityEngine.Object's implicit bool conversion, which
            // yields false for a null or destroyed object. With arg0 null, this gives false. The
            // op_Implicit stubs are the only ones with a single operand.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
// As in the binary stubs, a second call with just the target references the shorter Invoke
// overload for this two-parameter invoker type.
invoker.Invoke(null);
        }
        /// <summary>
        /// Coin_op_Equality references exactly the same operator as Ldh_op_Equality. The arguments
        /// are typed as UnityEngine.Object, not as the named type, so the prefix only gives each
        /// stub a distinct name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Coin_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Coin_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        /// <summary>
        /// Most prefixes in this class get the same triple of implicit, equality and inequality
        /// stubs seen here. The three bodies differ only in the operator applied and the invoker's
        /// type arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Jinzhanhua_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Jinzhanhua_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Jinzhanhua_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        /// <summary>
        /// Method names must be unique within the partial class AotStubs, across all its files. A
        /// stub for a further type therefore needs its own prefix, even when its body matches its
        /// neighbours line for line.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MoneyManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MoneyManager_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void MoneyManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        /// <summary>
        /// default! produces null for the reference type UnityEngine.Object. The stub never
        /// dereferences arg0 itself; it only hands it to the cast and to Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Yangguanggu_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Yangguanggu_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Yangguanggu_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Follower_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Follower_op_Equality()
        {
            // The assignment to the discard _ is what makes the comparison a valid statement,
            // because a bare == expression cannot stand alone in C#. The operator call stays in
            // the method body.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void Follower_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameManager_op_Equality()
        {
            // The operator is referenced in two ways here: as a direct static call to op_Equality
            // in this line, and as the closed generic invoker type in the next. These are two
            // separate references kept by one method.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void GameManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlantingSystem_op_Implicit()
        {
            // (bool)arg0 compiles even though UnityEngine.Object declares the conversion as
            // implicit, because an explicit cast may always apply an available implicit
            // conversion.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlantingSystem_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PlantingSystem_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        /// <summary>
        /// The invoker is created with new inside the method and stored nowhere, so repeated calls
        /// to any stub build fresh objects and leave nothing behind between calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ShovelScript_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void ShovelScript_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void ShovelScript_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunScript_op_Implicit()
        {
            // Suppose arg0 referred to a live component: the cast would give true. After that
            // object is destroyed, the same non-null reference gives false. This stub targets that
            // overloaded conversion, not a plain null check.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunScript_op_Equality()
        {
            // For a destroyed object x, x == null is true under this overloaded operator, while
            // object.ReferenceEquals(x, null) stays false. The stub references the overload, which
            // is what == on UnityEngine.Object-typed operands binds to.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunScript_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunSpawner_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunSpawner_op_Equality()
        {
            // Binding happens on the static types of the operands. Because both are declared as
            // UnityEngine.Object, this line reaches the base operator even if the named type
            // declared its own ==.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunSpawner_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValue_op_Implicit()
        {
            // As with every implicit stub, the cast's result is thrown away. With a null operand
            // it would be false, and no branch depends on it.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValue_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValue_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValueManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValueManager_op_Equality()
        {
            // The generic arguments are written with fully qualified names such as System.Boolean.
            // The file therefore does not rely on its using directives to resolve them.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunValueManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightController_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightController_op_Equality()
        {
            // Equality stubs come in pairs with the inequality stub below. Each operator method on
            // UnityEngine.Object is referenced separately, because != is its own operator method
            // rather than a call into ==.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightController_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightDropper_op_Implicit()
        {
            // Null is passed both as the invoker's constructor argument and as Invoke's target.
            // The existing note on static functions explains the target; the arguments after it
            // carry the operator's operands.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightDropper_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightDropper_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightGenerator_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightGenerator_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SunlightGenerator_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        /// <summary>
        /// To cover another type, copy the three methods under a new prefix. Keep the Preserve
        /// attribute, the UnityEngine.Object argument types and both Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SyncSortingLayers_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SyncSortingLayers_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SyncSortingLayers_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnimationEventTrigger_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnimationEventTrigger_op_Equality()
        {
            // Nothing here depends on the named type's members. Renaming or deleting that type in
            // the project leaves this body compiling, because only UnityEngine.Object is used.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AnimationEventTrigger_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondDisplaySystem_op_Implicit()
        {
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondDisplaySystem_op_Equality()
        {
            // Two null operands make == true and != false on UnityEngine.Object. Neither value is
            // read, so the stub behaves the same whatever the operator returns.
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondDisplaySystem_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondItemUI_op_Implicit()
        {
            // The arguments are created inline with default! instead of being passed in. The stubs
            // take no parameters, so they can be referenced or called without any setup.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondItemUI_op_Equality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 == arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void BondItemUI_op_Inequality()
        {
            UnityEngine.Object arg0 = default!; UnityEngine.Object arg1 = default!; _ = arg0 != arg1;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0, arg1);
invoker.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void DamagePopupController_op_Implicit()
        {
            // This is the final stub in the class. Like the other implicit stubs, it references
            // the single-operand bool conversion with a null argument and discards the result
            // before building the two-parameter invoker.
            UnityEngine.Object arg0 = default!; _ = (bool)arg0;
var invoker = new StaticFunctionInvoker<UnityEngine.Object,System.Boolean>(null); invoker.Invoke(null, arg0);
invoker.Invoke(null);
        }
    }
}
