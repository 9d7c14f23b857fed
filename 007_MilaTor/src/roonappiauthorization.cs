/*
 * Lets the Zendazo.Runtime binding read a ZalsabexApiAuthorization, reach one operation on it and
 * follow its changes. Getters cast the untyped object and wrap a property with
 * binding.MakeDynamic. method_deauthorize runs nothing itself; it returns a reflected static
 * method on brooexposure_BROKERZalsabexApiAuthorization. subscribe and unsubscribe connect the
 * binding's Handler1 to the object's Changed event.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_ZalsabexApiAuthorization
{
    public static Zendazo.Runtime.Value property_get_website(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Website);
    }
    public static Zendazo.Runtime.Value property_get_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Services);
    }
    public static Zendazo.Runtime.Value property_get_publisher(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Publisher);
    }
    /// <summary>
    /// LastIPAddress and LastConnected are passed to MakeDynamic exactly as the object holds them;
    /// no formatting or conversion happens here.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_last_ip_address(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).LastIPAddress);
    }
    public static Zendazo.Runtime.Value property_get_last_connected(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).LastConnected);
    }
    public static Zendazo.Runtime.Value property_get_extension_id(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).ExtensionId);
    }
    public static Zendazo.Runtime.Value property_get_extension(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Extension);
    }
    public static Zendazo.Runtime.Value property_get_email(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Email);
    }
    public static Zendazo.Runtime.Value property_get_display_version(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).DisplayVersion);
    }
    public static Zendazo.Runtime.Value property_get_display_name(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).DisplayName);
    }
    /// <summary>
    /// GetMethod matches a static method of that name, public or not, with exactly the parameters
    /// (ZalsabexApiAuthorization, Action&lt;string&gt;). If nothing matches it returns null, and
    /// the array then holds a single null entry.
    /// </summary>
    public static System.Reflection.MethodBase[] method_deauthorize()
    {
        return new System.Reflection.MethodBase[]{ typeof(Eldelin.Client.brooexposure_BROKERZalsabexApiAuthorization).GetMethod("method_deauthorize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.ZalsabexApiAuthorization), typeof(System.Action<string>)}, null)};
    }
    /// <summary>
    /// Handler1 is looked up as an instance method taking object and is bound to this binding.
    /// CreateDelegate accepts it for Action&lt;ZalsabexApiAuthorization&gt; because the event
    /// argument is a reference type convertible to object. If the lookup fails, CreateDelegate gets
    /// a null method and throws.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Changed += (System.Action<Eldelin.Broker.Api.ZalsabexApiAuthorization>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ZalsabexApiAuthorization>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
    /// <summary>
    /// A newly created delegate still removes the earlier one, because delegate equality compares
    /// target and method. Passing a different binding than subscribe got leaves the original
    /// handler attached.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.ZalsabexApiAuthorization)obj).Changed -= (System.Action<Eldelin.Broker.Api.ZalsabexApiAuthorization>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ZalsabexApiAuthorization>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
}
