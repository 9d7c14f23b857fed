/*
 * Adapts FocusStrings<String> to the Zendazo runtime in the same way as the Playlist adapter.
 * Getters wrap property_count and property_formatted_list with MakeDynamic. Method lookups return
 * one-element arrays for clear, remove, add and the formatted-list-with-regions method. Subscribe
 * and unsubscribe attach and detach the binding's Handler1 on Changed. Lookups search both public
 * and non-public instance members and give a null entry when no match exists.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_FocusStrings_bt_1l_System_String_l {
public static Value property_get_count(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__count_9175863145587180688_ = ((Eldelin.Client.FocusStrings<System.String>) r__by).property_count;
Value r__count_9175863145587180688__d1 = @as.MakeDynamic(r__count_9175863145587180688_);
return r__count_9175863145587180688__d1;
}public static Value property_get_formatted_list(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__formatted_list_1713160098014356091_ = ((Eldelin.Client.FocusStrings<System.String>) r__by).property_formatted_list;
Value r__formatted_list_1713160098014356091__d1 = @as.MakeDynamic(r__formatted_list_1713160098014356091_);
return r__formatted_list_1713160098014356091__d1;
}public static MethodBase[] method_clear() {
            // Resolves the parameterless instance method method_clear of FocusStrings<String>.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.FocusStrings<System.String>).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null)  };
            return r__m;
        }
public static MethodBase[] method_remove() {
            // For this closed type the single parameter of method_remove is a String, since the
            // element type is String.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.FocusStrings<System.String>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.String)}, null)  };
            return r__m;
        }
public static MethodBase[] method_add() {
            // The add overload looked up takes a String and a nullable Boolean. Any other
            // parameter list makes GetMethod return null.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.FocusStrings<System.String>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.String), typeof(System.Boolean?)}, null)  };
            return r__m;
        }
public static MethodBase[] method_formatted_list_with_regions() {
            // Both formatted-list names resolve to constmethod_formatted_list_with_regions taking
            // an Int32 and a String, so the two lookups yield the same method.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.FocusStrings<System.String>).GetMethod("constmethod_formatted_list_with_regions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.Int32), typeof(System.String)}, null)  };
            return r__m;
        }
public static MethodBase[] constmethod_formatted_list_with_regions() {
            // This lookup uses the same name and signature as the one above.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.FocusStrings<System.String>).GetMethod("constmethod_formatted_list_with_regions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.Int32), typeof(System.String)}, null)  };
            return r__m;
        }
/// <summary>
/// Only the Changed event is involved here; there is no helper or _cx registration. The delegate
/// built in unsubscribe equals the one added here because it has the same binding target and
/// Handler1 method, so -= removes it.
/// </summary>
public static void subscribe(Zendazo.Runtime.Binding @as, Object r__by) {
    ((Eldelin.Client.FocusStrings<System.String>) r__by).Changed += (DataSourceChangedDelegate) Delegate.CreateDelegate(typeof (DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}public static void unsubscribe(Zendazo.Runtime.Binding @as, Object r__by) {
    ((Eldelin.Client.FocusStrings<System.String>) r__by).Changed -= (DataSourceChangedDelegate) Delegate.CreateDelegate(typeof (DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}}
