/*
 * Lets the Zendazo.Runtime binding read a BackgroundOperation and follow its changes. Each getter
 * casts the untyped object and passes one value to binding.MakeDynamic. The two has_ getters ask a
 * static helper on brooexposure_BROKERBackgroundOperation instead of reading a member. subscribe
 * and unsubscribe attach and detach the binding's Handler1 on Changed, and only undo each other
 * when both get the same binding.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_BackgroundOperation
{
    /// <summary>
    /// The cast object goes to a static helper rather than having a property read from it. Passing
    /// an object of another type throws InvalidCastException at the cast.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_has_total_items(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERBackgroundOperation.property_get_has_total_items((Eldelin.Broker.Api.BackgroundOperation) obj));
    }
    public static Zendazo.Runtime.Value property_get_has_completed_items(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERBackgroundOperation.property_get_has_completed_items((Eldelin.Broker.Api.BackgroundOperation) obj));
    }
    public static Zendazo.Runtime.Value property_get_total_items(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.BackgroundOperation)obj).TotalItems);
    }
    public static Zendazo.Runtime.Value property_get_key_name(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.BackgroundOperation)obj).KeyName);
    }
    public static Zendazo.Runtime.Value property_get_completed_items(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.BackgroundOperation)obj).CompletedItems);
    }
    public static Zendazo.Runtime.Value property_get_can_display_item_counts(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.BackgroundOperation)obj).CanDisplayItemCounts);
    }
    /// <summary>
    /// Builds a delegate bound to this binding that calls its Handler1(object) method, which
    /// reflection finds among public and non-public instance methods. The delegate is added to
    /// Changed. Each call adds one more entry, so subscribing twice makes Handler1 run twice per
    /// change.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.BackgroundOperation)obj).Changed += (System.Action<Eldelin.Broker.Api.BackgroundOperation>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.BackgroundOperation>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
    /// <summary>
    /// A freshly built delegate still removes the earlier one, because delegates are equal when
    /// their target and method match. With a different binding nothing is removed and no error is
    /// raised.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.BackgroundOperation)obj).Changed -= (System.Action<Eldelin.Broker.Api.BackgroundOperation>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.BackgroundOperation>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
}
