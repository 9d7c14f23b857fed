/*
 * Exposes the broker API objects (accounts, account, profile, image share and album) to the
 * Zendazo.Runtime layer through static adapter classes whose members follow one naming pattern:
 * property_get_ and property_set_ for values, method_ and constmethod_ for callable operations,
 * and subscribe/unsubscribe for change notification. Property accessors cast the untyped target to
 * its API type and pass through Binding, so a target of the wrong type throws
 * InvalidCastException. Method entries invoke nothing; they return reflected MethodBase arrays,
 * mostly pointing at static helpers in Eldelin.Client that take the target as an explicit first
 * argument. Subscribe and unsubscribe must be called in matching pairs on the same Binding.
 */
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;
using QuameRio;
using Zendazo.Runtime;

/// <summary>
/// Adapter for Eldelin.Broker.Api.Accounts. Its five getters read properties of the object
/// directly. All but one of its method entries point at static helpers on
/// brooexposure_BROKERAccounts. Logout is resolved on Accounts itself.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Accounts
{
    public static Value property_get_supports_facebook(Binding @as, object by)
    {
        // The cast throws InvalidCastException unless by is an Accounts instance. MakeDynamic
        // receives the raw property value, and the Binding instance @as performs the wrapping.
        return @as.MakeDynamic(((Eldelin.Broker.Api.Accounts)by).SupportsFacebook);
    }

    public static Value property_get_machine_status(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Accounts)by).MachineStatus);
    }

    public static Value property_get_bump_machines(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Accounts)by).BumpMachines);
    }

    public static Value property_get_account_status(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Accounts)by).AccountStatus);
    }

    public static Value property_get_account(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Accounts)by).Account);
    }

    /// <summary>
    /// Returns a one-element array. GetMethod matches the helper by exact name, by the Static flag
    /// with either visibility, and by the full parameter list (Accounts, Action&lt;string&gt;). If
    /// the helper's name or any parameter type changes, GetMethod returns null and the array holds
    /// a single null entry instead of failing here.
    /// </summary>
    public static System.Reflection.MethodBase[] method_refresh_account_data()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_refresh_account_data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts),  typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_refresh_machine_status()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_refresh_machine_status", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts),  typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_bump_machine()
    {
        // Same shape as the refresh entries, but with one extra string between the target and the
        // callback. The Type[] order must match the helper's declared order exactly.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_bump_machine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts), typeof(string), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_reset_password()
    {
        // Parameter list (Accounts, string, Action<string>) is identical to the bump_machine
        // entry, but it resolves a different helper name. The name alone therefore distinguishes
        // the two.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_reset_password", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts), typeof(string), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_user_create()
    {
        // The lookup needs, after the target: six strings, a bool, a string, a Nullable<bool>, and
        // the callback. The helper must declare that ninth parameter as bool? exactly, because a
        // plain bool would not match and GetMethod would return null.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_user_create", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(string), typeof(Nullable<bool>), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_login()
    {
        // Unlike the other Accounts entries, the callback here is Action<string, Account>. A
        // helper declared with a different second type argument, even a base type of Account, is
        // not matched.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERAccounts).GetMethod("method_login", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Accounts), typeof(string), typeof(string), typeof(Action<string, Eldelin.Broker.Api.Account>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_logout()
    {
        // Resolves the instance method Logout on Accounts rather than a static helper, so the
        // target itself is the receiver. The empty Type[] selects only a parameterless overload.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Broker.Api.Accounts).GetMethod("Logout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
    }

    /// <summary>
    /// Builds an Action&lt;Accounts&gt; bound to this Binding's instance method Handler1(Object)
    /// and adds it to Changed. CreateDelegate accepts this because a method parameter may be a less
    /// derived reference type than the delegate's parameter.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Accounts)by).Changed += (Action<Eldelin.Broker.Api.Accounts>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Accounts>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }

    /// <summary>
    /// Creates a fresh delegate rather than reusing the one added in subscribe. Removal still works
    /// because delegate equality compares target and method, not delegate identity. Each subscribe
    /// adds one handler, so two subscribes need two unsubscribes.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Accounts)by).Changed -= (Action<Eldelin.Broker.Api.Accounts>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Accounts>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
}

/// <summary>
/// Adapter for Eldelin.Broker.Api.Account. Most getters read properties directly. The current
/// profile is read and written through static helpers on BrokerAccount, and so are all method
/// entries and part of the subscription.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Account
{
    public static Value property_get_current_profile(Binding @as, object by)
    {
        // current_profile is the only Account value routed through BrokerAccount rather than a
        // direct property. Its setter below uses the matching helper, so reads and writes go
        // through the same class.
        return @as.MakeDynamic(Eldelin.Client.BrokerAccount.property_get_current_profile((Eldelin.Broker.Api.Account)by));
    }

    public static Value property_get_token(Binding @as, object by)
    {
        // Direct property reads from here to the email getter follow the same cast-then-wrap shape
        // as the Accounts getters.
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).Token);
    }

    public static Value property_get_profiles(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).Profiles);
    }

    public static Value property_get_last_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).LastName);
    }

    public static Value property_get_join_mailing_list(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).JoinMailingList);
    }

    public static Value property_get_is_burn_in(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).IsBurnIn);
    }

    public static Value property_get_first_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).FirstName);
    }

    public static Value property_get_expiring_soon(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).ExpiringSoon);
    }

    public static Value property_get_email(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Account)by).Email);
    }

    public static void property_set_current_profile(Binding @as, object by, Value @do)
    {
        // CoerceValue converts the incoming script value toward Profile. The cast through object
        // lets the result be cast to Profile whatever CoerceValue's declared return type is. A
        // null result passes through as null, and a non-Profile result throws
        // InvalidCastException.
        Eldelin.Client.BrokerAccount.property_set_current_profile((Eldelin.Broker.Api.Account)by, (Eldelin.Broker.Api.Profile)(object)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.Profile)));
    }

    public static System.Reflection.MethodBase[] method_create_profile()
    {
        // The callback carries a string and the created Profile. The two strings precede it in the
        // helper's declared order.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.BrokerAccount).GetMethod("method_create_profile", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Account), typeof(string), typeof(string), typeof(Action<string, Eldelin.Broker.Api.Profile>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_edit()
    {
        // Resolves BrokerAccount.method_edit with three strings, a bool and a callback. This is a
        // different helper from the Profile adapter's method_edit, even though the exposed names
        // are the same.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.BrokerAccount).GetMethod("method_edit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Account), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_profile_by_id()
    {
        // Both method_profile_by_id and constmethod_profile_by_id resolve the helper named
        // constmethod_profile_by_id, with the same (Account, Nullable<System.Sooid>) signature.
        // Either exposed name reaches the same method.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.BrokerAccount).GetMethod("constmethod_profile_by_id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Account), typeof(Nullable<System.Sooid>) }, null) };
    }

    public static System.Reflection.MethodBase[] constmethod_profile_by_id()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.BrokerAccount).GetMethod("constmethod_profile_by_id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Account), typeof(Nullable<System.Sooid>) }, null) };
    }

    public static void subscribe(Binding @as, object by)
    {
        // Registers with BrokerAccount using the binding's _cx before attaching the Changed
        // handler. Unsubscribe reverses both steps in the same order, so both steps must stay
        // present in each method or one registration is left behind.
        Eldelin.Client.BrokerAccount.Subscribe((Eldelin.Broker.Api.Account)by, @as._cx);
        ((Eldelin.Broker.Api.Account)by).Changed += (Action<Eldelin.Broker.Api.Account>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Account>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }

    public static void unsubscribe(Binding @as, object by)
    {
        // Mirrors subscribe: the helper registration is removed with the same _cx, then an equal
        // delegate is removed from Changed.
        Eldelin.Client.BrokerAccount.Unsubscribe((Eldelin.Broker.Api.Account)by, @as._cx);
        ((Eldelin.Broker.Api.Account)by).Changed -= (Action<Eldelin.Broker.Api.Account>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Account>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
}

/// <summary>
/// Adapter for Eldelin.Broker.Api.Profile. Image and both birth values come from static helpers on
/// brooexposure_BROKERProfile, while id and name are read directly. Every method entry resolves a
/// static helper on that same class.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Profile
{
    public static Value property_get_image(Binding @as, object by)
    {
        // Image, birth_date and birth_year go through helper getters that take the Profile as
        // their only argument, rather than through Profile properties.
        return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERProfile.property_get_image((Eldelin.Broker.Api.Profile)by));
    }

    public static Value property_get_birth_date(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERProfile.property_get_birth_date((Eldelin.Broker.Api.Profile)by));
    }

    public static Value property_get_birth_year(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERProfile.property_get_birth_year((Eldelin.Broker.Api.Profile)by));
    }

    public static Value property_get_profile_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Profile)by).ProfileId);
    }

    public static Value property_get_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Profile)by).Name);
    }

    public static System.Reflection.MethodBase[] method_share_to_twitter()
    {
        // Both share entries take an ImageShare plus an Action<string, string> callback. Only the
        // helper name separates the twitter and facebook variants.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_share_to_twitter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Eldelin.Broker.Api.ImageShare), typeof(Action<string, string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_share_to_facebook()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_share_to_facebook", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Eldelin.Broker.Api.ImageShare), typeof(Action<string, string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_facebook_authenticate()
    {
        // Takes two callbacks, Action<string, string> then Action<string>. Swapping their order in
        // the helper's declaration breaks the match.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_facebook_authenticate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string, string>), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_twitter_authenticate()
    {
        // The only Profile entry whose helper takes no callback, just the Profile itself.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_twitter_authenticate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile) }, null) };
    }

    public static System.Reflection.MethodBase[] method_get_twitter_info()
    {
        // The three get_*_info entries share one shape and differ only in the callback's second
        // type argument: TwitterInfo, FacebookInfo or ScrobblerInfo.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_get_twitter_info", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string, Eldelin.Client.TwitterInfo>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_get_facebook_info()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_get_facebook_info", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string, Eldelin.Client.FacebookInfo>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_get_scrobbler_info()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_get_scrobbler_info", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string, Eldelin.Client.ScrobblerInfo>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_twitter_logout()
    {
        // The three logout entries have identical (Profile, Action<string>) signatures, so each
        // depends entirely on its helper name.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_twitter_logout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_facebook_logout()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_facebook_logout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_scrobbler_logout()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_scrobbler_logout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_scrobbler_login()
    {
        // Takes two strings between the Profile and the callback.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_scrobbler_login", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(string), typeof(string), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_edit()
    {
        // Besides two strings and a bool, this edit takes a QuameRio.ImageSpec. It is the only
        // entry in this file that references that type.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_edit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(string), typeof(string), typeof(bool), typeof(QuameRio.ImageSpec), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_delete()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.brooexposure_BROKERProfile).GetMethod("method_delete", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(Action<string>) }, null) };
    }

    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Profile)by).Changed += (Action<Eldelin.Broker.Api.Profile>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Profile>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }

    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Profile)by).Changed -= (Action<Eldelin.Broker.Api.Profile>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Profile>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
}

/// <summary>
/// Adapter for Eldelin.Broker.Api.ImageShare. It has one getter, static helpers on
/// brooexposure_BROKERImageShare in Eldelin.Client.Models, and an instance Destroy method for
/// discard.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ImageShare
{
    public static Value property_get_imageobj(Binding @as, object by)
    {
        // Exposed under the name imageobj, but it reads the Image property.
        return @as.MakeDynamic(((Eldelin.Broker.Api.ImageShare)by).Image);
    }

    public static System.Reflection.MethodBase[] method_save()
    {
        // save and share_to_imgur share the (ImageShare, Action<string, string>) signature.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERImageShare).GetMethod("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.ImageShare), typeof(Action<string, string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_share_to_imgur()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERImageShare).GetMethod("method_share_to_imgur", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.ImageShare), typeof(Action<string, string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_generate_album_image()
    {
        // After the ImageShare, the lookup expects AlbumBase, two strings, Nullable<int>, three
        // strings, IList<PerformerBase>, two IList<string>, a bool and the callback. The helper
        // must declare IList, not List, for these to match.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERImageShare).GetMethod("method_generate_album_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.ImageShare), typeof(Eldelin.Broker.Api.AlbumBase), typeof(string), typeof(string), typeof(Nullable<int>), typeof(string), typeof(string), typeof(string), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerBase>), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>), typeof(bool), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_generate_track_image()
    {
        // Order after the TrackBase: five strings, IList<string>, IList<PerformerBase>,
        // IList<string>, then the callback. Its list order differs from the album entry, so the
        // two cannot share a Type[].
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERImageShare).GetMethod("method_generate_track_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.ImageShare), typeof(Eldelin.Broker.Api.TrackBase), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerBase>), typeof(System.Collections.Generic.IList<string>), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_generate_artist_image()
    {
        // After the PerformerBase: three strings, IList<AlbumBase>, IList<PerformerBase>, four
        // IList<string>, and the callback. This gives twelve parameters in total.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERImageShare).GetMethod("method_generate_artist_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.ImageShare), typeof(Eldelin.Broker.Api.PerformerBase), typeof(string), typeof(string), typeof(string), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumBase>), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerBase>), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>), typeof(System.Collections.Generic.IList<string>), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_discard()
    {
        // discard is resolved as the parameterless instance method Destroy on ImageShare, so it
        // runs on the target itself rather than through a helper.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Broker.Api.ImageShare).GetMethod("Destroy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
    }

    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.ImageShare)by).Changed += (Action<Eldelin.Broker.Api.ImageShare>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ImageShare>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }

    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.ImageShare)by).Changed -= (Action<Eldelin.Broker.Api.ImageShare>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ImageShare>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
}

/// <summary>
/// Adapter for Eldelin.Broker.Api.AlbumBase. It has three direct getters and helpers on
/// brooexposure_BROKERAlbumBase. It has no subscribe/unsubscribe pair, so no Changed handler is
/// attached for album objects here.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AlbumBase
{
    public static Value property_get_source(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AlbumBase)by).Source);
    }

    public static Value property_get_broker(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AlbumBase)by).Broker);
    }

    public static Value property_get_album_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AlbumBase)by).AlbumId);
    }

    public static System.Reflection.MethodBase[] method_edit_set_main_image()
    {
        // set_main_image and remove_image both take an Image, but remove_image adds a bool before
        // the callback.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_edit_set_main_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Eldelin.Broker.Api.Image), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_edit_remove_image()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_edit_remove_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Eldelin.Broker.Api.Image), typeof(bool), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_edit_add_image()
    {
        // add_image takes raw bytes, and its callback receives a string plus the resulting Image.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_edit_add_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(byte[]), typeof(Action<string, Eldelin.Broker.Api.Image>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_edit_get_images()
    {
        // The callback's second type argument is the concrete List<Image>, unlike the IList
        // parameters elsewhere in this file. The helper must declare List, not IList, to match.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_edit_get_images", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Action<string, System.Collections.Generic.List<Eldelin.Broker.Api.Image>>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_set_version()
    {
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_set_version", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(string), typeof(Action<string>) }, null) };
    }

    public static System.Reflection.MethodBase[] method_generate_bookmark_id()
    {
        // Takes only the AlbumBase and an Action<string> callback, with no other inputs.
        return new System.Reflection.MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumBase).GetMethod("method_generate_bookmark_id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Action<string>) }, null) };
    }
}
