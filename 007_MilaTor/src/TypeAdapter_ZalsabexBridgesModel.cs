using System;
using System.Reflection;
using Zendazo.Runtime;
using QuameRio;

/// <summary>
/// Its only member, all, reads ConnectedZalsabexBridges. The exposed name and the property name are
/// independent.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ZalsabexBridges {
    public static Value property_get_all(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridges)(target)).ConnectedZalsabexBridges);
    }
}public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_ZalsabexBridge_l {
    /// <summary>
    /// This has the same shape as the AlbumizerTrack list adapter. Count reads property_count, and
    /// indexing uses subscript_get with the index coerced to int.
    /// </summary>
    public static Value property_get_count(Binding binding, object target) { 
        return binding.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>)(target)).property_count);
    }
    /// <summary>
    /// method_index_of and constmethod_index_of both resolve to constmethod_index_of, matched by
    /// one ZalsabexBridge parameter. A null element means no method with that name and signature
    /// was found.
    /// </summary>
    public static MethodBase[] method_index_of() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (Eldelin.Client.Models.ZalsabexBridge)}, null);
        return methods ;
    } 
    public static MethodBase[] constmethod_index_of() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (Eldelin.Client.Models.ZalsabexBridge)}, null);
        return methods ;
    } 
    public static Value subscript_get(Binding binding, object target, Value value) { 
        return binding.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>)(target)).subscript_get((int)(binding.CoerceValue(value, typeof (int)))));
    }
    /// <summary>
    /// Handler1 is fitted to DataSourceChangedDelegate, and CreateDelegate throws if
    /// Handler1(object) cannot bind to it.
    /// </summary>
    public static void subscribe(Binding binding, object target) { 
            ((QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>)(target)).Changed += ((DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
    public static void unsubscribe(Binding binding, object target) { 
            ((QuameRio.ListDataSource<Eldelin.Client.Models.ZalsabexBridge>)(target)).Changed -= ((DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
}public static class TypeAdapter_Eldelin_Client_Models_ZalsabexBridge {
    /// <summary>
    /// Adapter for ZalsabexBridge. It has getters only, plus subscription to Changed.
    /// </summary>
    public static Value property_get_updates(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).Updates);
    }
    public static Value property_get_unique_id(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).UniqueId);
    }
    public static Value property_get_os_version(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).OSVersion);
    }
    public static Value property_get_machine_name(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).MachineName);
    }
    public static Value property_get_machine_id(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).MachineId);
    }
    public static Value property_get_is_dev(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).IsDev);
    }
    public static Value property_get_ip_address(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.ZalsabexBridge)(target)).IPAddress);
    }
    public static void subscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.ZalsabexBridge)(target)).Changed += ((Action<Eldelin.Client.Models.ZalsabexBridge>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ZalsabexBridge>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
    /// <summary>
    /// Removal matches the earlier subscription only when the same binding is passed, since
    /// delegates compare by target and method.
    /// </summary>
    public static void unsubscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.ZalsabexBridge)(target)).Changed -= ((Action<Eldelin.Client.Models.ZalsabexBridge>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ZalsabexBridge>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
}
