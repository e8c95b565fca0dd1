/*
 * Holds stub methods that are never called from this class; their bodies only name the
 * UnityEngine.Object equality, inequality and implicit bool operators and build
 * StaticFunctionInvoker generic types over those same signatures. Naming them in compiled code
 * lets ahead-of-time compilation emit those operators and generic instantiations, and the Preserve
 * attribute keeps the code stripper from removing the stubs. Every operand is typed
 * UnityEngine.Object whatever type the stub is named after, so each stub resolves to that base
 * class's operators. The stubs share no state and need no call order.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// If run, the first block compares two null UnityEngine.Object locals with Unity's ==
		/// overload, which gives true, and discards it. The second block builds an invoker whose
		/// generic arguments (Object, Object, bool) match that operator's signature. It then calls
		/// two Invoke forms: one passing null plus two default operands, and one passing only null.
		/// </summary>
		[Preserve] public static void TriggerToKillZombie_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// This has the same shape as the equality stub, but the first block uses != instead; with
		/// both operands null the result would be false. The invoker's generic arguments equal
		/// those of the equality stub, so both stubs reference one instantiation and differ only in
		/// the operator they name.
		/// </summary>
		[Preserve] public static void TriggerToKillZombie_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The explicit (bool) cast resolves to UnityEngine.Object's implicit bool conversion,
		/// which is true only for a live, non-destroyed object; on the null local here it yields
		/// false. Its invoker takes one Object input and a bool output, and default(object) passes
		/// a typed null as the single operand.
		/// </summary>
		[Preserve] public static void Zombie_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		/// <summary>
		/// The result local is needed because C# does not allow a bare comparison such as a == b;
		/// as a statement. Assigning it to an unused variable is the smallest legal way to name the
		/// operator.
		/// </summary>
		[Preserve] public static void Zombie_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// As in every comparison stub here, the operator is Unity's overload and not plain
		/// reference equality. A destroyed but still referenced object compares equal to null under
		/// it, even though the reference itself is not null.
		/// </summary>
		[Preserve] public static void Zombie_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Its body matches the Zombie implicit stub character for character, since the operand
		/// type is UnityEngine.Object in both. A change to this shape has to be made in every stub
		/// that shares it.
		/// </summary>
		[Preserve] public static void ZombieArmor_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieArmor_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieArmor_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Likewise, (bool)a; alone would not compile, so the cast result is stored in result.
		/// Removing the assignment would break the build rather than just the reference.
		/// </summary>
		[Preserve] public static void ZombieAttack_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieAttack_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieAttack_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Nothing in this class calls the stubs, so only the Preserve attribute keeps this method
		/// through stripping. Without it, the operator and invoker references inside could vanish
		/// from the build together with the method.
		/// </summary>
		[Preserve] public static void ZombieHealth_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieHealth_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void ZombieHealth_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// For implicit stubs, keep the invoker's generic arguments as Object and bool, and for
		/// comparison stubs as Object, Object and bool. Other arguments would reference an
		/// instantiation that no longer matches the operator named in the first block.
		/// </summary>
		[Preserve] public static void Card_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Card_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void Card_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Each block is wrapped in its own braces, which keeps the operator reference and the
		/// invoker reference as separate statements with their own locals. Neither block reads
		/// anything from the other.
		/// </summary>
		[Preserve] public static void PlantManager_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void PlantManager_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void PlantManager_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// If run, the first block yields false for the null operand. Invoking through an invoker
		/// built with a null argument depends on StaticFunctionInvoker's own handling, which this
		/// class does not check.
		/// </summary>
		[Preserve] public static void RefreshHandler_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void RefreshHandler_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void RefreshHandler_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The stub is named as it stands. Like the rest, it references only UnityEngine.Object's
		/// conversion and the one-input invoker, with no member of the named type.
		/// </summary>
		[Preserve] public static void Cuih_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Cuih_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void Cuih_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Both Invoke calls pass null as the first argument. The longer call also passes typed
		/// default operands, so two distinct Invoke overloads are named in compiled code.
		/// </summary>
		[Preserve] public static void LineProjectile_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void LineProjectile_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void LineProjectile_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The methods are static and take no parameters, so they hold no instance state. Running
		/// any of them, in any order, changes nothing outside its own locals.
		/// </summary>
		[Preserve] public static void Projectile_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Projectile_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void Projectile_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// This equals the other implicit stubs: a null Object cast to bool gives false. The
		/// single-operand invoker is built again with the same generic arguments as every other
		/// implicit stub.
		/// </summary>
		[Preserve] public static void RandomProjectileSound_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void RandomProjectileSound_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void RandomProjectileSound_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The stub is named as it stands. The body is the shared implicit-conversion pattern over
		/// UnityEngine.Object and does not touch the named type.
		/// </summary>
		[Preserve] public static void Shilihua_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Shilihua_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void Shilihua_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Repeating one instantiation across many stubs adds no new generic code. Each stub only
		/// adds one more preserved method that names it.
		/// </summary>
		[Preserve] public static void EnhancementManager_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void EnhancementManager_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void EnhancementManager_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// A null operand is passed to the conversion, which returns false without throwing. This
		/// is because Unity's bool operator handles null itself instead of dereferencing it.
		/// </summary>
		[Preserve] public static void BulletGenerator_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void BulletGenerator_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void BulletGenerator_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// Here a == b with two nulls gives true, while a != b in the next stub gives false. The
		/// two are always complementary for the same operands.
		/// </summary>
		[Preserve] public static void Plant_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Plant_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void Plant_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The default operands take the invoker's parameter types from overload resolution. Both
		/// become null UnityEngine.Object values here, just as in the first block.
		/// </summary>
		[Preserve] public static void PlantAttack_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void PlantAttack_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void PlantAttack_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// This is the implicit stub for the named type. Its invoker takes one Object input with a
		/// bool result, unlike the two-input invokers of the comparison stubs that follow.
		/// </summary>
		[Preserve] public static void PlantHealth_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void PlantHealth_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void PlantHealth_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The stub is named as it stands. It follows the same implicit pattern, so the same rules
		/// about result assignment and generic arguments apply.
		/// </summary>
		[Preserve] public static void PlantsJ_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void PlantsJ_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		[Preserve] public static void PlantsJ_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// The stub is named as it stands. Its body matches every other implicit stub, referencing
		/// UnityEngine.Object's conversion operator and the single-input invoker.
		/// </summary>
		[Preserve] public static void Plantsx_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
		[Preserve] public static void Plantsx_op_Equality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a == b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// This inequality stub mirrors its equality stub with the same operands and invoker. With
		/// null inputs it would yield false where the equality stub yields true.
		/// </summary>
		[Preserve] public static void Plantsx_op_Inequality()
		{
			{ UnityEngine.Object a = null; UnityEngine.Object b = null; var result = (a != b); }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); inv.Invoke(null, default, default); inv.Invoke(null); }
		}
		/// <summary>
		/// This is the last stub in the class, and the only one bearing this name. It references
		/// just the implicit bool conversion and its single-input invoker.
		/// </summary>
		[Preserve] public static void SjplantManager_op_Implicit()
		{
			{ UnityEngine.Object a = null; var result = (bool)a; }
			{ var inv = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); inv.Invoke(null, default(object)); inv.Invoke(null); }
		}
	}
}
