namespace Unity.VisualScripting.Generated.Aot {
	
	public partial class AotStubs {
		
		
		/// <summary>
		/// Each method in this class is a stub that only has to be compiled, never called. Preserve
		/// keeps it from being removed by managed code stripping. The statements inside it
		/// reference the operators and invoker generics, so ahead-of-time compilation produces
		/// native code for them. Graphs that reach these operators through reflection at runtime
		/// cannot cause that code to be generated on their own.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BondGdz_op_Equality( ) {

			// All values are defaults because only the types in these statements matter. The
			// comparison operators are declared on UnityEngine.Object, so every stub types its
			// operands as UnityEngine.Object, whatever type its method name lists.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Assigning to a local makes the compiler emit a call to UnityEngine.Object's ==
			// operator, and that call is what gets preserved. The value is never read. With both
			// operands null, as here, it would be true.
			System.Boolean result = left == right;
			// Creating the invoker with exactly these type arguments makes
			// StaticFunctionInvoker<Object, Object, Boolean> exist in the build. The arguments
			// must match the operator's signature: two operands, then the Boolean result. A
			// mismatch would keep an instantiation the graph never asks for. The MethodInfo is
			// null because this instance does no real work.
			var InvokerStatic0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			// This call, with the target and both operands, references the Invoke form that takes
			// typed arguments. The target is null because the operator is static.
			InvokerStatic0.Invoke( null, left , right );
			// This call passes only the target, so the other Invoke form is compiled for the same
			// instantiation too. The statements can appear in any order: each one only has to be
			// present.
			InvokerStatic0.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondGdz_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// This is the same pattern for the != operator. With two null operands the result
			// would be false, the inverse of the equality stub.
			System.Boolean result = left != right;
			var InvokerStatic1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic1.Invoke( null, left , right );
			InvokerStatic1.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Implicit( ) {

			// Only one operand is needed here, because the implicit conversion to Boolean takes a
			// single UnityEngine.Object.
			UnityEngine.Object value = default(UnityEngine.Object);
			// This emits UnityEngine.Object's implicit conversion to Boolean, which is false for
			// null and for destroyed objects. That conversion is how a graph tests whether an
			// object still exists. With the null default here it would be false.
			System.Boolean result = value;
			// There are two type arguments, one operand and the Boolean result. This makes it a
			// different instantiation from the one the equality stubs use, so it needs its own
			// stub.
			var InvokerStatic2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic2.Invoke( null, value );
			// The target-only Invoke form is referenced here too, so the conversion keeps both
			// call forms, just like the comparison operators.
			InvokerStatic2.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic3.Invoke( null, left , right );
			InvokerStatic3.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJc_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic4.Invoke( null, left , right );
			InvokerStatic4.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic5 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic5.Invoke( null, value );
			InvokerStatic5.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic6.Invoke( null, left , right );
			InvokerStatic6.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJg_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic7.Invoke( null, left , right );
			InvokerStatic7.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic8 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic8.Invoke( null, value );
			InvokerStatic8.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic9.Invoke( null, left , right );
			InvokerStatic9.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJgzi_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic10.Invoke( null, left , right );
			InvokerStatic10.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic11 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic11.Invoke( null, value );
			InvokerStatic11.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic12.Invoke( null, left , right );
			InvokerStatic12.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondJw_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic13.Invoke( null, left , right );
			InvokerStatic13.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic14 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic14.Invoke( null, value );
			InvokerStatic14.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic15.Invoke( null, left , right );
			InvokerStatic15.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondLy_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic16.Invoke( null, left , right );
			InvokerStatic16.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic17 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic17.Invoke( null, value );
			InvokerStatic17.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic18.Invoke( null, left , right );
			InvokerStatic18.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRd_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic19.Invoke( null, left , right );
			InvokerStatic19.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic20 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic20.Invoke( null, value );
			InvokerStatic20.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic21.Invoke( null, left , right );
			InvokerStatic21.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondRp_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic22.Invoke( null, left , right );
			InvokerStatic22.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic23 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic23.Invoke( null, value );
			InvokerStatic23.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic24.Invoke( null, left , right );
			InvokerStatic24.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondSs_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic25.Invoke( null, left , right );
			InvokerStatic25.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic26 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic26.Invoke( null, value );
			InvokerStatic26.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic27.Invoke( null, left , right );
			InvokerStatic27.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondTs_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic28.Invoke( null, left , right );
			InvokerStatic28.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic29 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic29.Invoke( null, value );
			InvokerStatic29.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic30.Invoke( null, left , right );
			InvokerStatic30.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondYm_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic31.Invoke( null, left , right );
			InvokerStatic31.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic32 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic32.Invoke( null, value );
			InvokerStatic32.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic33.Invoke( null, left , right );
			InvokerStatic33.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void BondZz_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic34.Invoke( null, left , right );
			InvokerStatic34.Invoke( null );
		}
		
		/// <summary>
		/// Each type's stubs keep the three members listed for it in a graph: the Boolean
		/// conversion, ==, and !=. Since all of them compile to the same UnityEngine.Object
		/// operators, stubs for different types differ only in their names.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic35 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic35.Invoke( null, value );
			InvokerStatic35.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic36.Invoke( null, left , right );
			InvokerStatic36.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void DragAndDropSystem_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic37.Invoke( null, left , right );
			InvokerStatic37.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic38 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic38.Invoke( null, value );
			InvokerStatic38.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic39.Invoke( null, left , right );
			InvokerStatic39.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void EquipmentManager_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic40.Invoke( null, left , right );
			InvokerStatic40.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic41 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic41.Invoke( null, value );
			InvokerStatic41.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic42.Invoke( null, left , right );
			InvokerStatic42.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void Item_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic43.Invoke( null, left , right );
			InvokerStatic43.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic44 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic44.Invoke( null, value );
			InvokerStatic44.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic45.Invoke( null, left , right );
			InvokerStatic45.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void AudioManager_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic46.Invoke( null, left , right );
			InvokerStatic46.Invoke( null );
		}
		
		/// <summary>
		/// Types from TextMesh Pro get the same three stubs. Their operands are also typed as
		/// UnityEngine.Object, because the preserved operators are the ones on that base type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic47 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic47.Invoke( null, value );
			InvokerStatic47.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic48.Invoke( null, left , right );
			InvokerStatic48.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_DigitValidator_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic49.Invoke( null, left , right );
			InvokerStatic49.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic50 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic50.Invoke( null, value );
			InvokerStatic50.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic51.Invoke( null, left , right );
			InvokerStatic51.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_PhoneNumberValidator_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic52.Invoke( null, left , right );
			InvokerStatic52.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic53 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic53.Invoke( null, value );
			InvokerStatic53.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic54.Invoke( null, left , right );
			InvokerStatic54.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_TextEventHandler_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic55.Invoke( null, left , right );
			InvokerStatic55.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic56 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic56.Invoke( null, value );
			InvokerStatic56.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Equality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left == right;
			var InvokerStatic57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic57.Invoke( null, left , right );
			InvokerStatic57.Invoke( null );
		}
		
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_op_Inequality( ) {

			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			System.Boolean result = left != right;
			var InvokerStatic58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic58.Invoke( null, left , right );
			InvokerStatic58.Invoke( null );
		}
		
		/// <summary>
		/// The numeric suffix on each invoker local only separates the generated names. It counts
		/// up across the class and has no effect at runtime.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit( ) {

			UnityEngine.Object value = default(UnityEngine.Object);
			System.Boolean result = value;
			var InvokerStatic59 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>( default(System.Reflection.MethodInfo) );
			InvokerStatic59.Invoke( null, value );
			InvokerStatic59.Invoke( null );
		}
	}
}
