/*
 * Lets the Zendazo.Runtime binding read a ZalsabexApiExtension, reach four operations on it and
 * follow its changes. The readable values are its status, identity and service lists. Each getter
 * casts the untyped object and passes one property to binding.MakeDynamic unchanged. The method_
 * members invoke nothing; they return reflected static methods on brooexposure_BROKERExtension,
 * each taking the extension as its first parameter followed by callbacks. subscribe and
 * unsubscribe add and remove the binding's Handler1 on Changed, and only undo each other when
 * given the same binding.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_ZalsabexApiExtension
{
    /// <summary>
    /// Every getter here casts obj first, so MakeDynamic is never reached for a bad input. An
    /// object of another type fails with InvalidCastException, and null fails with
    /// NullReferenceException.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_website(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Website);
    }
    /// <summary>
    /// The service lists (unauthorized, required, provided, optional, missing) are each read on
    /// their own; this adapter derives none of them from another.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_unauthorized_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).UnauthorizedServices);
    }
    public static Zendazo.Runtime.Value property_get_token(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Token);
    }
    public static Zendazo.Runtime.Value property_get_supports_settings(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).SupportsSettings);
    }
    public static Zendazo.Runtime.Value property_get_status_message(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).StatusMessage);
    }
    /// <summary>
    /// StatusIsError and StatusMessage are separate properties; each is read on its own and neither
    /// is computed from the other here.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_status_is_error(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).StatusIsError);
    }
    public static Zendazo.Runtime.Value property_get_required_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).RequiredServices);
    }
    public static Zendazo.Runtime.Value property_get_publisher(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Publisher);
    }
    public static Zendazo.Runtime.Value property_get_provided_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).ProvidedServices);
    }
    public static Zendazo.Runtime.Value property_get_optional_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).OptionalServices);
    }
    public static Zendazo.Runtime.Value property_get_needs_pairing(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).NeedsPairing);
    }
    public static Zendazo.Runtime.Value property_get_needs_authorization(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).NeedsAuthorization);
    }
    public static Zendazo.Runtime.Value property_get_missing_services(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).MissingServices);
    }
    public static Zendazo.Runtime.Value property_get_is_incompatible(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).IsIncompatible);
    }
    public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).IsEnabled);
    }
    /// <summary>
    /// IPAddress is handed over as the property value, with no parsing or formatting here.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_ip_address(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).IPAddress);
    }
    public static Zendazo.Runtime.Value property_get_extension_id(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).ExtensionId);
    }
    public static Zendazo.Runtime.Value property_get_email(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Email);
    }
    public static Zendazo.Runtime.Value property_get_display_version(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).DisplayVersion);
    }
    public static Zendazo.Runtime.Value property_get_display_name(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiExtension)obj).DisplayName);
    }
    /// <summary>
    /// This lookup's signature differs from the other three: (ZalsabexApiExtension,
    /// Action&lt;BrooZalsabexApiSettings&gt;, Action). Besides a callback receiving
    /// BrooZalsabexApiSettings, it takes a parameterless Action. GetMethod needs these types
    /// exactly, so if the helper's parameters differ the lookup returns null and the array holds a
    /// null entry.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_settings()
    {
        return new System.Reflection.MethodBase[]{ typeof(Eldelin.Client.brooexposure_BROKERExtension).GetMethod("method_get_settings", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.ZalsabexApiExtension), typeof(System.Action<Eldelin.Client.BrooZalsabexApiSettings>), typeof(System.Action)}, null)};
    }
    /// <summary>
    /// The lookup is by string name with the signature (ZalsabexApiExtension,
    /// Action&lt;string&gt;). Renaming the helper method therefore breaks it with no compile error,
    /// and the result becomes a one-element array holding null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_deauthorize()
    {
        return new System.Reflection.MethodBase[]{ typeof(Eldelin.Client.brooexposure_BROKERExtension).GetMethod("method_deauthorize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.ZalsabexApiExtension), typeof(System.Action<string>)}, null)};
    }
    /// <summary>
    /// Each call repeats the reflection lookup and allocates a new array; nothing is cached here.
    /// </summary>
    public static System.Reflection.MethodBase[] method_pair()
    {
        return new System.Reflection.MethodBase[]{ typeof(Eldelin.Client.brooexposure_BROKERExtension).GetMethod("method_pair", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.ZalsabexApiExtension), typeof(System.Action<string>)}, null)};
    }
    public static System.Reflection.MethodBase[] method_authorize()
    {
        return new System.Reflection.MethodBase[]{ typeof(Eldelin.Client.brooexposure_BROKERExtension).GetMethod("method_authorize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.ZalsabexApiExtension), typeof(System.Action<string>)}, null)};
    }
    /// <summary>
    /// Adds a delegate that calls binding.Handler1(object) with whatever ZalsabexApiExtension the
    /// event passes. Calling subscribe twice adds two entries, so Handler1 then runs twice per
    /// change.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Changed += (System.Action<Eldelin.Broker.Api.ZalsabexApiExtension>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ZalsabexApiExtension>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
    /// <summary>
    /// A freshly built delegate works for removal because delegates are equal when target and
    /// method match. Each call takes off one matching entry, and removing when none is attached
    /// does nothing.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object obj)
    {
        ((Eldelin.Broker.Api.ZalsabexApiExtension)obj).Changed -= (System.Action<Eldelin.Broker.Api.ZalsabexApiExtension>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ZalsabexApiExtension>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
    }
}
