/*
 * Declares static stub methods whose bodies touch UnityEngine.Object's equality, inequality and
 * implicit bool operators and build StaticFunctionInvoker instances with matching generic
 * arguments. The purpose is that ahead-of-time builds such as IL2CPP have native code for those
 * operators and invoker instantiations. The methods take no input, return nothing and share no
 * state, and no stub calls another or depends on another being called first. The name prefixes
 * differ, but every body works only on UnityEngine.Object, so stubs with the same operator suffix
 * have identical bodies.
 */
namespace Unity.VisualScripting.Generated.Aot {
	using UnityEngine.Scripting;
	
	public partial class AotStubs {
		/// <summary>
		/// Preserve tells Unity's managed code stripping to keep this method even when the linker
		/// finds no caller for it. Without the attribute, the stub and the operator and invoker
		/// references it carries can be removed from a stripped build.
		/// </summary>
		[Preserve]
		public static void DamagePopupController_op_Equality() {
			// Both operands start as null, so the stub needs no live scene object or asset. Only
			// the static type UnityEngine.Object matters, because it decides which operator and
			// which generic instantiation the code binds to.
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// Both operands are typed as UnityEngine.Object, so == binds to that class's
			// overloaded operator rather than plain reference equality, and with two nulls it
			// yields true. The result is stored and never read; the line exists to reference
			// op_Equality.
			bool result = arg0 == arg1;
			// The generic arguments mirror the operator's signature: two UnityEngine.Object
			// parameters and a bool result. The constructor gets null rather than a member
			// description. What this line pins is the closed generic type and its constructor.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The target is null because the operator is static and has no instance. Passing both
			// operands references the two-argument Invoke overload for this exact instantiation.
			invoker.Invoke(null, arg0, arg1);
			// A second call passes only the target, which references the Invoke overload that
			// takes no explicit operands. Keeping both calls keeps both overloads of this
			// instantiation in the build.
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopupController_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// Unity's != is the negation of its ==, so two nulls give false here. As in the
			// equality stub, the bool is left unused.
			bool result = arg0 != arg1;
			// The same three generic arguments as the equality stub are used, because
			// op_Inequality has the same shape: two objects in, one bool out.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void EnablePrefabs_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// The explicit cast still binds to UnityEngine.Object's implicit bool operator. That
			// operator returns false for null, as here, and also for an object that has been
			// destroyed; if (obj) checks on Unity objects go through it.
			bool result = (bool) arg0;
			// Only two generic arguments are used here, one UnityEngine.Object parameter and a
			// bool result. This matches the single-operand conversion rather than the binary
			// comparisons.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Only one operand follows the null target, which references the single-argument
			// Invoke overload of this invoker type.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void EnablePrefabs_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// From here on, the bodies repeat the three patterns above and only the method name
			// changes. Editing one stub has no effect on another, so a change meant for all of
			// them has to be made in each.
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void EnablePrefabs_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fanhui_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// The prefix is used as it stands. Nothing in this body refers to a type by that name,
			// only to UnityEngine.Object and bool.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fanhui_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fanhui_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fuzhuhanshu_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fuzhuhanshu_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Fuzhuhanshu_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void GamePause_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// Every stub reuses the local names arg0, arg1 and result. The locals are scoped to
			// each method, so the reuse causes no clash between stubs.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void GamePause_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void GamePause_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Gameover_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Gameover_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Gameover_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Guanbiqianghua_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// The order of stubs within and between groups carries no meaning. No stub calls
			// another, so reordering them changes nothing.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Guanbiqianghua_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Guanbiqianghua_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jbuimanager_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jbuimanager_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jbuimanager_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jinyong_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// Null and a destroyed object both convert to false. A stub fed null therefore
			// references the same operator that runtime checks on destroyed objects pass through.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jinyong_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Jinyong_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Kaishi_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Kaishi_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Kaishi_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void PlayBoolAnimation_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// None of these operators throws on a null operand, because Unity's operators handle
			// null themselves. These stubs can therefore run without any setup if they are called.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void PlayBoolAnimation_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void PlayBoolAnimation_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Qpqh_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Qpqh_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Qpqh_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void ResolutionManager_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void ResolutionManager_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// To add a group, copy the three stubs and change only the method names. The operand
			// and invoker types stay UnityEngine.Object and bool, because the operators being
			// referenced belong to UnityEngine.Object.
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void ResolutionManager_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIChang_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIChang_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIChang_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIManager_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// The local result is assigned but never read. The cast is kept so that the conversion
			// operator is referenced, not for its value.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIManager_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void UIManager_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void VolumeController_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void VolumeController_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void VolumeController_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Tuichu_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// This conversion stub has the same one-operand pattern as the others: a null
			// argument, a cast to bool, and a two-type invoker.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Tuichu_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void Tuichu_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopup_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopup_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopup_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopupManager_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// The null target in Invoke reflects that the operator is static. An instance target
			// would have nothing to bind to here.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopupManager_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void DamagePopupManager_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void LzTucheng_op_Implicit() {
			UnityEngine.Object arg0 = null;
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void LzTucheng_op_Equality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// The equality and inequality stubs in each group differ only in the operator used;
			// their invoker lines are the same.
			bool result = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void LzTucheng_op_Inequality() {
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[Preserve]
		public static void TriggerToKillZombie_op_Implicit() {
			UnityEngine.Object arg0 = null;
			// This last prefix has only the conversion stub, with no comparison pair after it. The
			// DamagePopupController group at the top has only the two comparison stubs.
			bool result = (bool) arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			// The target-only Invoke call closes this stub, as in every other one. After it the
			// class and namespace end.
			invoker.Invoke(null);
		}
	}
}
