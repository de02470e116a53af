/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and the matching
 * StaticFunctionInvoker generic instantiations referenced by concrete code, so that an
 * ahead-of-time build has them compiled. Every method carries Unity's Preserve attribute, which
 * stops managed code stripping from removing it even though no result is ever used. Each body has
 * one of three shapes: a bool cast of one Object, an equality test of two, or an inequality test
 * of two. Each shape then builds an invoker of matching signature and calls two Invoke overloads
 * on it. The methods share no state and need no call order; each works only on its own
 * default-valued locals.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;


namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The name mentions UIBehaviour, but the local is typed UnityEngine.Object, so the
        /// conversion this method references is the one declared on UnityEngine.Object. Every later
        /// method that names another type uses the same local type and so produces the same
        /// references.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            // default for a reference type is null, so Arg0 starts as null; its value only matters
            // if the method is actually called.
            UnityEngine.Object Arg0 = default;
            // The discard assignment is needed because a bare cast is not a valid C# statement
            // (error CS0201). The cast still compiles to a call of Unity's implicit bool operator,
            // which returns false for the null Arg0.
            _ = (System.Boolean)Arg0;
            // Generic arguments list the operand type first and the result last, so <Object,
            // Boolean> matches the one-operand conversion's signature. Only default is passed to
            // the constructor.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // References the Invoke overload that takes default followed by one operand. The
            // operand count here must match the single parameter type given to the invoker.
            invoker.Invoke(default, Arg0);
            // References the overload that takes default alone, so both call shapes exist for this
            // instantiation. Deleting either line removes this method's reference to that
            // overload.
            invoker.Invoke(default);
        }
        /// <summary>
        /// Binary form of the conversion stub above: two Object locals, the == operator, and a
        /// three-argument invoker type whose last argument is the bool result.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            // Null, as in the conversion stub; together with Arg1 it gives two null operands.
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            // The parentheses only group the operands. The overload is picked from the static type
            // UnityEngine.Object, and Unity's == treats two nulls as equal, so this would yield
            // true.
            _ = (Arg0) == (Arg1);
            // Two parameter types then bool: this closed generic type differs from the
            // conversion's <Object, Boolean>, so it is a separate instantiation that needs its own
            // reference.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            // The operands are passed in the same order as the operator uses them, Arg0 then Arg1,
            // after the leading default.
            invoker.Invoke(default, Arg0, Arg1);
            // Same single-argument call shape as the conversion stub, but on the three-argument
            // instantiation, so it is a separate reference.
            invoker.Invoke(default);
        }
        /// <summary>
        /// Mirror of the equality stub using != instead. With both operands null, Unity's operator
        /// would return false, the negation of the equality case.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            // Another discard is needed for the same reason as with ==: a comparison alone cannot
            // stand as a statement.
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// The body matches the UIBehaviour conversion stub line for line; only the method name
        /// differs, and nothing in the body reads that name.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub identical to the UIBehaviour one; the invoker type built here is the same
        /// closed generic as at the earlier == method.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Same inequality body as before. Each stub is self-contained, so deleting one group
        /// leaves the others unchanged.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextContainer_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Method names only label the stubs. Renaming one changes nothing it references, but any
        /// caller that looks it up by name would no longer find it.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            // The static type of Arg0 decides which conversion binds. If this local were given a
            // type declaring its own bool operator, that operator would be referenced instead.
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Unity's == also reports a destroyed object as equal to null; that runtime behaviour
        /// belongs to the operator referenced here, not to this stub.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub as before; the result is discarded, so nothing depends on the false it
        /// would produce for two nulls.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshPro_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub again; the local, cast and invoker instantiation are the same as in
        /// every other _op_Implicit method in the class.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            // Each invoker is a local that goes out of scope when the method returns; no instance
            // is stored in a field or shared between stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub; like the others it is public, static, parameterless and void, so it can
        /// be called without any setup or arguments.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub with the same Object operands; it binds to UnityEngine.Object's !=
        /// whatever type the name mentions.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TextMeshProUGUI_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub. Preserve sits on each method on its own, so removing it from one stub
        /// exposes only that stub to stripping.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub; the two Invoke calls must stay in the order they appear only in the sense
        /// that both are present, since neither result is used.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub; its invoker type is the same three-argument instantiation used by every
        /// equality and inequality stub in the class.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; the single operand gives a two-argument invoker type, distinct from the
        /// three-argument form used by the binary stubs.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub identical in effect to the earlier ones; keeping several copies adds no
        /// new generic instantiation.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub, following the same two-null-operands pattern.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; Arg0 is again null, so a call would evaluate to false before the
        /// invoker is built.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub; a call would evaluate null == null as true and then build its invoker
        /// with default.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub. Adding a stub for another type only needs this same body under a new
        /// Preserve-marked method name.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub matching the earlier ones.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Equality stub matching the earlier ones.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub matching the earlier ones.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; the explicit cast syntax calls the implicit operator, just as writing
        /// bool b = Arg0 would.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub; the != used here is a separate operator method from ==, which is why it
        /// has its own stub.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; the generic argument order, operand then result, must match the
        /// invoker's definition.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Inequality stub in the same three-line pattern: locals, discarded comparison, invoker
        /// calls.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub named after a window type; the referenced operator is still
        /// UnityEngine.Object's bool conversion.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; the body is the same as before.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for another named type; its body is the same.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; its generic instantiation is the same as the one at the top of the
        /// class.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Settings_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub; like the others, it has no branches, loops or input, so it behaves the
        /// same on every call.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub, identical in body.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub, identical in body.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub, identical in body.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// Conversion stub, identical in body.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) == (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            UnityEngine.Object Arg0 = default;
            UnityEngine.Object Arg1 = default;
            _ = (Arg0) != (Arg1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0, Arg1);
            invoker.Invoke(default);
        }
        /// <summary>
        /// This group has only the conversion stub; its body is identical to every other
        /// _op_Implicit method here.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve] 
        public static void TMPro_TMP_Text_op_Implicit()
        {
            UnityEngine.Object Arg0 = default;
            // With Arg0 null, the conversion returns false, and the discard drops it as in every
            // other conversion stub.
            _ = (System.Boolean)Arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(default, Arg0);
            // Last reference in the class: the single-argument Invoke shape on the <Object,
            // Boolean> instantiation.
            invoker.Invoke(default);
        }
    }
}
