/*
 * Holds parameterless static stubs that each reference one of UnityEngine.Object's comparison
 * operators or its bool conversion, both as a direct C# expression and through a closed
 * StaticFunctionInvoker type, so an ahead-of-time build contains that code. Nothing here shares
 * state or needs a call order: every stub works only on local nulls, discards its results, and is
 * independent of the others. The method-name prefixes vary, but each body touches only
 * UnityEngine.Object, since the operators used are declared there and inherited by derived types.
 * The Preserve attribute on each method keeps it in builds where managed code stripping would
 * otherwise remove unreferenced methods.
 */
using System;
using System.Runtime;
using System.Reflection.Emit;
using Unity.VisualScripting;
using UnityEngine.Scripting;
using Unity.VisualScripting.FullSerializer;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve stops managed code stripping from removing this method, and with it the
		/// operator and invoker references in its body, which are all the method contributes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RMImage_op_Inequality()
		{
			// Both operands are declared as UnityEngine.Object, not object, so the != below binds
			// to Unity's overloaded operator rather than a plain reference comparison.
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// C# rejects a bare comparison as a statement, so the result must go somewhere; cmp
			// holds it and is never read. With both operands null, Unity's inequality gives false.
			var cmp = g2 != g3;
			// Type arguments list the operator's parameter types first and its return type last,
			// here two UnityEngine.Object operands yielding System.Boolean; the constructor
			// argument is null, and the closed generic type is what this line puts into the build.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The target is null because the operator is static; the two operands follow in
			// declaration order.
			invoker.Invoke(null, g2, g3);
			// This second call passes only the target, so a second Invoke call shape is referenced
			// as well; like the first, its return value is dropped.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit stubs cover UnityEngine.Object's conversion to bool, the one an if statement or
		/// a ! on a Unity object relies on, so the invoker needs one parameter type plus the return
		/// type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RMMenu_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			// The explicit cast names the conversion directly; for this null g2 it gives false, as
			// it does for an object Unity has already destroyed.
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// A single operand follows the null target, matching the one-parameter invoker
			// declared above.
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality mirrors the inequality stub in operand types and invoker shape; only the
		/// operator differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RMMenu_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// Traced with these locals, Unity's == on null and null returns true, and the result
			// is discarded.
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Should a stub target another operand type, the locals and the invoker's type arguments
		/// have to change together, or the kept instantiation will not match the expression above
		/// it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RMMenu_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Despite the prefix, the body references UnityEngine.Object only, because the conversion
		/// is declared there and inherited by derived types.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AbilityFormatterInspector_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Operands are locals set to null, so the stub needs no scene, asset or live object, and
		/// its outcome does not depend on program state.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AbilityFormatterInspector_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void AbilityFormatterInspector_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// null != null under Unity's operator is false, the negation of the equality result.
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HelltideTracker_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			// Two type arguments, UnityEngine.Object then System.Boolean, describe one input and
			// one result; System.Boolean is the same type as bool.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HelltideTracker_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			// Each stub creates its own invoker and lets it go out of scope on return; nothing is
			// cached or shared between calls or between stubs.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HelltideTracker_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			// No exception handling surrounds either Invoke, so if the stub were ever run, any
			// exception from the invoker would reach its caller.
			invoker.Invoke(null);
		}

		/// <summary>
		/// The method is static, parameterless and void, so referencing it needs no AotStubs
		/// instance and no arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TransparentWindow_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TransparentWindow_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// var infers bool for cmp, since Unity's == returns bool.
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void TransparentWindow_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// Unity declares == and != as a pair, and most prefixes here carry matching equality
			// and inequality stubs for the same reason.
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Each Implicit stub is independent of the comparison stubs under the same prefix;
		/// removing one leaves the others' references intact.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void WebpageReader_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void WebpageReader_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// The expression is evaluated before the invoker is built, but since neither touches
			// shared state the order within the body carries no meaning.
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void WebpageReader_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// The invoker below is typed to the exact operand and return types the != here uses,
			// keeping the two references consistent.
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Every stub is parameterless, so two stubs cannot share a name through overloading; each
		/// prefix and operator pair needs its own unique method name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void StartService_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void StartService_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void StartService_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// With one live object and one null, != would give true; here both are null, so it
			// gives false.
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SupportPanelController_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SupportPanelController_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SupportPanelController_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The attribute is written fully qualified although UnityEngine.Scripting is imported;
		/// both forms name the same Preserve attribute.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UpdateHotkeyMenu_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UpdateHotkeyMenu_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UpdateHotkeyMenu_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The body does not depend on the prefix, so a stub for another UnityEngine.Object-derived
		/// type is the same body under a new name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Assets_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Assets_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// Unity's == also treats a destroyed object as equal to null, so a destroyed g2
			// against a null g3 would give true, the same as the two nulls here.
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Assets_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_Sprite_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			// A live, undestroyed object would convert to true; the stub only ever sees null, so
			// the cast yields false every time it runs.
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_Sprite_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_Sprite_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_UI_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_UI_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			// Equality's invoker has the same three type arguments as inequality's, so the closed
			// generic type is identical and both stubs reference it.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_Utils_Button_UI_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollow_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollow_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollow_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			// Nothing checks cmp or the Invoke results, so no path in any stub branches on an
			// operator outcome.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollowSetup_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollowSetup_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_CameraFollowSetup_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_ComponentActions_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_ComponentActions_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_ComponentActions_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_PositionRendererSorter_op_Implicit()
		{
			// The single null operand stands for any UnityEngine.Object-derived instance, since
			// the conversion takes the base type.
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_PositionRendererSorter_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CodeMonkey_MonoBehaviours_PositionRendererSorter_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// UnityEngine.UI.Button derives from UnityEngine.Object through MonoBehaviour, so its
		/// comparisons and bool tests resolve to the operators referenced here.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Button_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Button_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Button_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Dropdown follows the same inheritance chain to UnityEngine.Object, so its three stubs
		/// are textually identical to the Button ones under different names.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Dropdown_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Dropdown_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Dropdown_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Graphic is abstract, yet it still inherits UnityEngine.Object's conversion; the stub
		/// never needs an instance of it, only the base type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Graphic_op_Implicit()
		{
			UnityEngine.Object g2 = null;
			var cmp = (bool)g2;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Graphic_op_Equality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			var cmp = g2 == g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Graphic_op_Inequality()
		{
			UnityEngine.Object g2 = null;
			UnityEngine.Object g3 = null;
			// Last stub in the class: the same null inequality trace, false, with both Invoke
			// shapes referenced afterwards.
			var cmp = g2 != g3;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker.Invoke(null, g2, g3);
			invoker.Invoke(null);
		}
	}
}
