/*
 * Keeps UnityEngine.Object's conversion to bool and its == and != operators, plus the
 * StaticFunctionInvoker closed types that wrap them, present in ahead-of-time builds. It does this
 * by writing each one out in a parameterless static method marked [Preserve], so Unity's code
 * stripping keeps the method and everything it references. The methods come in threes (implicit,
 * equality, inequality) under UI, UI Toolkit and EventSystems component names. Every body works on
 * UnityEngine.Object alone, because operators are static members chosen from the operands'
 * declared type. No method reads or writes fields or returns a value, so they can be called in any
 * order or not at all.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UIElements;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Only the UnityEngine.Object conversion is referenced here, even though the method
        /// carries the Slider name, because the local below is typed as UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
            // default(UnityEngine.Object) is null; no instance is needed for the compiler to emit
            // the operator call.
            UnityEngine.Object a = default(UnityEngine.Object);
            // Assigning to the discard keeps the cast as a real call to the conversion while
            // dropping its result; for a null reference Unity's conversion yields false.
            _ = (bool)a;
            // Spelling out the closed type with an Object argument and a bool result makes this
            // instantiation part of the compiled code, instead of something built only at run
            // time.
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The null first argument comes before the single operand, matching the one-parameter
            // conversion being wrapped.
            b.Invoke(null, a);
            // The second call passes only the null argument, so this call form is referenced too.
            b.Invoke(null);
        }
        /// <summary>
        /// The same pattern applied to UnityEngine.Object's == operator, with two operands and an
        /// invoker typed Object, Object, bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // Both operands are null, so Unity's equality returns true here; only the fact that
            // the call is emitted matters.
            _ = a == b;
            // The type arguments list the operator's two parameters in order, followed by its
            // result type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Inequality gets its own method because != compiles to a separate op_Inequality call, not
        /// to a negated ==.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // With both operands null this evaluates to false, the opposite of the equality method
            // above.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Text's conversion resolves to the same UnityEngine.Object operator, so its body matches
        /// the Slider one step for step.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// Text equality; Unity's == also counts a destroyed object as equal to null, though only
        /// null defaults are passed here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Text inequality; the invoker built here has the same closed type as every equality and
        /// inequality method in this class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Text_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Toggle conversion; repeating a closed generic type that Slider already named adds no
        /// second instantiation, since a closed type exists once.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Toggle_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// Toggle equality; because the operands are declared as UnityEngine.Object, the base
        /// operator is the one chosen even under the Toggle name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Toggle_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Toggle inequality, referenced once as a direct != and then through Invoke, first with
        /// both operands and then with the null argument alone.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Toggle_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// ToggleGroup truth test, following the usual order: direct cast, invoker construction,
        /// then the two Invoke calls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// ToggleGroup equality; the default operands make the direct comparison true, and the
        /// result is discarded either way.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// ToggleGroup inequality; like the rest, it takes no parameters, returns nothing and
        /// touches no fields.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseMeshEffect conversion, again going through UnityEngine.Object because the local is
        /// declared with that type, not with BaseMeshEffect.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// BaseMeshEffect equality; the invoker is held in g here, while the conversion methods
        /// keep theirs in b.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseMeshEffect inequality, the same shape as its equality neighbour apart from the
        /// operator written.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Outline conversion; the cast is explicit in source, but C# selects the user-defined
        /// implicit operator for it, which is the op_Implicit this method is named after.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Outline_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// Outline equality between two default references, both null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Outline_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Outline inequality, kept beside the == method so that both operators of the required
        /// pair appear.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Outline_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PositionAsUV1 conversion; the body refers to nothing specific to that name, only to
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// PositionAsUV1 equality; two null operands count as equal under Unity's operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PositionAsUV1 inequality, the last of its three.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Shadow conversion, built from a default reference, so no Shadow instance is ever
        /// created.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Shadow_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// Shadow equality; the first Invoke argument is null and the operands follow in their
        /// declaration order, a then b.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Shadow_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Shadow inequality, passing its operands in the same order as the equality method.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Shadow_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PanelEventHandler comes under UnityEngine.UIElements, imported above, yet its conversion
        /// method still touches only the UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// PanelEventHandler equality; operator choice happens at compile time from the declared
        /// types, so naming a UIElements type changes nothing here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PanelEventHandler inequality, following the same pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PanelRaycaster conversion, the second UIElements name, with a body identical to
        /// PanelEventHandler's.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// PanelRaycaster equality over two null Object references.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PanelRaycaster inequality; != between two nulls gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// EventSystem conversion, the first of the UnityEngine.EventSystems names; the body does
        /// not differ from the UI ones.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// EventSystem equality; a destroyed EventSystem would compare equal to null through this
        /// operator, since it is UnityEngine.Object's.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// EventSystem inequality, completing its trio.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// EventTrigger conversion; a null or destroyed reference converts to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// EventTrigger equality, keeping the direct == call and its invoker together in one
        /// method.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// EventTrigger inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseInput conversion, again using UnityEngine.Object as the operand type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// BaseInput equality with two defaults.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseInput inequality, the negated comparison for the same pair.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseInputModule conversion; the invoker type is the two-argument one shared by all
        /// conversion methods.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// BaseInputModule equality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseInputModule inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PointerInputModule conversion, built the same way as the BaseInputModule one.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// PointerInputModule equality; the invoker is constructed with null and then called twice
        /// in a fixed order.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PointerInputModule inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// StandaloneInputModule conversion to bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// StandaloneInputModule equality over null operands, which yields true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// StandaloneInputModule inequality, yielding false for the same operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseRaycaster conversion, routed through UnityEngine.Object like the raycaster names
        /// that follow.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// BaseRaycaster equality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// BaseRaycaster inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Physics2DRaycaster conversion, with the body unchanged.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// Physics2DRaycaster equality; only the method name distinguishes it from the
        /// BaseRaycaster one.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// Physics2DRaycaster inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PhysicsRaycaster conversion, the last conversion method in this class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            _ = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> b = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// PhysicsRaycaster equality, the final == reference.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
        /// <summary>
        /// PhysicsRaycaster inequality, ending the series; its body is the same as every other
        /// inequality method.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // Two nulls are not unequal, so the discarded result is false.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            g.Invoke(null, a, b);
            g.Invoke(null);
        }
    }
}
