/*
 * Exposes System.IDataSource to the Zendazo runtime through a Count property, integer indexing and
 * the Changed event. Values are wrapped with binding.MakeDynamic. The event is wired to the
 * binding's Handler1 method, and unsubscribe detaches only what subscribe attached for that same
 * binding.
 */
using System;
using Zendazo.Runtime;
using QuameRio;

public static class TypeAdapter_System_IDataSource
{
    // property Count

    public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding binding, object instance)
    {
        System.IDataSource target = (System.IDataSource)instance;
        return binding.MakeDynamic(target.Count);
    }

    public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding binding, object instance, Zendazo.Runtime.Value index0)
    {
        System.IDataSource target = (System.IDataSource)instance;
        // The index Value is coerced and then unboxed with (int), so CoerceValue must return a
        // boxed int. The element lookup itself is left to the brooexposure_IDataSource helper.
        return binding.MakeDynamic(QuameRio.brooexposure_IDataSource.subscript_get(target, (int)binding.CoerceValue(index0, typeof(int))));
    }

    // event Changed

    public static void subscribe(Zendazo.Runtime.Binding binding, object instance)
    {
        System.IDataSource target = (System.IDataSource)instance;
        // Delegate.CreateDelegate binds Handler1, an instance method on Binding that takes one
        // object, to this binding. Each Changed raise therefore calls back into the binding that
        // subscribed. Subscribing twice adds the handler twice.
        target.Changed += (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }

    public static void unsubscribe(Zendazo.Runtime.Binding binding, object instance)
    {
        System.IDataSource target = (System.IDataSource)instance;
        // A new delegate is built here, but removal still works because .NET delegates compare
        // equal when their target and method match. Only one matching handler is removed, so two
        // subscribes need two unsubscribes.
        target.Changed -= (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
}
