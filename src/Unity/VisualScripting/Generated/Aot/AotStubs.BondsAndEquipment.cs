/*
 * References UnityEngine.Object's implicit bool conversion and its == and != operators, together
 * with matching StaticFunctionInvoker generic instantiations, from a series of parameterless
 * static stubs. Each stub carries Unity's Preserve attribute, so managed code stripping keeps the
 * stub and, with it, the operators and generic types its body uses. Every stub declares its
 * operands as default UnityEngine.Object, so whatever its name prefix, it uses the same
 * UnityEngine.Object operators and one of the same two invoker instantiations. Stubs come in
 * groups that share a name prefix, mostly a triple of conversion, equality and inequality. They
 * share no state and need no call order, since each builds its own locals and invoker.
 */
namespace Unity.VisualScripting.Generated.Aot {
	
	public partial class AotStubs {
		
		
		/// <summary>
		/// Preserve is Unity's attribute for keeping a member through managed code stripping, and
		/// every stub here carries it so the references in its body stay in the build. The BondGdz
		/// group has equality and inequality stubs but no implicit conversion stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondGdz_op_Equality( ) {

			// Operands are typed as UnityEngine.Object and set to default, which is null for this
			// reference type. The declared type, not a real object, is what makes the compiler
			// pick UnityEngine.Object's operator overloads.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Binds to UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null. With both operands null, as here, it evaluates to true.
			System.Boolean result = left == right;
			// The generic arguments list the two parameter types and then the return type,
			// matching the signature of the == operator above, so this instantiation mirrors the
			// operator being referenced.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			// Passes null first, then the two operands in the same order as the generic parameter
			// types.
			invoker.Invoke( null, left , right );
			// A second call with only the null first argument, so the form of Invoke that takes no
			// operands is also referenced on this three-type instantiation.
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// Inequality stubs repeat the equality pattern with != and use the same invoker
		/// instantiation, because != has the same signature of two UnityEngine.Object parameters
		/// and a Boolean result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondGdz_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// UnityEngine.Object's != gives the negation of its ==, so two nulls give false here,
			// while a live object compared with null would give true.
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// First implicit conversion stub. The BondJc group then adds equality and inequality,
		/// giving the triple that most groups below follow.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			// No operator symbol appears. Assigning the UnityEngine.Object to a Boolean local
			// invokes the type's implicit bool conversion, which is true only for a non-null
			// object that has not been destroyed, so the default null here converts to false.
			System.Boolean result = value;
			// The conversion uses the two-type instantiation, with one UnityEngine.Object
			// parameter and a Boolean return, unlike the three-type form used for the binary
			// operators.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			// The first argument is null, followed by the single value being converted.
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Same body as the BondGdz equality stub. Because the operands are declared as
			// UnityEngine.Object, the prefix changes only the stub's name, not which operator is
			// referenced.
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// The BondJg group repeats the conversion, equality and inequality triple unchanged.
		/// Changing the declared type of a local in any stub would change which operator overload
		/// and which invoker instantiation that stub references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			// With a live object this conversion would give true. After Destroy it gives false,
			// even though the C# reference itself is still non-null.
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// BondJgzi keeps the same three-stub layout. As in every group, each stub creates its own
		/// locals and invoker, so none depends on another having run first.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// BondJw group. The stubs are public and static, so they can be referenced without
		/// creating an AotStubs instance.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// Stub names end in op_Implicit, op_Equality and op_Inequality, the metadata names C#
		/// gives to a type's implicit conversion, == and != operators. This naming ties each stub
		/// to the operator its body uses.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// The BondRd group and the BondRp, BondSs, BondTs, BondYm and BondZz groups after it have
		/// bodies identical to the groups above; only the names differ.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// The DragAndDropSystem group also types its operands as UnityEngine.Object, so it
		/// references exactly the same operators and invoker instantiations as the Bond groups,
		/// under another name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// If left held a destroyed object and right were null, this == would still give true,
			// because UnityEngine.Object's equality treats a destroyed object as null.
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// EquipmentManager group. Adding a new group means copying this three-stub body together
		/// with the Preserve attribute, since a stub without Preserve can be removed by code
		/// stripping along with what it references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// Item group. An already destroyed object compared with null gives true under the ==
		/// referenced in these stubs, while System.Object.ReferenceEquals on the same pair gives
		/// false because the reference is non-null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// AudioManager group, with the same conversion, equality and inequality bodies over
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Operand order does not change the result of != here, since both operands are the
			// same default null.
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// The groups whose names begin with TMPro_ use the same UnityEngine.Object bodies as the
		/// groups above. The prefix appears only in the stub name, and the operands still come from
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// Here as in every conversion stub, the invoker carries exactly one operand in its first
		/// call and none in its second.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// TMPro_Examples_Benchmark01 group, with the usual triple of conversion, equality and
		/// inequality stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, left , right );
			invoker.Invoke( null );
		}
		
		/// <summary>
		/// In this declaration of AotStubs, the TMPro_Examples_Benchmark01_UGUI prefix has only its
		/// implicit conversion stub, with no equality or inequality stub beside it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			invoker.Invoke( null, value );
			invoker.Invoke( null );
		}
	}
}
