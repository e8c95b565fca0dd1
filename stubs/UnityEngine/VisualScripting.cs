// Stand-in for the Unity scripted-graph package's static function invoker; not the real package.
using System.Reflection;

namespace Unity.VisualScripting
{
    public sealed class StaticFunctionInvoker<TParam0, TResult>
    {
        readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo methodInfo) { method = methodInfo; }
        public object Invoke(object target, TParam0 param0) => method.Invoke(null, new object[] { param0 });
        public object Invoke(object target, params object[] args) => method.Invoke(null, args);
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult>
    {
        readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo methodInfo) { method = methodInfo; }
        public object Invoke(object target, TParam0 param0, TParam1 param1) => method.Invoke(null, new object[] { param0, param1 });
        public object Invoke(object target, params object[] args) => method.Invoke(null, args);
    }
}
