/*
 * Declares static stubs, each marked [Preserve], that name one UnityEngine.Object operator (the
 * bool conversion, == or !=). Each stub names it once as a plain expression and once through a
 * StaticFunctionInvoker closed over that operator's parameter and result types, so the operators
 * and the closed generic types stay in an ahead-of-time build. Every stub uses only its own null
 * locals and shares no state with any other stub. The stubs come in sets of three per UI type
 * name, always ordered conversion, equality, inequality. All operands are typed
 * UnityEngine.Object, so every stub binds to UnityEngine.Object's own operators, whatever type its
 * name carries.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Pairs the bool conversion with an invoker of one UnityEngine.Object parameter and a bool
        /// result. The attribute keeps code stripping from removing this method, and with it the
        /// operator and generic references in its body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            // A null value is enough because the body only has to name the operator and the
            // generic types. Unity's bool conversion reads null as false, so result here is false.
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            // target stays null. The invoker is built from method alone, and target only reaches
            // the two Invoke calls below.
            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The type arguments follow the operator's signature: the UnityEngine.Object parameter
            // first, the bool result last. This yields the closed generic type the stub needs
            // referenced.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            // Both Invoke forms are written out, one with the operand and one with the target
            // alone, so each call shape on this closed invoker type is referenced.
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Same layout as the conversion stub but for ==. Its two UnityEngine.Object operands add a
        /// second type argument ahead of bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Both sides are null, so Unity's == gives true. That operator also treats a destroyed
            // object as equal to null, which plain reference comparison would not.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // Three type arguments: the left operand type, the right operand type, then the bool
            // result, matching the equality operator's two parameters.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            // After the target, the operands go in operator order, lhs then rhs.
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Mirrors the equality stub for !=. The invoker type is the same three-argument closure;
        /// only the direct expression differs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // With both operands null this is false, the negation of the == result in the stub
            // above.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Starts the Image set. obj is typed UnityEngine.Object rather than Image, so the cast
        /// binds to UnityEngine.Object's conversion and the invoker matches the GraphicRaycaster
        /// one exactly.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // A destroyed Image held in obj would also convert to false here, because Unity's
            // conversion checks the underlying native object and not only the managed reference.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Both operands are UnityEngine.Object, so == resolves to UnityEngine.Object's operator,
        /// not to any overload a UI type might declare.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Worked case: one side an alive object and the other null gives false; as written,
            // null against null gives true.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for the Image name. Its body is identical to every other != stub, since
        /// nothing in it depends on the UI type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Worked case: lhs an alive object and rhs null gives true; both null, as written,
            // gives false.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Starts the InputField set. Each of the three stubs has its own null locals, so their
        /// order in the class does not affect their results.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The closed type is StaticFunctionInvoker<UnityEngine.Object, bool>, the same one
            // every conversion stub in this class builds.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for InputField. Changing the operand types here to a UI subtype would still
        /// bind to UnityEngine.Object's == by inheritance, unless that subtype declares its own
        /// operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Reference equality alone would give true for two nulls as well. The difference from
            // Unity's operator only shows with destroyed objects.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for InputField, the third and last stub of this set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Unity's != is the negation of its ==, so for any pair exactly one of the two stubs'
            // expressions is true.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// AspectRatioFitter set. To cover another UI type name, copy one trio like this and change
        /// only the method names, since the bodies are written against UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The same MethodInfo-only construction is used here, and this stub builds no invoker
            // over a UI-specific type.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for AspectRatioFitter; the method names must stay unique within the partial
        /// class, or the class will not compile.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            // method is a null local of type MethodInfo. The invoker takes it as its only
            // constructor argument.
            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for AspectRatioFitter, with the same three-argument invoker as the equality
        /// stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The generic arguments must stay in this order. Swapping the bool to the front would
            // close over a different type than the operator's signature.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// CanvasScaler set, laid out like every set: conversion, then equality, then inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // The conversion is written as an explicit cast even though the operator is implicit.
            // The cast still calls the same operator, and the result is a bool.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for CanvasScaler; lhs and rhs are separate locals so the operator receives two
        /// distinct operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Two nulls compare equal here, so result is true.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for CanvasScaler; as written, with two null operands, the direct expression
        /// yields false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// ContentSizeFitter set; this conversion stub repeats the single-parameter invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // An alive component in obj would make result true; null or destroyed makes it false.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for ContentSizeFitter, again closing the invoker over two UnityEngine.Object
        /// parameters and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for ContentSizeFitter.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Worked case: two distinct alive objects give true, the same alive object on both
            // sides gives false.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// GridLayoutGroup set; this conversion stub is one of several with the same body, each
        /// kept in the build by its own [Preserve] attribute.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The one-parameter closure takes exactly two type arguments, one for the operand and
            // one for the result.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for GridLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Unity's == is static and takes both operands as parameters, which is why the invoker
            // is static-style with two inputs.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for GridLayoutGroup, last of its set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// HorizontalLayoutGroup set, conversion first as in every set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // Same closed invoker type as in all the other conversion stubs, built with no
            // type-specific argument.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for HorizontalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for HorizontalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Null against null gives false here.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// HorizontalOrVerticalLayoutGroup set; the longer name changes nothing in the body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // Null obj gives a false result.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for HorizontalOrVerticalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for HorizontalOrVerticalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// LayoutElement set; its conversion stub has the same one-parameter pattern as the others.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // obj is declared and read in the same stub and never assigned a non-null value, so
            // result stays false.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for LayoutElement.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for LayoutElement.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // A three-argument closure, identical to the equality stub's invoker type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// LayoutGroup set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for LayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Operands are compared by Unity's rules, so a destroyed object and null count as
            // equal.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for LayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// VerticalLayoutGroup set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // This gives false for null, the same as every other conversion stub.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for VerticalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for VerticalLayoutGroup.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Both operands are null, so this is false.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Mask set, conversion stub with the one-parameter invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // A destroyed Mask would read as false, the same as null.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for Mask.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for Mask.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// MaskableGraphic set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // The result here depends only on whether obj is null or destroyed; the UI type name
            // plays no part.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for MaskableGraphic.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Two nulls give true.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for MaskableGraphic.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// RawImage set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            // The constructor receives only the null MethodInfo; no operand is bound at
            // construction.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for RawImage.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for RawImage.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Null against null yields false.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// RectMask2D set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
            UnityEngine.Object obj = null;

            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for RectMask2D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // A destroyed object on one side and null on the other gives true here.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for RectMask2D.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Scrollbar set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // Null reads as false.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for Scrollbar.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for Scrollbar.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Two nulls give false.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// ScrollRect set, conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // A live ScrollRect would give true; null gives false.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for ScrollRect.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for ScrollRect.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Selectable set, the last trio in the class; it follows the same conversion, equality,
        /// inequality order.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
            UnityEngine.Object obj = null;

            // Null obj converts to false.
            bool result = (bool)obj;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(method);
            invoker.Invoke(target, obj);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Equality for Selectable.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Both null, so the result is true.
            bool result = lhs == rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

        /// <summary>
        /// Inequality for Selectable, the final stub of the class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;

            // Negation of the == result above, so false with both operands null.
            bool result = lhs != rhs;

            UnityEngine.Object target = null;
            MethodInfo method = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(method);
            invoker.Invoke(target, lhs, rhs);
            invoker.Invoke(target);
        }

    }
}
