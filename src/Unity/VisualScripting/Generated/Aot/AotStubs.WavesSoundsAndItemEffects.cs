/*
 * Keeps the operator code that UnityEngine.Object declares for Boolean conversion, equality and
 * inequality available in an ahead-of-time compiled build. It also keeps the StaticFunctionInvoker
 * instantiations that wrap those operators. Every method is marked [Preserve], declares one or two
 * null UnityEngine.Object locals, applies an operator to them, then builds a typed invoker and
 * calls two of its Invoke overloads. No method shares state with another or depends on another
 * running first. The operators are static members declared on UnityEngine.Object, so every stub
 * reaches the same three operator methods whatever type name it carries.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine.Scripting;
	using UnityEngine;


	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] tells the Unity linker not to strip this method even when nothing calls it.
		/// That keeps the operator call and the closed invoker type written in its body present in
		/// the build.
		/// </summary>
		[Preserve]
		public static void SjplantManager_op_Equality()
		{
		    // The operands are typed as UnityEngine.Object, not as a more specific type, because
		    // C# binds == to the static operator declared there, and that operator method is the
		    // one the stub references.
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			// Unity's == treats two null references as equal, so with both locals null this
			// evaluates to true. What matters is the direct call to op_Equality that the
			// expression leaves in the compiled body.
			var result = arg0 == arg1;
			// The type arguments list the two parameter types and then the return type, matching
			// op_Equality's shape of (Object, Object) returning Boolean. Naming the constructor
			// puts this exact closed generic type into the compiled code.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			// The leading null is the target, which a static operator does not need. The two typed
			// operands select the overload whose parameters match the generic arguments exactly.
			invoker.Invoke(null, arg0, arg1);
			// Calling with the target alone binds to a shorter Invoke overload, so both entry
			// points of this instantiation are referenced.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same shape as the equality stub but aimed at op_Inequality. Its invoker has the
		/// identical closed type, so this line re-references code that the equality stub already
		/// keeps.
		/// </summary>
		[Preserve]
		public static void SjplantManager_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			// Unity's != is the negation of its equality check, so two null operands give false
			// here.
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This conversion stub references the UnityEngine.Object-to-Boolean operator that lets
		/// code write if (obj) as a test for a live object.
		/// </summary>
		[Preserve]
		public static void SuijiCard_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			// The explicit cast calls Unity's implicit operator, which returns false for null and
			// for destroyed objects. arg0 is null, so the result here is false.
			var result = (Boolean)arg0;
			// Only two type arguments are needed, one parameter and the Boolean return, because
			// the conversion takes a single operand.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			// One typed operand after the null target matches the conversion's single parameter.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Stubs come in groups named after one type, usually conversion, equality and inequality
		/// in that order. A new name needs each of its methods copied with the [Preserve] attribute
		/// kept on it.
		/// </summary>
		[Preserve]
		public static void SuijiCard_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SuijiCard_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The SunflowerScript prefix only keeps these method names distinct, because one class
		/// cannot hold two methods with the same name and signature. The operators referenced are
		/// the same ones as in the groups above.
		/// </summary>
		[Preserve]
		public static void SunflowerScript_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SunflowerScript_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void SunflowerScript_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZombieSpawner_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZombieSpawner_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			// Unity's == also checks whether the native object still exists. A destroyed object
			// compared with null therefore gives true while its managed reference is non-null.
			// Here both operands are null, which also gives true.
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZombieSpawner_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			// The inverse holds for !=: two nulls give false, and a destroyed object compared with
			// null also gives false.
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Removing the operator expression from a stub like this would drop the direct reference
		/// to the conversion. The invoker line alone names only the generic type, not the operator
		/// method.
		/// </summary>
		[Preserve]
		public static void Flg_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Flg_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			// If the type arguments drifted from the operator's signature, for example to <Object,
			// Boolean, Boolean>, the stub would keep a different closed type alive instead of the
			// one matching op_Equality.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Flg_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Tjzzr_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Tjzzr_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Tjzzr_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void TrapGenerator_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			// Casting, rather than comparing with null, keeps the conversion operator in the body
			// instead of op_Inequality.
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void TrapGenerator_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			// The invoker is a local that goes out of scope when the method returns. No stub
			// writes to any field, so running one leaves no shared state behind.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void TrapGenerator_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ActivateUI_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ActivateUI_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ActivateUI_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Every group references the same three operators and the same two invoker types. Removing
		/// one group, such as this one, still leaves the others holding those references.
		/// </summary>
		[Preserve]
		public static void BgSound_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void BgSound_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void BgSound_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHoverSound_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHoverSound_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHoverSound_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChufaSound_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChufaSound_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChufaSound_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Guanbi_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Guanbi_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Guanbi_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InstantiateUIPrefab_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InstantiateUIPrefab_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InstantiateUIPrefab_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Jiny_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Jiny_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Jiny_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void MenuController_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void MenuController_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void MenuController_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// No stub calls another, so methods can be reordered within a group or across groups
		/// without any change in what the build keeps.
		/// </summary>
		[Preserve]
		public static void Sound_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Sound_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Sound_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZantingJiasu_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZantingJiasu_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ZantingJiasu_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Zhuangchang_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			// As in every conversion stub, the cast is evaluated on a null operand, giving false,
			// and the invoker's single-operand overload follows it.
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Zhuangchang_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Zhuangchang_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GiftBox_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GiftBox_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GiftBox_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void BondBs_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void BondBs_op_Equality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void BondBs_op_Inequality()
		{
		    UnityEngine.Object arg0 = null;
		    UnityEngine.Object arg1 = null;
			var result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Like the other conversion stubs, this one references the UnityEngine.Object-to-Boolean
		/// operator and the one-parameter StaticFunctionInvoker&lt;Object, Boolean&gt; type through
		/// both Invoke calls.
		/// </summary>
		[Preserve]
		public static void BondGdz_op_Implicit()
		{
		    UnityEngine.Object arg0 = null;
			var result = (Boolean)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
	}
}
