/*
 * Builds a DynamicMethod from a MethodSpec, resolves a Type through the TypeContext, and returns
 * the method wrapped either as a delegate or as a context-produced value.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class DynamicMethodFactory {
    internal static MethodInvoker Create(TypeContext e, MethodSpec k) {
        MethodBuildState state = new MethodBuildState(e.aqk);
        DynamicMethod dynamicMethod = state.aqv(k);
        Type type = e.aql(dynamicMethod.Name, state.dik, state.dil);
        // When diw is set, the method becomes a delegate of the resolved type; otherwise aqm
        // builds a value from it, paired with the method's name.
        if (k.diw) {
            return new DelegateResult(dynamicMethod.CreateDelegate(type));
        }
        object value = e.aqm(dynamicMethod, type);
        return new InstanceResult(dynamicMethod.Name, value);
    }
}
