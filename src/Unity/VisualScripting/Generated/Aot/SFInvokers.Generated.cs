/*
 * Sets up parameterless static stubs in the AotStubs partial class, three per named type (one only
 * for StyleSheet), and each stub exercises one UnityEngine.Object operator in two ways. First it
 * evaluates the operator as a plain C# expression on null locals. Then it builds a
 * StaticFunctionInvoker closed over that operator's signature and calls two forms of Invoke on it.
 * Every stub carries Unity's Preserve attribute, which keeps the member from being removed by
 * managed code stripping, so these operator calls and closed invoker types stay referenced in a
 * build. The stubs share no state and need no call order, and stubs for the same operator have
 * identical bodies, because the operators are declared on UnityEngine.Object and inherited by
 * every type named here.
 */
using System;
using UnityEngine;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Each stub name is the declaring type's path with dots replaced by underscores, followed
        /// by the CLR metadata name of the operator: op_Inequality for !=, op_Equality for ==, and
        /// op_Implicit for the implicit conversion from UnityEngine.Object to bool.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            // The type is written as UnityEngine.Object because both System and UnityEngine are
            // imported, so a bare Object would be ambiguous between System.Object and
            // UnityEngine.Object.
            UnityEngine.Object left = null;
            // Both operands are null references, so no object has to exist anywhere; the stub
            // needs only expressions of the right static type to reach the overload.
            UnityEngine.Object right = null;
            // A comparison alone is not a valid C# statement, so the value is assigned to a local,
            // which makes this a real call to UnityEngine.Object's != overload; with two nulls it
            // gives false.
            bool result = (left != right);
            // The type arguments list the parameter types first and the return type last, matching
            // the operator's signature of two UnityEngine.Object values returning bool;
            // System.Boolean is the same type as bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The target slot gets null because a static operator has no instance, and the two
            // operands follow in declaration order, so the typed Invoke form over both parameters
            // is referenced.
            staticFuncInvoker0.Invoke(null, left, right);
            // Passing only the target binds this call to an Invoke overload that takes one
            // argument, so that form is referenced for this closed invoker type as well.
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The op_Implicit stubs cover the one-parameter operator, so their invoker has two type
        /// arguments, one operand and the result, where the comparison stubs have three.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            // A single null target is enough for the conversion; no ThemeStyleSheet instance is
            // created, and the local is typed as the base class that declares the operator.
            UnityEngine.Object target = null;
            // The cast calls the implicit bool operator directly. For a null reference it yields
            // false, and UnityEngine.Object's conversion also yields false for an object that has
            // been destroyed.
            bool result = (bool)target;
            // Two type arguments mean one parameter of type UnityEngine.Object and a
            // System.Boolean result, which is the conversion operator's exact signature.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The static target is null, and the object to convert is the only operand.
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The equality stub has the same shape as the inequality one and uses the same closed
        /// type, StaticFunctionInvoker over (Object, Object, Boolean).
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // With both operands null, UnityEngine.Object's == returns true. The same overload
            // also reports a destroyed object as equal to null, which a plain reference comparison
            // would not.
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Operands are passed in the same order as in the direct comparison above, left then
            // right.
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// This completes the three stubs for this type. Adding another type means adding all three
        /// with these bodies unchanged and only the type segment of each method name changed.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // C# requires == and != to be overloaded as a pair, and each one becomes its own
            // method, so != needs its own stub even though for two nulls it is simply the negation
            // of == (false).
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Like every stub in this class, this one is public, static, parameterless and returns
        /// void, so it can be referenced by name without supplying any values.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            UnityEngine.Object target = null;
            // Worked case: target is null, so the cast runs the conversion operator and gives
            // false; storing the value in a bool local keeps the call as a standalone statement.
            bool result = (bool)target;
            // StaticFunctionInvoker over (Object, Boolean) is the same closed type that every
            // op_Implicit stub in this class constructs.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// C# resolves == on two locals statically typed as UnityEngine.Object to
        /// UnityEngine.Object's own overload, so the statement below calls the operator rather than
        /// the built-in reference comparison.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            // Both parameter slots reuse UnityEngine.Object, which keeps this instantiation
            // identical to the other equality stubs; using the derived type would name a different
            // closed generic type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The PanelTextSettings name only labels the stub; the body references the base class
        /// operator, the same as the other inequality stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // The declared type decides the overload: if these locals were typed as object, !=
            // would be reference inequality and UnityEngine.Object's operator would not be
            // reached.
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The conversion stub for VisualTreeAsset, built the same way as the other op_Implicit
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            // The local is typed as UnityEngine.Object rather than VisualTreeAsset because the
            // conversion operator is declared on the base class, and a derived-typed local would
            // reach the same overload.
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Arguments are ordered target first, then operands; with one parameter that is just
            // null followed by the object to convert.
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Each stub creates its own invoker in a local, so no invoker is shared between stubs or
        /// outlives the method that built it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // For two null operands this is true, which is the opposite of the value the matching
            // op_Inequality stub computes.
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The three VisualTreeAsset stubs differ only in the operator and in the invoker's arity:
        /// one operand for op_Implicit, two for the comparisons.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Two nulls make != false here, because UnityEngine.Object treats two null operands as
            // equal.
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// For VectorImage, as for every type in this class, the conversion stub references the
        /// bool operator inherited from UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            UnityEngine.Object target = null;
            // (bool)target is an explicit cast to a type that has a user-defined implicit
            // conversion, which C# allows, and it calls that conversion once.
            bool result = (bool)target;
            // The Invoke results are not kept here or anywhere else in this class; the calls
            // themselves are what the stub references.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for VectorImage; its body matches the other op_Equality stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Worked case: left and right are both null, so the overloaded == returns true.
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for VectorImage; its body matches the other op_Inequality stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The three-argument form is target, left, right; reordering the operands would not
            // change the referenced overload but would no longer follow the operator's declaration
            // order.
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// These stubs are not under UIElements and start the wheel collider group; apart from the
        /// type segment of the name, the pattern is the same.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            UnityEngine.Object target = null;
            // Worked case: null converts to false through UnityEngine.Object's bool operator, the
            // same result a destroyed collider would give.
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for WheelCollider, with the same two-operand invoker as the other
        /// comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            // The generic arguments here must stay in the order parameter, parameter, return, or
            // the closed type no longer matches the operator's signature.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for WheelCollider.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The typed three-argument Invoke is called with null operands; only the call site and
            // the closed type matter to the stub.
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The video clip conversion stub, written the same way as the others.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            // This closed type is identical to the one in every other op_Implicit stub, because
            // the parameter type is the base class in each case.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for VideoClip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // true for two nulls, computed through the overloaded operator on UnityEngine.Object.
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for VideoClip.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // false for two nulls, the negation of the == stub above it.
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for VideoPlayer; it references the same operator as the VideoClip stub
        /// because both inherit it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            UnityEngine.Object target = null;
            // Null gives false here, as in every op_Implicit stub.
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for VideoPlayer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            // The constructor argument is null in every stub in this class.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for VideoPlayer.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for WindZone.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            UnityEngine.Object target = null;
            // The cast is the only operator call in the direct part of the stub; the invoker calls
            // follow it.
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for WindZone.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for WindZone.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// The following stubs are named after types outside the UnityEngine namespace, but their
        /// bodies still use only UnityEngine.Object, so they depend on those types only through
        /// their names.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSave_op_Implicit()
        {
            UnityEngine.Object target = null;
            // null converts to false, the same as for the engine types above.
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the ES3AutoSave label does not change the overload, which remains
        /// UnityEngine.Object's ==.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSave_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            // Same three-type-argument closed invoker as in every op_Equality and op_Inequality
            // stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3AutoSave.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSave_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3AutoSaveMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSaveMgr_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3AutoSaveMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSaveMgr_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3AutoSaveMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3AutoSaveMgr_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3GameObject; the body is unchanged from the other op_Implicit
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3GameObject_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3GameObject.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3GameObject_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3GameObject.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3GameObject_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3InspectorInfo.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3InspectorInfo_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3InspectorInfo.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3InspectorInfo_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3InspectorInfo.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3InspectorInfo_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3ReferenceMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3ReferenceMgr_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3ReferenceMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3ReferenceMgr_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3ReferenceMgr.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3ReferenceMgr_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3Defaults.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Defaults_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3Defaults.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Defaults_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3Defaults.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Defaults_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for UnityObjectType; the name has no namespace segment, so it is just
        /// the type name followed by the operator name.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityObjectType_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for UnityObjectType.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityObjectType_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for UnityObjectType.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityObjectType_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// ES3Internal_ES3Prefab joins the namespace segment and the type name with an underscore,
        /// following the same naming rule as UnityEngine_UIElements_... above.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3Prefab_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3Internal_ES3Prefab.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3Prefab_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3Internal_ES3Prefab.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3Prefab_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3Internal_ES3ReferenceMgrBase.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3ReferenceMgrBase_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3Internal_ES3ReferenceMgrBase.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3ReferenceMgrBase_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3Internal_ES3ReferenceMgrBase.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3ReferenceMgrBase_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ES3Internal_ES3GlobalReferences.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3GlobalReferences_op_Implicit()
        {
            UnityEngine.Object target = null;
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3Internal_ES3GlobalReferences.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3GlobalReferences_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3Internal_ES3GlobalReferences.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3GlobalReferences_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ES3Internal_ES3DefaultSettings, the last type in this part of the
        /// class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3DefaultSettings_op_Implicit()
        {
            UnityEngine.Object target = null;
            // As in every conversion stub, a null target converts to false.
            bool result = (bool)target;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, target);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ES3Internal_ES3DefaultSettings; two nulls compare equal, so the result
        /// is true.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3DefaultSettings_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            staticFuncInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ES3Internal_ES3DefaultSettings, which ends the class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ES3Internal_ES3DefaultSettings_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Two nulls compare equal through UnityEngine.Object's operators, so != gives false
            // here.
            bool result = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFuncInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFuncInvoker0.Invoke(null, left, right);
            // The one-argument Invoke form closes this stub, as it closes every other stub.
            staticFuncInvoker0.Invoke(null);
        }
    }
}
