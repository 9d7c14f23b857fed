/// <summary>
/// Adapts a ConvolutionItem for a Binding: its filter name is readable, its two operations are
/// published as static methods found by reflection on brooexposure_BROKERConvolutionItem, and its
/// Changed event can be wired to the binding. subscribe and unsubscribe must receive the same
/// Binding instance, because removal matches the delegate by target and method. Nothing is cached,
/// so each call repeats the reflection lookups.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ConvolutionItem {
    public static Zendazo.Runtime.Value property_get_filter_name(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionItem)by).FilterName));
    }

    /// <summary>
    /// Returns a one-element array holding the static method_upload_filter overload that takes the
    /// item, an untyped argument and a callback receiving a ConvolutionFilterParseResult. GetMethod
    /// matches parameter types exactly and yields null when none fits, which leaves a null entry.
    /// </summary>
    public static System.Reflection.MethodBase[] method_upload_filter() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERConvolutionItem).GetMethod("method_upload_filter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.ConvolutionItem),
                                        typeof(object),
                                        typeof(System.Action<Eldelin.Broker.Api.ConvolutionFilterParseResult>)
                                    }, null)));
        return methodBases;
    }

    public static System.Reflection.MethodBase[] method_clear() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERConvolutionItem).GetMethod("method_clear", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.ConvolutionItem),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Binds Handler1(object) on the given binding as an Action of ConvolutionItem. CreateDelegate
    /// allows this because the handler's parameter type is less derived, and it throws if Handler1
    /// is not found.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.ConvolutionItem)by).Changed += ((System.Action<Eldelin.Broker.Api.ConvolutionItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ConvolutionItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

    /// <summary>
    /// Builds a fresh but equal delegate so that -= can find it; if subscribe ran twice, one call
    /// removes only one of the two handlers.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.ConvolutionItem)by).Changed -= ((System.Action<Eldelin.Broker.Api.ConvolutionItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ConvolutionItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

}
