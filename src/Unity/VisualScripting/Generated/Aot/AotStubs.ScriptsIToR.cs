/*
 * Keeps UnityEngine.Object's equality, inequality and bool-conversion operators, and the
 * StaticFunctionInvoker generic types closed over them, referenced so that an ahead-of-time build,
 * which compiles only what it sees used, includes them. Each parameterless static method declares
 * null UnityEngine.Object locals and evaluates one operator on them into a local that is never
 * read. It then builds a StaticFunctionInvoker whose type arguments are UnityEngine.Object
 * operands and a System.Boolean result, and calls Invoke on it twice. The methods share no state,
 * return nothing and do not call each other, so their order does not matter. Every body touches
 * only UnityEngine.Object, whatever type name opens the method's name.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// PreserveAttribute tells Unity's managed code stripping to keep this method even though
		/// nothing calls it. Without it the stripper could remove the method, and with it the only
		/// reference to the operator and the invoker type inside.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageFillCalculator_op_Inequality()
		{
			// The locals are typed UnityEngine.Object rather than object so that != binds to
			// UnityEngine.Object's overloaded operator. With object-typed locals the comparison
			// would be plain reference inequality, and the Unity operator would not be referenced
			// at all.
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// With both operands null, Unity's != gives false. The result goes into a local that
			// is never read, because only the reference to the operator matters.
			var op_184 = variable_a != variable_b;
			// The type arguments are the two UnityEngine.Object operands followed by the
			// System.Boolean result, matching the operator's signature. The constructor argument
			// is null in every stub.
			var global_AotStubs_op155 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The first Invoke argument is null because an operator is static and has no target
			// instance; the two operands follow it.
			global_AotStubs_op155.Invoke(null, variable_a, variable_b);
			// Invoke is also called with only the target, so this second call form on the same
			// closed invoker type is referenced as well.
			global_AotStubs_op155.Invoke(null);
		}

		/// <summary>
		/// C# compiles == into a static method named op_Equality, != into op_Inequality and a
		/// user-defined implicit conversion into op_Implicit, which is where these method-name
		/// suffixes come from. Each is a separate method, so keeping one does not keep the others,
		/// and every form needs its own stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageReplicator_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// The (System.Boolean) cast binds to UnityEngine.Object's user-defined implicit
			// conversion to bool. For the null local it gives false, the same answer Unity gives
			// for a destroyed object.
			var op_81 = (System.Boolean)variable_a;
			// StaticFunctionInvoker<UnityEngine.Object, System.Boolean> is a different closed
			// generic type from the three-argument one used for comparisons, so it has to be named
			// separately.
			var global_AotStubs_op81 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op81.Invoke(null, variable_a);
			global_AotStubs_op81.Invoke(null);
		}
		/// <summary>
		/// This is the equality counterpart. Two nulls compare equal, so the discarded result is
		/// true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageReplicator_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// Unity's == treats a destroyed object as equal to null. That behaviour lives in this
			// overloaded operator rather than in reference comparison, so the operator method
			// itself is what has to be referenced.
			var op_126 = variable_a == variable_b;
			// Equality and inequality close StaticFunctionInvoker over the same type arguments.
			// Naming that closed type in several methods is harmless: it is still one generic
			// instantiation.
			var global_AotStubs_op126 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op126.Invoke(null, variable_a, variable_b);
			global_AotStubs_op126.Invoke(null);
		}
		/// <summary>
		/// This matches ImageFillCalculator_op_Inequality line for line; only the local names
		/// differ. Their numeric suffixes have no effect on behaviour.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageReplicator_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_143 = variable_a != variable_b;
			var global_AotStubs_op143 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op143.Invoke(null, variable_a, variable_b);
			global_AotStubs_op143.Invoke(null);
		}
		/// <summary>
		/// The ImageRow stubs repeat the Implicit, Equality, Inequality sequence. Renaming a method
		/// does not change what it keeps, because PreserveAttribute applies to whatever method
		/// carries it.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageRow_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// If variable_a were typed object, this cast would compile as an unboxing conversion
			// instead of a call to Unity's operator, and it would throw on null. The
			// UnityEngine.Object type is what selects the operator.
			var op_82 = (System.Boolean)variable_a;
			var global_AotStubs_op82 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op82.Invoke(null, variable_a);
			global_AotStubs_op82.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageRow_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// Traced: null == null under Unity's operator gives true, so op_127 holds true.
			var op_127 = variable_a == variable_b;
			var global_AotStubs_op127 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op127.Invoke(null, variable_a, variable_b);
			global_AotStubs_op127.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ImageRow_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_164 = variable_a != variable_b;
			var global_AotStubs_op164 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op164.Invoke(null, variable_a, variable_b);
			global_AotStubs_op164.Invoke(null);
		}
		/// <summary>
		/// The method name begins with KeyboardInputReceiver, but the body converts only a
		/// UnityEngine.Object. No member of a type with that name is referenced here.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void KeyboardInputReceiver_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_98 = (System.Boolean)variable_a;
			// System.Boolean is a value type, so an ahead-of-time compiler cannot serve this
			// instantiation with code shared among reference-type instantiations. An explicit
			// mention such as this gives it a concrete instantiation to compile.
			var global_AotStubs_op98 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op98.Invoke(null, variable_a);
			global_AotStubs_op98.Invoke(null);
		}
		/// <summary>
		/// Nothing here depends on evaluating the operator before building the invoker. The two
		/// steps are independent and could be swapped without changing what is referenced.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void KeyboardInputReceiver_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_178 = variable_a == variable_b;
			var global_AotStubs_op178 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op178.Invoke(null, variable_a, variable_b);
			global_AotStubs_op178.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void KeyboardInputReceiver_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_118 = variable_a != variable_b;
			var global_AotStubs_op118 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op118.Invoke(null, variable_a, variable_b);
			global_AotStubs_op118.Invoke(null);
		}
		/// <summary>
		/// Local names reuse numbers seen elsewhere; op_345 also appears in
		/// ProfileController_op_Implicit. Locals are scoped to their method, so the repeats do not
		/// clash.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void LayoutBuilder_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_345 = (System.Boolean)variable_a;
			var global_AotStubs_op345 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op345.Invoke(null, variable_a);
			global_AotStubs_op345.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void LayoutBuilder_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// Worked value: with variable_a and variable_b both null, op_490 is true.
			var op_490 = variable_a == variable_b;
			var global_AotStubs_op490 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op490.Invoke(null, variable_a, variable_b);
			global_AotStubs_op490.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void LayoutBuilder_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_181 = variable_a != variable_b;
			var global_AotStubs_op181 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op181.Invoke(null, variable_a, variable_b);
			global_AotStubs_op181.Invoke(null);
		}
		/// <summary>
		/// Changing the type arguments of any invoker changes which closed generic type is kept.
		/// Keep them aligned with the operator: two UnityEngine.Object operands and a Boolean
		/// result for comparisons, and one UnityEngine.Object and a Boolean for the conversion.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainMenuButton_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_435 = (System.Boolean)variable_a;
			var global_AotStubs_op435 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op435.Invoke(null, variable_a);
			global_AotStubs_op435.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainMenuButton_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_219 = variable_a == variable_b;
			var global_AotStubs_op219 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op219.Invoke(null, variable_a, variable_b);
			global_AotStubs_op219.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainMenuButton_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_134 = variable_a != variable_b;
			var global_AotStubs_op134 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op134.Invoke(null, variable_a, variable_b);
			global_AotStubs_op134.Invoke(null);
		}
		/// <summary>
		/// The value returned by Invoke is discarded too; each call is there only so that its call
		/// form appears.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainUIController_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// Worked value: op_174 is false, since a null UnityEngine.Object converts to false.
			var op_174 = (System.Boolean)variable_a;
			var global_AotStubs_op174 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op174.Invoke(null, variable_a);
			global_AotStubs_op174.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainUIController_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_410 = variable_a == variable_b;
			var global_AotStubs_op410 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op410.Invoke(null, variable_a, variable_b);
			global_AotStubs_op410.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MainUIController_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_202 = variable_a != variable_b;
			var global_AotStubs_op202 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op202.Invoke(null, variable_a, variable_b);
			global_AotStubs_op202.Invoke(null);
		}
		/// <summary>
		/// Each method allocates its invoker as a local that becomes unreachable on return, so
		/// nothing is carried between methods or across repeated calls.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapBuilder_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_459 = (System.Boolean)variable_a;
			var global_AotStubs_op459 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op459.Invoke(null, variable_a);
			global_AotStubs_op459.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapBuilder_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_506 = variable_a == variable_b;
			var global_AotStubs_op506 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op506.Invoke(null, variable_a, variable_b);
			global_AotStubs_op506.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapBuilder_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_330 = variable_a != variable_b;
			var global_AotStubs_op330 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op330.Invoke(null, variable_a, variable_b);
			global_AotStubs_op330.Invoke(null);
		}
		/// <summary>
		/// The stubs take no parameters and build their operands from null literals, so each one
		/// compiles and stands alone without a caller supplying real objects.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapOverlay_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_479 = (System.Boolean)variable_a;
			var global_AotStubs_op479 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op479.Invoke(null, variable_a);
			global_AotStubs_op479.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapOverlay_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_526 = variable_a == variable_b;
			var global_AotStubs_op526 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op526.Invoke(null, variable_a, variable_b);
			global_AotStubs_op526.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MapOverlay_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_350 = variable_a != variable_b;
			var global_AotStubs_op350 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op350.Invoke(null, variable_a, variable_b);
			global_AotStubs_op350.Invoke(null);
		}
		/// <summary>
		/// To add a stub for another name, copy the whole set. The Implicit form uses the
		/// two-argument invoker, and the Equality and Inequality forms use the three-argument one.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Movable_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_265 = (System.Boolean)variable_a;
			var global_AotStubs_op265 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op265.Invoke(null, variable_a);
			global_AotStubs_op265.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Movable_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// op_268 is true for the two null operands.
			var op_268 = variable_a == variable_b;
			var global_AotStubs_op268 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op268.Invoke(null, variable_a, variable_b);
			global_AotStubs_op268.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Movable_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_146 = variable_a != variable_b;
			var global_AotStubs_op146 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op146.Invoke(null, variable_a, variable_b);
			global_AotStubs_op146.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MovableUI_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_163 = (System.Boolean)variable_a;
			var global_AotStubs_op163 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op163.Invoke(null, variable_a);
			global_AotStubs_op163.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MovableUI_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// op_330 shares its suffix with a != result in MapBuilder_op_Inequality, but here it
			// holds the == result, which is true for two nulls. The suffix is not tied to the
			// operator.
			var op_330 = variable_a == variable_b;
			var global_AotStubs_op330 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op330.Invoke(null, variable_a, variable_b);
			global_AotStubs_op330.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MovableUI_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_190 = variable_a != variable_b;
			var global_AotStubs_op190 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op190.Invoke(null, variable_a, variable_b);
			global_AotStubs_op190.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindow_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_419 = (System.Boolean)variable_a;
			var global_AotStubs_op419 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op419.Invoke(null, variable_a);
			global_AotStubs_op419.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindow_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_465 = variable_a == variable_b;
			var global_AotStubs_op465 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op465.Invoke(null, variable_a, variable_b);
			global_AotStubs_op465.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindow_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// For the two nulls, op_432 is false, the inverse of the equality result in
			// MoveWindow_op_Equality.
			var op_432 = variable_a != variable_b;
			var global_AotStubs_op432 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op432.Invoke(null, variable_a, variable_b);
			global_AotStubs_op432.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindowController_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_64 = (System.Boolean)variable_a;
			var global_AotStubs_op64 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op64.Invoke(null, variable_a);
			global_AotStubs_op64.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindowController_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_447 = variable_a == variable_b;
			var global_AotStubs_op447 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op447.Invoke(null, variable_a, variable_b);
			global_AotStubs_op447.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoveWindowController_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_79 = variable_a != variable_b;
			var global_AotStubs_op79 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op79.Invoke(null, variable_a, variable_b);
			global_AotStubs_op79.Invoke(null);
		}
		/// <summary>
		/// With every operand null, the three MyTestScript stubs give fixed values whenever they
		/// run: equality true, inequality false, conversion false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MyTestScript_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_137 = (System.Boolean)variable_a;
			var global_AotStubs_op137 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op137.Invoke(null, variable_a);
			global_AotStubs_op137.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MyTestScript_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_514 = variable_a == variable_b;
			var global_AotStubs_op514 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op514.Invoke(null, variable_a, variable_b);
			global_AotStubs_op514.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MyTestScript_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_55 = variable_a != variable_b;
			var global_AotStubs_op55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op55.Invoke(null, variable_a, variable_b);
			global_AotStubs_op55.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PanelController_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// As in the other Implicit stubs, a single operand is enough because the conversion is
			// unary; no second local is declared.
			var op_307 = (System.Boolean)variable_a;
			var global_AotStubs_op307 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op307.Invoke(null, variable_a);
			global_AotStubs_op307.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PanelController_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_273 = variable_a == variable_b;
			var global_AotStubs_op273 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op273.Invoke(null, variable_a, variable_b);
			global_AotStubs_op273.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PanelController_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_168 = variable_a != variable_b;
			var global_AotStubs_op168 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op168.Invoke(null, variable_a, variable_b);
			global_AotStubs_op168.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProcessMonitor_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_355 = (System.Boolean)variable_a;
			var global_AotStubs_op355 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op355.Invoke(null, variable_a);
			global_AotStubs_op355.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProcessMonitor_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// op_447 here and in MoveWindowController_op_Equality both hold an == result. Each is
			// a separate local in its own method.
			var op_447 = variable_a == variable_b;
			var global_AotStubs_op447 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op447.Invoke(null, variable_a, variable_b);
			global_AotStubs_op447.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProcessMonitor_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_195 = variable_a != variable_b;
			var global_AotStubs_op195 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op195.Invoke(null, variable_a, variable_b);
			global_AotStubs_op195.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProfileController_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_345 = (System.Boolean)variable_a;
			var global_AotStubs_op345 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op345.Invoke(null, variable_a);
			global_AotStubs_op345.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProfileController_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_418 = variable_a == variable_b;
			var global_AotStubs_op418 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op418.Invoke(null, variable_a, variable_b);
			global_AotStubs_op418.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProfileController_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// The inequality result op_465 is false for two nulls. Its suffix matches an equality
			// local in MoveWindow_op_Equality, which holds true.
			var op_465 = variable_a != variable_b;
			var global_AotStubs_op465 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op465.Invoke(null, variable_a, variable_b);
			global_AotStubs_op465.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void QuareroUIBase_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// Only the variable's static type decides which conversion the cast calls, so the
			// value (null here) does not affect what gets referenced.
			var op_381 = (System.Boolean)variable_a;
			var global_AotStubs_op381 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op381.Invoke(null, variable_a);
			global_AotStubs_op381.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void QuareroUIBase_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_173 = variable_a == variable_b;
			var global_AotStubs_op173 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op173.Invoke(null, variable_a, variable_b);
			global_AotStubs_op173.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void QuareroUIBase_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_397 = variable_a != variable_b;
			var global_AotStubs_op397 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op397.Invoke(null, variable_a, variable_b);
			global_AotStubs_op397.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReceiverScript_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// The cast result op_365 is false for the null operand and is never read afterwards.
			var op_365 = (System.Boolean)variable_a;
			var global_AotStubs_op365 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op365.Invoke(null, variable_a);
			global_AotStubs_op365.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReceiverScript_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_214 = variable_a == variable_b;
			var global_AotStubs_op214 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op214.Invoke(null, variable_a, variable_b);
			global_AotStubs_op214.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReceiverScript_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_422 = variable_a != variable_b;
			var global_AotStubs_op422 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op422.Invoke(null, variable_a, variable_b);
			global_AotStubs_op422.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReplicatorComponentInspector_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			var op_194 = (System.Boolean)variable_a;
			var global_AotStubs_op194 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op194.Invoke(null, variable_a);
			global_AotStubs_op194.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReplicatorComponentInspector_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// Equality here gives true for the null pair, in the same form as the other Equality
			// stubs.
			var op_504 = variable_a == variable_b;
			var global_AotStubs_op504 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op504.Invoke(null, variable_a, variable_b);
			global_AotStubs_op504.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ReplicatorComponentInspector_op_Inequality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			var op_484 = variable_a != variable_b;
			var global_AotStubs_op484 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op484.Invoke(null, variable_a, variable_b);
			global_AotStubs_op484.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RMImage_op_Implicit()
		{
			UnityEngine.Object variable_a = null;
			// The RMImage stubs follow the same pattern as the rest. op_107 ends up false for the
			// null operand.
			var op_107 = (System.Boolean)variable_a;
			var global_AotStubs_op107 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op107.Invoke(null, variable_a);
			global_AotStubs_op107.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RMImage_op_Equality()
		{
			UnityEngine.Object variable_a = null;
			UnityEngine.Object variable_b = null;
			// op_42 is true, because Unity's == reports two null references as equal.
			var op_42 = variable_a == variable_b;
			var global_AotStubs_op42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			global_AotStubs_op42.Invoke(null, variable_a, variable_b);
			global_AotStubs_op42.Invoke(null);
		}
	}
}
