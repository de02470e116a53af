// Stand-in for Unity Visual Scripting's invokers, which the generated ahead-of-time stubs in
// src/Unity/VisualScripting/Generated/Aot name: they call a static method through reflection. Also
// one type for each namespace that generated code only imports: Visual Scripting's fsProperty
// attribute (Unity.VisualScripting.FullSerializer) and UI Toolkit's StyleSheet (UnityEngine.UIElements).
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        protected readonly MethodInfo methodInfo;
        protected InvokerBase(MethodInfo methodInfo) { this.methodInfo = methodInfo; }
        public object Invoke(object target, params object[] args) => methodInfo.Invoke(target, args);
    }

    public sealed class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }
}

namespace Unity.VisualScripting.FullSerializer
{
    /// <summary>Marks a member for Visual Scripting's serializer.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
    public sealed class fsPropertyAttribute : System.Attribute { }
}

namespace UnityEngine.UIElements
{
    /// <summary>A style sheet asset of UI Toolkit.</summary>
    public class StyleSheet : Object { }
}
