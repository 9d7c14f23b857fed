/// <summary>
/// Exposes four broker API types to a scripting runtime through static adapter classes, one per
/// type, whose methods each take a runtime binding and an untyped target. Each property getter
/// casts the target to its concrete type and reads one value. It then boxes that value as object
/// and passes it to the binding's MakeDynamic, whose result is returned. A few getters read through
/// static helpers on the client's exposure classes instead of the property itself. Subscribe and
/// unsubscribe pairs attach and detach the binding's Handler1 method on a type's Changed event, and
/// one method returns a client helper found by reflection.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Location {
    /// <summary>
    /// The value comes from a static helper on brooexposure_BROKERLocation that is given the
    /// Location, not from a property on it, so whatever that helper computes is what the runtime
    /// receives.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_last_scan_time(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)Eldelin.Client.brooexposure_BROKERLocation.property_get_last_scan_time((Eldelin.Broker.Api.Location)target));
    }
    /// <summary>
    /// Free and total megabytes take the same helper route as the last scan time, unlike the direct
    /// property reads that follow.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_free_mb(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)Eldelin.Client.brooexposure_BROKERLocation.property_get_free_mb((Eldelin.Broker.Api.Location)target));
    }
    public static Zendazo.Runtime.Value property_get_total_mb(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)Eldelin.Client.brooexposure_BROKERLocation.property_get_total_mb((Eldelin.Broker.Api.Location)target));
    }
    /// <summary>
    /// From here on the getters read Location members directly; the explicit cast throws
    /// InvalidCastException if the runtime hands over any other type.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).Type);
    }
    public static Zendazo.Runtime.Value property_get_supports_remove(Zendazo.Runtime.Binding binding, object target) {
        // The (object) cast boxes a value-type result before MakeDynamic sees it, so MakeDynamic
        // always works from an object whatever the property type is.
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsRemove);
    }
    public static Zendazo.Runtime.Value property_get_supports_real_time_watching(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsRealTimeWatching);
    }
    public static Zendazo.Runtime.Value property_get_supports_options_edit(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsOptionsEdit);
    }
    public static Zendazo.Runtime.Value property_get_supports_location_edit(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsLocationEdit);
    }
    public static Zendazo.Runtime.Value property_get_supports_import(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsImport);
    }
    public static Zendazo.Runtime.Value property_get_supports_force_scan(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsForceScan);
    }
    public static Zendazo.Runtime.Value property_get_supports_enable_disable(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).SupportsEnableDisable);
    }
    public static Zendazo.Runtime.Value property_get_scanned_file_count(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).ScannedFileCount);
    }
    public static Zendazo.Runtime.Value property_get_offline_reason(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).OfflineReason);
    }
    public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).Name);
    }
    public static Zendazo.Runtime.Value property_get_music_file_count(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).MusicFileCount);
    }
    public static Zendazo.Runtime.Value property_get_location_id(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).LocationId);
    }
    public static Zendazo.Runtime.Value property_get_is_scanning(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).IsScanning);
    }
    public static Zendazo.Runtime.Value property_get_is_online(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).IsOnline);
    }
    public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).IsEnabled);
    }
    public static Zendazo.Runtime.Value property_get_import_info(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).ImportInfo);
    }
    public static Zendazo.Runtime.Value property_get_config(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).Config);
    }
    public static Zendazo.Runtime.Value property_get_category(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.Location)target).Category);
    }
    /// <summary>
    /// Returns a one-element array holding the static method_select_import_location of
    /// brooexposure_BROKERLocation that takes a single Location, with private methods allowed by
    /// the flags. If no such method exists, GetMethod returns null and the array holds null instead
    /// of failing here. The lookup runs again on every call; nothing is cached.
    /// </summary>
    public static System.Reflection.MethodBase[] method_select_import_location() {
        System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
        // The Type array selects the overload taking exactly one Location, so GetMethod does not
        // throw AmbiguousMatchException when several methods share this name.
        methods[0] = (System.Reflection.MethodBase)typeof(Eldelin.Client.brooexposure_BROKERLocation).GetMethod("method_select_import_location", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.Broker.Api.Location) }, null);
        return methods;
    }
    /// <summary>
    /// Builds an Action&lt;Location&gt; bound to this binding from Binding's instance method
    /// Handler1(object) and adds it to Changed, so each raise calls Handler1 with the changed
    /// Location. The object parameter can stand in for Location because CreateDelegate accepts a
    /// reference-type argument for an object parameter. If Handler1 with that signature is not
    /// found, GetMethod returns null and CreateDelegate throws ArgumentNullException.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.Location)target).Changed += (System.Action<Eldelin.Broker.Api.Location>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Location>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
    /// <summary>
    /// Creates a fresh delegate rather than reusing the one from subscribe. Removal still works
    /// because delegates with the same target and method compare equal, so unsubscribe must get the
    /// same binding instance that subscribe got. Subscribing twice adds two entries, and a single
    /// unsubscribe removes only one.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.Location)target).Changed -= (System.Action<Eldelin.Broker.Api.Location>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Location>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
}
/// <summary>
/// Adapter for ImportLocationInfo with two size getters and the same Changed wiring as the Location
/// adapter, with Handler1 receiving the ImportLocationInfo.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ImportLocationInfo {
    /// <summary>
    /// Total and free space are read straight from properties here, whereas the Location adapter
    /// gets its free and total megabytes through a client helper.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_total_space_mb(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.ImportLocationInfo)target).TotalSpaceMb);
    }
    public static Zendazo.Runtime.Value property_get_free_space_mb(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.ImportLocationInfo)target).FreeSpaceMb);
    }
    /// <summary>
    /// Attaches Handler1 of this binding to Changed; the delegate is rebuilt by reflection on each
    /// call, as in the Location adapter.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.ImportLocationInfo)target).Changed += (System.Action<Eldelin.Broker.Api.ImportLocationInfo>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ImportLocationInfo>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
    /// <summary>
    /// Detaches by building an equal delegate, so it removes the handler added by subscribe only
    /// for the same binding instance.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.ImportLocationInfo)target).Changed -= (System.Action<Eldelin.Broker.Api.ImportLocationInfo>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.ImportLocationInfo>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
}
/// <summary>
/// Adapter for StorageConfig with getters only; with no subscribe or unsubscribe pair, this class
/// gives the runtime no change notifications for these objects.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_StorageConfig {
    public static Zendazo.Runtime.Value property_get_rescan_delay(Zendazo.Runtime.Binding binding, object target) {
        // Each getter here casts to StorageConfig, so passing any other target type throws
        // InvalidCastException before the property is read.
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.StorageConfig)target).RescanDelay);
    }
    public static Zendazo.Runtime.Value property_get_location(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.StorageConfig)target).Location);
    }
    public static Zendazo.Runtime.Value property_get_ignore_playlists(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.StorageConfig)target).IgnorePlaylists);
    }
    public static Zendazo.Runtime.Value property_get_ignore_patterns(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.StorageConfig)target).IgnorePatterns);
    }
    public static Zendazo.Runtime.Value property_get_ignore_itunes(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.StorageConfig)target).IgnoreItunes);
    }
}
/// <summary>
/// Adapter for LoadStatus: one helper-backed getter, several direct flag reads and the usual
/// Changed wiring.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_LoadStatus {
    /// <summary>
    /// The loading value comes from the static helper on brooexposure_BROKERLoadStatus given the
    /// LoadStatus, while the remaining getters read LoadStatus properties directly.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_loading(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)Eldelin.Client.brooexposure_BROKERLoadStatus.property_get_loading((Eldelin.Broker.Api.LoadStatus)target));
    }
    public static Zendazo.Runtime.Value property_get_is_transport_loading(Zendazo.Runtime.Binding binding, object target) {
        // The direct reads below each return a single member as is; any combining of these states
        // is left to whoever consumes the runtime values.
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsTransportLoading);
    }
    public static Zendazo.Runtime.Value property_get_is_startup(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsStartup);
    }
    public static Zendazo.Runtime.Value property_get_is_library_upgrading_database(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsLibraryUpgradingDatabase);
    }
    public static Zendazo.Runtime.Value property_get_is_library_loading(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsLibraryLoading);
    }
    public static Zendazo.Runtime.Value property_get_is_library_load_incompatible(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsLibraryLoadIncompatible);
    }
    public static Zendazo.Runtime.Value property_get_is_library_load_failed(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsLibraryLoadFailed);
    }
    public static Zendazo.Runtime.Value property_get_is_backup_in_progress(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic((object)((Eldelin.Broker.Api.LoadStatus)target).IsBackupInProgress);
    }
    /// <summary>
    /// Same pattern as the Location subscribe: an Action&lt;LoadStatus&gt; bound to this binding's
    /// Handler1(object) is added to Changed, and a missing Handler1 makes CreateDelegate throw.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.LoadStatus)target).Changed += (System.Action<Eldelin.Broker.Api.LoadStatus>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.LoadStatus>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
    /// <summary>
    /// Removes the matching handler by delegate equality on binding and method, so it must be
    /// called with the binding used in subscribe; a never-subscribed binding leaves the event
    /// unchanged.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.LoadStatus)target).Changed -= (System.Action<Eldelin.Broker.Api.LoadStatus>)(object)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.LoadStatus>), (object)binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(object) }, null));
    }
}
