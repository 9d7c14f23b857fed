/*
 * Adapts broker and client model types to the Zendazo.Runtime Binding layer through static classes
 * that all follow the same shape. Getters cast the untyped object to the target type and pass the
 * value they read to Binding.MakeDynamic. Setters run the incoming Value through
 * Binding.CoerceValue and cast the result to the member's type before assigning it. Members named
 * method_* find the target method by reflection and return it in a one-element MethodBase array
 * instead of calling it. subscribe and unsubscribe attach and detach a delegate that routes an
 * object's Changed event to the Binding's Handler1 method. No adapter keeps state: the Binding and
 * the target object are passed into each getter, setter and event call.
 */
using System;
using Zendazo.Runtime;

#pragma warning disable 1572, 1591

/// <summary>
/// Exposes five PerformanceLite properties as read-only and relays its Changed event. The object
/// argument must be a PerformanceLite, or the cast throws InvalidCastException before MakeDynamic
/// is reached.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PerformanceLite
{
    public static Value property_get_work(Binding @as, object by)
    {
        // The cast and the property read happen before MakeDynamic sees anything, so a null object
        // throws NullReferenceException here rather than producing an empty Value.
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceLite)by).Work);
    }

    public static Value property_get_track_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceLite)by).TrackCount);
    }

    public static Value property_get_length_seconds(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceLite)by).LengthSeconds);
    }

    public static Value property_get_is_pick(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceLite)by).IsPick);
    }

    public static Value property_get_is_export_supported(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceLite)by).IsExportSupported);
    }

    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.PerformanceLite)by).Changed += (Action<Eldelin.Broker.Api.PerformanceLite>)Delegate.CreateDelegate(typeof (Action<Eldelin.Broker.Api.PerformanceLite>), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }

    /// <summary>
    /// Creates a new delegate rather than reusing the one from subscribe. Removal still finds the
    /// earlier one because delegate equality compares target and method, so the same Binding must
    /// be passed here as was passed to subscribe. For example, subscribe(b, p) followed by
    /// unsubscribe(b2, p) leaves b's handler attached.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.PerformanceLite)by).Changed -= (Action<Eldelin.Broker.Api.PerformanceLite>)Delegate.CreateDelegate(typeof (Action<Eldelin.Broker.Api.PerformanceLite>), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }
}

/// <summary>
/// Read-only view of PerformanceBase with three getters and no setters or event; it follows the
/// same cast rules as the other adapters.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PerformanceBase
{
    public static Value property_get_source(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceBase)by).Source);
    }

    public static Value property_get_performance_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceBase)by).PerformanceId);
    }

    public static Value property_get_broker(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformanceBase)by).Broker);
    }
}

/// <summary>
/// Both ContentLocation members have a getter and a matching setter, so each is read-write through
/// the Binding.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ContentLocation
{
    public static Value property_get_relative_path(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ContentLocation)by).RelativePath);
    }

    public static Value property_get_location_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ContentLocation)by).LocationId);
    }

    /// <summary>
    /// CoerceValue is asked for a string and its result is cast with (string). A null result is
    /// assigned as null, while an object of another type throws InvalidCastException and leaves
    /// RelativePath unchanged.
    /// </summary>
    public static void property_set_relative_path(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.ContentLocation)by).RelativePath = (string)@as.CoerceValue(@do, typeof (string));
    }

    /// <summary>
    /// Guid is a value type, so this cast unboxes. A null from CoerceValue throws
    /// NullReferenceException and a boxed non-Guid throws InvalidCastException; in either case the
    /// throw comes before the assignment, so LocationId keeps its old value.
    /// </summary>
    public static void property_set_location_id(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.ContentLocation)by).LocationId = (System.Guid)@as.CoerceValue(@do, typeof (System.Guid));
    }
}

/// <summary>
/// WorkDetail members are reached through names prefixed property_ and method_ rather than plain
/// property names. Only focus has a setter; the other six getters are read-only through this
/// adapter, and it has no event wiring.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_WorkDetail
{
    public static Value property_get_sections(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_sections);
    }

    public static Value property_get_performance_errors(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_performance_errors);
    }

    public static Value property_get_loading_performances(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_loading_performances);
    }

    public static Value property_get_is_loaded(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_is_loaded);
    }

    public static Value property_get_deleted(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_deleted);
    }

    public static Value property_get_work(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_work);
    }

    public static Value property_get_focus(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkDetail)by).property_focus);
    }

    /// <summary>
    /// The coerced object is cast straight to WorkPerformanceFocus, so CoerceValue must return that
    /// type, or null if the type allows null.
    /// </summary>
    public static void property_set_focus(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkDetail)by).property_focus = (Eldelin.Client.Models.WorkPerformanceFocus)@as.CoerceValue(@do, typeof (Eldelin.Client.Models.WorkPerformanceFocus));
    }

    /// <summary>
    /// Resolves the parameterless instance method method_refresh_performances without calling it.
    /// Invoking the returned MethodBase needs a WorkDetail instance as its target.
    /// </summary>
    public static System.Reflection.MethodBase[] method_refresh_performances()
    {
        // The array holds exactly one candidate, so callers get no overload alternatives.
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        // The empty Type array limits the match to a parameterless overload. If no such method
        // exists, GetMethod returns null and that null is what ends up in result[0], so callers
        // must check it before invoking.
        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.WorkDetail).GetMethod("method_refresh_performances", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }

    /// <summary>
    /// Same lookup pattern as method_refresh_performances, for the parameterless method_discard.
    /// </summary>
    public static System.Reflection.MethodBase[] method_discard()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.WorkDetail).GetMethod("method_discard", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }

    /// <summary>
    /// Matches only the overload taking a WorkBase, an Action&lt;string, string&gt; and an
    /// Action&lt;WorkBase&gt;, in that order. An overload that differs in any one of these types is
    /// not found, and arguments passed to Invoke must follow the same order.
    /// </summary>
    public static System.Reflection.MethodBase[] method_load()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.WorkDetail).GetMethod("method_load", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (Eldelin.Broker.Api.WorkBase), typeof (Action<string, string>), typeof (Action<Eldelin.Broker.Api.WorkBase>) }, null);
        return result;
    }

    /// <summary>
    /// Resolves the parameterless method_refresh; it is separate from method_refresh_performances
    /// and both are looked up on WorkDetail.
    /// </summary>
    public static System.Reflection.MethodBase[] method_refresh()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.WorkDetail).GetMethod("method_refresh", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }
}

/// <summary>
/// Work adapter with five getters and no setters or event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Work
{
    public static Value property_get_source_work_ids(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Work)by).SourceWorkIds);
    }

    public static Value property_get_parts(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Work)by).Parts);
    }

    /// <summary>
    /// Unlike the getters around it, this one casts to WorkLite rather than Work. It reads the same
    /// IsExportSupported expression as the WorkLite adapter's getter and succeeds for any object
    /// that is a WorkLite.
    /// </summary>
    public static Value property_get_is_export_supported(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).IsExportSupported);
    }

    public static Value property_get_is_available(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Work)by).IsAvailable);
    }

    public static Value property_get_available_sources(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Work)by).AvailableSources);
    }
}

/// <summary>
/// Reads WorkLite values in two ways. The first eight getters call static property_get_* methods on
/// brooexposure_BROKERWorkLite and pass the WorkLite as an argument, while the remaining getters
/// read WorkLite members directly. Both method_set_* lookups also target static methods on that
/// helper class.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_WorkLite
{
    public static Value property_get_image(Binding @as, object by)
    {
        // The value comes from a static helper that takes the WorkLite as its argument, not from a
        // member on the WorkLite itself.
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_image((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_is_banned(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_is_banned((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_is_favorite(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_is_favorite((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_composition_dates(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_composition_dates((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_composition_year(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_composition_year((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_date(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_date((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_is_classical_work(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_is_classical_work((Eldelin.Broker.Api.WorkLite)by));
    }

    public static Value property_get_has_content(Binding @as, object by)
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERWorkLite.property_get_has_content((Eldelin.Broker.Api.WorkLite)by));
    }

    /// <summary>
    /// From here on, getters read WorkLite members directly instead of going through the helper
    /// class.
    /// </summary>
    public static Value property_get_title(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Title);
    }

    public static Value property_get_tags(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Tags);
    }

    public static Value property_get_sort_key(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).SortKey);
    }

    public static Value property_get_period(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Period);
    }

    public static Value property_get_performance_count_including_hidden(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).PerformanceCountIncludingHidden);
    }

    public static Value property_get_performance_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).PerformanceCount);
    }

    public static Value property_get_length_seconds(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).LengthSeconds);
    }

    public static Value property_get_is_work_interesting(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).IsWorkInteresting);
    }

    public static Value property_get_is_export_supported(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).IsExportSupported);
    }

    public static Value property_get_instrumentation(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Instrumentation);
    }

    public static Value property_get_images(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Images);
    }

    public static Value property_get_has_work_level_metadata(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).HasWorkLevelMetadata);
    }

    public static Value property_get_form(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Form);
    }

    public static Value property_get_description(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Description);
    }

    public static Value property_get_composition_start_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).CompositionStartDate);
    }

    public static Value property_get_composition_end_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).CompositionEndDate);
    }

    public static Value property_get_composers(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).Composers);
    }

    public static Value property_get_catalog_numbers(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.WorkLite)by).CatalogNumbers);
    }

    /// <summary>
    /// Looks up a static method, so the WorkLite is an explicit first parameter rather than the
    /// invocation target. A caller invokes it with a null target and arguments in the order work,
    /// flag, callback, for example Invoke(null, new object[] { w, true, cb }).
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_is_banned()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.brooexposure_BROKERWorkLite).GetMethod("method_set_is_banned", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof (Eldelin.Broker.Api.WorkLite), typeof (bool), typeof (Action<string>) }, null);
        return result;
    }

    /// <summary>
    /// Same lookup shape as method_set_is_banned. If the three parameter types do not match
    /// exactly, the array element is null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_is_favorite()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.brooexposure_BROKERWorkLite).GetMethod("method_set_is_favorite", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof (Eldelin.Broker.Api.WorkLite), typeof (bool), typeof (Action<string>) }, null);
        return result;
    }

    /// <summary>
    /// Same wiring as the PerformanceLite subscribe, but the delegate type is
    /// Action&lt;WorkLite&gt; to match WorkLite.Changed.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.WorkLite)by).Changed += (Action<Eldelin.Broker.Api.WorkLite>)Delegate.CreateDelegate(typeof (Action<Eldelin.Broker.Api.WorkLite>), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }

    /// <summary>
    /// Removal depends on the same Binding instance that was passed to subscribe, because the
    /// delegates are compared by target and method.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.WorkLite)by).Changed -= (Action<Eldelin.Broker.Api.WorkLite>)Delegate.CreateDelegate(typeof (Action<Eldelin.Broker.Api.WorkLite>), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }
}

/// <summary>
/// Both Instrumentation members are read-write. Their setters require the coerced value to be
/// usable as an IList&lt;InstrumentationElement&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Instrumentation
{
    public static Value property_get_summary(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Instrumentation)by).Summary);
    }

    public static Value property_get_details(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Instrumentation)by).Details);
    }

    /// <summary>
    /// The cast is to the interface, so any object implementing IList&lt;InstrumentationElement&gt;
    /// is assigned as is, including an array of that element type. A non-list throws
    /// InvalidCastException.
    /// </summary>
    public static void property_set_summary(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.Instrumentation)by).Summary = (System.Collections.Generic.IList<Eldelin.Broker.Api.InstrumentationElement>)@as.CoerceValue(@do, typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.InstrumentationElement>));
    }

    public static void property_set_details(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.Instrumentation)by).Details = (System.Collections.Generic.IList<Eldelin.Broker.Api.InstrumentationElement>)@as.CoerceValue(@do, typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.InstrumentationElement>));
    }
}

/// <summary>
/// Text and Author are both read-write strings. Their setters follow the string pattern, where a
/// null coerced value is stored as null.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Description
{
    public static Value property_get_text(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Description)by).Text);
    }

    public static Value property_get_author(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Description)by).Author);
    }

    public static void property_set_text(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.Description)by).Text = (string)@as.CoerceValue(@do, typeof (string));
    }

    public static void property_set_author(Binding @as, object by, Value @do)
    {
        ((Eldelin.Broker.Api.Description)by).Author = (string)@as.CoerceValue(@do, typeof (string));
    }
}

/// <summary>
/// Every getter except jump_type has a matching setter, so jump_type is read-only through this
/// adapter. method_clone resolves a parameterless instance method.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_WorkPerformanceFocus
{
    public static Value property_get_jump_type(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_jump_type);
    }

    public static Value property_get_text_filter(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_text_filter);
    }

    public static Value property_get_order(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order);
    }

    public static Value property_get_date_order_mode(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_date_order_mode);
    }

    public static Value property_get_order_composers_by_last_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order_composers_by_last_name);
    }

    public static Value property_get_order_by_last_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order_by_last_name);
    }

    public static Value property_get_direction(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkPerformanceFocus)by).property_direction);
    }

    public static void property_set_text_filter(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_text_filter = (string)@as.CoerceValue(@do, typeof (string));
    }

    /// <summary>
    /// Order and direction are strings here, whereas ComposerDetail's order and direction setters
    /// use WorkOrdering and OrderingDirection. A value that fits one adapter need not coerce for
    /// the other.
    /// </summary>
    public static void property_set_order(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order = (string)@as.CoerceValue(@do, typeof (string));
    }

    /// <summary>
    /// AlbumDatePreference is unboxed, so a null coerced value throws instead of assigning
    /// anything.
    /// </summary>
    public static void property_set_date_order_mode(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof (Eldelin.Broker.Api.AlbumDatePreference));
    }

    /// <summary>
    /// Unboxing to bool means CoerceValue must yield a boxed bool. A null result throws
    /// NullReferenceException before the flag changes, and the same rule applies to
    /// order_by_last_name below.
    /// </summary>
    public static void property_set_order_composers_by_last_name(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order_composers_by_last_name = (bool)@as.CoerceValue(@do, typeof (bool));
    }

    public static void property_set_order_by_last_name(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_order_by_last_name = (bool)@as.CoerceValue(@do, typeof (bool));
    }

    public static void property_set_direction(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.WorkPerformanceFocus)by).property_direction = (string)@as.CoerceValue(@do, typeof (string));
    }

    /// <summary>
    /// Resolves the parameterless instance method method_clone on WorkPerformanceFocus; the caller
    /// needs a WorkPerformanceFocus as the invocation target.
    /// </summary>
    public static System.Reflection.MethodBase[] method_clone()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.WorkPerformanceFocus).GetMethod("method_clone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }
}

/// <summary>
/// Unlike the other adapters, this one looks up methods by the plain names Remove and Discard. It
/// exposes no properties, only those two lookups and the Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_BrowserFocus
{
    public static System.Reflection.MethodBase[] method_remove()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        // Only the Remove overload taking a single FocusUnit is matched; any other Remove overload
        // is ignored.
        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.BrowserFocus).GetMethod("Remove", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (Eldelin.Client.Models.FocusUnit) }, null);
        return result;
    }

    public static System.Reflection.MethodBase[] method_discard()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.BrowserFocus).GetMethod("Discard", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }

    /// <summary>
    /// Changed is typed System.DataSourceChangedDelegate here rather than an Action. CreateDelegate
    /// binds Handler1(object) to that delegate type and throws ArgumentException if its signature
    /// cannot be bound to Handler1.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Client.Models.BrowserFocus)by).Changed += (System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof (System.DataSourceChangedDelegate), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }

    /// <summary>
    /// As with the other unsubscribe methods, the newly built delegate matches the attached one
    /// only when the same Binding is passed.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Client.Models.BrowserFocus)by).Changed -= (System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof (System.DataSourceChangedDelegate), @as, typeof (Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
    }
}

/// <summary>
/// Four of its ten getters have setters: text_filter, numbering_system, direction and order. The
/// other six, for sections, work errors, loading state, is_loaded, deleted and composer, are
/// read-only.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ComposerDetail
{
    public static Value property_get_text_filter(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_text_filter);
    }

    public static Value property_get_numbering_system(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_numbering_system);
    }

    public static Value property_get_direction(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_direction);
    }

    public static Value property_get_order(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_order);
    }

    public static Value property_get_sections(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_sections);
    }

    public static Value property_get_work_errors(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_work_errors);
    }

    public static Value property_get_loading_works(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_loading_works);
    }

    public static Value property_get_is_loaded(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_is_loaded);
    }

    public static Value property_get_deleted(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_deleted);
    }

    public static Value property_get_composer(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.ComposerDetail)by).property_composer);
    }

    public static void property_set_text_filter(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.ComposerDetail)by).property_text_filter = (string)@as.CoerceValue(@do, typeof (string));
    }

    public static void property_set_numbering_system(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.ComposerDetail)by).property_numbering_system = (string)@as.CoerceValue(@do, typeof (string));
    }

    /// <summary>
    /// OrderingDirection is unboxed from the coerced value, so a null result throws before the
    /// direction changes.
    /// </summary>
    public static void property_set_direction(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.ComposerDetail)by).property_direction = (Eldelin.Broker.Api.OrderingDirection)@as.CoerceValue(@do, typeof (Eldelin.Broker.Api.OrderingDirection));
    }

    /// <summary>
    /// Same unboxing rule as direction, with WorkOrdering as the target type.
    /// </summary>
    public static void property_set_order(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.ComposerDetail)by).property_order = (Eldelin.Broker.Api.WorkOrdering)@as.CoerceValue(@do, typeof (Eldelin.Broker.Api.WorkOrdering));
    }

    /// <summary>
    /// Resolves the parameterless method_refresh_works; like the other lookups, it yields a null
    /// element if that method is absent.
    /// </summary>
    public static System.Reflection.MethodBase[] method_refresh_works()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.ComposerDetail).GetMethod("method_refresh_works", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }

    public static System.Reflection.MethodBase[] method_discard()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.ComposerDetail).GetMethod("method_discard", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
        return result;
    }

    /// <summary>
    /// Its parameter list is PerformerLite, Action&lt;string, string&gt;,
    /// Action&lt;PerformerBase&gt;, not the WorkBase set used by WorkDetail.method_load, so the two
    /// lookups are not interchangeable.
    /// </summary>
    public static System.Reflection.MethodBase[] method_load()
    {
        System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];

        result[0] = (System.Reflection.MethodBase)typeof (Eldelin.Client.Models.ComposerDetail).GetMethod("method_load", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof (Eldelin.Broker.Api.PerformerLite), typeof (Action<string, string>), typeof (Action<Eldelin.Broker.Api.PerformerBase>) }, null);
        return result;
    }
}
