/*
 * Connects RootBase to a dynamic value layer built on Binding and Value. Property getters read a
 * property_ member and wrap it with Binding.MakeDynamic. Setters turn an incoming Value into a CLR
 * type with Binding.CoerceValue and assign it. The parameterless lookups return RootBase instance
 * methods found by reflection. Every getter and setter takes its target as object and casts it to
 * RootBase, so a null or non-RootBase argument throws before any member is touched. The class
 * holds no fields and caches nothing, so each lookup call runs Type.GetMethod again; several
 * method_ lookups resolve to the constmethod_ member with the same suffix.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using Zendazo.Runtime;
using QuameRio;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;

/// <summary>
/// Getters share the shape (Binding, object) returning Value, setters (Binding, object, Value)
/// returning void, and method lookups take no arguments and return MethodBase[]. A property that
/// appears in both groups can be read and written through this class; one that appears in only one
/// group is one-way here.
/// </summary>
public static class TypeAdapter_Eldelin_Client_RootBase
{
    public static Value property_get_machine_id(Binding @as, object by)                               { return @as.MakeDynamic(((RootBase)by).property_machine_id); }
    /// <summary>
    /// Read-only through this class: no property_set_os exists below, so the Value side has no
    /// entry point to change it.
    /// </summary>
    public static Value property_get_os(Binding @as, object by)                                       { return @as.MakeDynamic(((RootBase)by).property_os); }
    /// <summary>
    /// Read-only here like machine_id and os; the value is passed to MakeDynamic unchanged.
    /// </summary>
    public static Value property_get_serial_number(Binding @as, object by)                            { return @as.MakeDynamic(((RootBase)by).property_serial_number); }
    /// <summary>
    /// Read independently of is_dev_environment on the next line; the two members are separate
    /// reads, and nothing here derives one from the other.
    /// </summary>
    public static Value property_get_is_dev_environment_or_branch(Binding @as, object by)             { return @as.MakeDynamic(((RootBase)by).property_is_dev_environment_or_branch); }
    /// <summary>
    /// Separate member from is_dev_environment_or_branch; a caller that needs both must make two
    /// getter calls.
    /// </summary>
    public static Value property_get_is_dev_environment(Binding @as, object by)                       { return @as.MakeDynamic(((RootBase)by).property_is_dev_environment); }
    /// <summary>
    /// Read-only here; os and os_version are separate members with separate getters.
    /// </summary>
    public static Value property_get_os_version(Binding @as, object by)                               { return @as.MakeDynamic(((RootBase)by).property_os_version); }
    /// <summary>
    /// Read-only here; compare property_get_user_branding_id, which reads a different member.
    /// </summary>
    public static Value property_get_branding(Binding @as, object by)                                 { return @as.MakeDynamic(((RootBase)by).property_branding); }
    /// <summary>
    /// Read-only here; read separately from display_version below.
    /// </summary>
    public static Value property_get_version_branch(Binding @as, object by)                           { return @as.MakeDynamic(((RootBase)by).property_version_branch); }
    /// <summary>
    /// Read-only here; passed to MakeDynamic with no formatting in this class.
    /// </summary>
    public static Value property_get_display_version(Binding @as, object by)                          { return @as.MakeDynamic(((RootBase)by).property_display_version); }
    /// <summary>
    /// Read-only through this class; the only entry whose name refers to the same list is the
    /// method_add_to_recent_searches lookup, which is a method, not a setter.
    /// </summary>
    public static Value property_get_recent_searches(Binding @as, object by)                          { return @as.MakeDynamic(((RootBase)by).property_recent_searches); }
    /// <summary>
    /// Readable and writable: property_set_max_texture_megabytes below assigns the same member from
    /// an unboxed int.
    /// </summary>
    public static Value property_get_max_texture_megabytes(Binding @as, object by)                    { return @as.MakeDynamic(((RootBase)by).property_max_texture_megabytes); }
    /// <summary>
    /// Read-only here; the matching name field is read by the next getter, and the activate and
    /// clear back_to_app lookups are methods, not setters.
    /// </summary>
    public static Value property_get_back_to_app_url(Binding @as, object by)                          { return @as.MakeDynamic(((RootBase)by).property_back_to_app_url); }
    /// <summary>
    /// Read-only here; read separately from back_to_app_url, so the two values come from two
    /// independent reads.
    /// </summary>
    public static Value property_get_back_to_app_name(Binding @as, object by)                         { return @as.MakeDynamic(((RootBase)by).property_back_to_app_name); }
    /// <summary>
    /// Readable and writable: property_set_show_hidden assigns this member from an unboxed bool.
    /// </summary>
    public static Value property_get_show_hidden(Binding @as, object by)                              { return @as.MakeDynamic(((RootBase)by).property_show_hidden); }
    /// <summary>
    /// Readable and writable: property_set_composer_verbosity assigns this member from a string
    /// cast.
    /// </summary>
    public static Value property_get_composer_verbosity(Binding @as, object by)                       { return @as.MakeDynamic(((RootBase)by).property_composer_verbosity); }
    /// <summary>
    /// Read-only through this class; no setter for has_own_fullscreen is defined below.
    /// </summary>
    public static Value property_get_has_own_fullscreen(Binding @as, object by)                       { return @as.MakeDynamic(((RootBase)by).property_has_own_fullscreen); }
    /// <summary>
    /// Read-only here; geo_region and locale are separate members.
    /// </summary>
    public static Value property_get_geo_region(Binding @as, object by)                               { return @as.MakeDynamic(((RootBase)by).property_geo_region); }
    /// <summary>
    /// Read-only here; passed to MakeDynamic with no conversion.
    /// </summary>
    public static Value property_get_locale(Binding @as, object by)                                   { return @as.MakeDynamic(((RootBase)by).property_locale); }
    /// <summary>
    /// Readable and writable: property_set_hide_cursor assigns this member from an unboxed bool.
    /// </summary>
    public static Value property_get_hide_cursor(Binding @as, object by)                              { return @as.MakeDynamic(((RootBase)by).property_hide_cursor); }
    /// <summary>
    /// Readable and writable: property_set_wake_screen assigns this member; the separate
    /// wake_handler member is write-only here.
    /// </summary>
    public static Value property_get_wake_screen(Binding @as, object by)                              { return @as.MakeDynamic(((RootBase)by).property_wake_screen); }
    /// <summary>
    /// Read-only here; distinct from property_branding read above.
    /// </summary>
    public static Value property_get_user_branding_id(Binding @as, object by)                         { return @as.MakeDynamic(((RootBase)by).property_user_branding_id); }
    public static Value property_get_remote_broker_incompatibility_exists(Binding @as, object by)     { return @as.MakeDynamic(((RootBase)by).property_remote_broker_incompatibility_exists); }
    /// <summary>
    /// Read-only here; the rescan lookup further down is the method-side entry for the same area
    /// and is not a setter.
    /// </summary>
    public static Value property_get_remote_broker_is_actively_scanning(Binding @as, object by)       { return @as.MakeDynamic(((RootBase)by).property_remote_broker_is_actively_scanning); }
    /// <summary>
    /// Read-only here; passed to MakeDynamic as stored.
    /// </summary>
    public static Value property_get_remote_broker_strict_version_checking(Binding @as, object by)   { return @as.MakeDynamic(((RootBase)by).property_remote_broker_strict_version_checking); }
    /// <summary>
    /// Separate from all_remote_brokers on the next line; each getter reads its own member, and
    /// nothing here filters one from the other.
    /// </summary>
    public static Value property_get_connected_remote_brokers(Binding @as, object by)                 { return @as.MakeDynamic(((RootBase)by).property_connected_remote_brokers); }
    /// <summary>
    /// Read-only here; the collection object is passed to MakeDynamic as is.
    /// </summary>
    public static Value property_get_all_remote_brokers(Binding @as, object by)                       { return @as.MakeDynamic(((RootBase)by).property_all_remote_brokers); }
    /// <summary>
    /// Readable and writable: property_set_network_status assigns this member from a string cast.
    /// </summary>
    public static Value property_get_network_status(Binding @as, object by)                           { return @as.MakeDynamic(((RootBase)by).property_network_status); }
    /// <summary>
    /// Read-only through this class; passed to MakeDynamic as stored.
    /// </summary>
    public static Value property_get_libraryseq(Binding @as, object by)                               { return @as.MakeDynamic(((RootBase)by).property_libraryseq); }

    public static void property_set_app_preinit_callback(Binding @as, object by, Value @do) { ((RootBase)by).property_app_preinit_callback = (Action)@as.CoerceValue(@do, typeof(Action)); }
    /// <summary>
    /// Same reference-cast rule as the preinit callback. This member is write-only through this
    /// class and is stored in a different member from app_preinit_callback.
    /// </summary>
    public static void property_set_app_init_callback(Binding @as, object by, Value @do) { ((RootBase)by).property_app_init_callback = (Action)@as.CoerceValue(@do, typeof(Action)); }
    /// <summary>
    /// Write-only through this class. It is distinct from wake_screen, which has both a getter and
    /// a setter.
    /// </summary>
    public static void property_set_wake_handler(Binding @as, object by, Value @do) { ((RootBase)by).property_wake_handler = (Action)@as.CoerceValue(@do, typeof(Action)); }
    /// <summary>
    /// (int) here is an unboxing cast, so CoerceValue must return a boxed Int32 exactly. A boxed
    /// long or double throws InvalidCastException even when the number would fit, and a null result
    /// throws NullReferenceException.
    /// </summary>
    public static void property_set_max_texture_megabytes(Binding @as, object by, Value @do) { ((RootBase)by).property_max_texture_megabytes = (int)@as.CoerceValue(@do, typeof(int)); }
    /// <summary>
    /// Unboxing cast to bool: only a boxed Boolean from CoerceValue succeeds. A null result throws
    /// NullReferenceException, and a boxed number or string throws InvalidCastException.
    /// </summary>
    public static void property_set_show_hidden(Binding @as, object by, Value @do) { ((RootBase)by).property_show_hidden = (bool)@as.CoerceValue(@do, typeof(bool)); }
    /// <summary>
    /// Reference cast to string, so a null coerced value is accepted and assigned, while a
    /// non-string object throws InvalidCastException.
    /// </summary>
    public static void property_set_composer_verbosity(Binding @as, object by, Value @do) { ((RootBase)by).property_composer_verbosity = (string)@as.CoerceValue(@do, typeof(string)); }
    /// <summary>
    /// Same unboxing rule as show_hidden: CoerceValue must yield a boxed Boolean, or the assignment
    /// never happens.
    /// </summary>
    public static void property_set_hide_cursor(Binding @as, object by, Value @do) { ((RootBase)by).property_hide_cursor = (bool)@as.CoerceValue(@do, typeof(bool)); }
    public static void property_set_wake_screen(Binding @as, object by, Value @do) { ((RootBase)by).property_wake_screen = (bool)@as.CoerceValue(@do, typeof(bool)); }
    public static void property_set_network_status(Binding @as, object by, Value @do) { ((RootBase)by).property_network_status = (string)@as.CoerceValue(@do, typeof(string)); }

    /// <summary>
    /// Lookup pattern used by every method lookup below: GetMethod with Instance, Public and
    /// NonPublic finds instance methods of any accessibility but no static ones, and the Type[]
    /// picks the overload. When nothing matches, GetMethod returns null, and that null becomes the
    /// array's single element rather than raising an exception. This entry matches the overload
    /// taking object and Action&lt;Image&gt;.
    /// </summary>
    public static MethodBase[] method_load_image() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_load_image", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(object), typeof(Action<Image>) }, null)
        };
    }
    /// <summary>
    /// Matches the overload taking a String and an Action&lt;byte[]&gt;; a RootBase overload with
    /// any other parameter list is not returned.
    /// </summary>
    public static MethodBase[] method_load_image_file_data() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_load_image_file_data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(Action<byte[]>) }, null)
        };
    }
    /// <summary>
    /// Matches the overload taking a String and an Action&lt;ImageSpec&gt;; the shape matches
    /// load_image_file_data except for the callback's type argument.
    /// </summary>
    public static MethodBase[] method_load_profile_photo_file_spec() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_load_profile_photo_file_spec", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(Action<ImageSpec>) }, null)
        };
    }
    /// <summary>
    /// The method_ name resolves to constmethod_shrink_whitespace, so this lookup and the next one
    /// return the same method. Renaming either RootBase member changes what both entries find.
    /// </summary>
    public static MethodBase[] method_shrink_whitespace() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_shrink_whitespace", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Uses the constmethod_ name directly with one String parameter; kept in step with
    /// method_shrink_whitespace above.
    /// </summary>
    public static MethodBase[] constmethod_shrink_whitespace() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_shrink_whitespace", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Another alias pair: method_strip_blank_lines and constmethod_strip_blank_lines both look up
    /// constmethod_strip_blank_lines taking one String.
    /// </summary>
    public static MethodBase[] method_strip_blank_lines() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_strip_blank_lines", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_strip_blank_lines; the result is identical to the entry above.
    /// </summary>
    public static MethodBase[] constmethod_strip_blank_lines() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_strip_blank_lines", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Each debug lookup from here through method_debug_alloc_managed_memory takes a single int.
    /// The two crash lookups after them take none.
    /// </summary>
    public static MethodBase[] method_debug_writeexceptions() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_writeexceptions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null)
        };
    }
    public static MethodBase[] method_debug_writecriticals() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_writecriticals", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null)
        };
    }
    /// <summary>
    /// Matches the int overload of method_debug_log_1000; the digits are part of the name and are
    /// passed to GetMethod as written.
    /// </summary>
    public static MethodBase[] method_debug_log_1000() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_log_1000", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null)
        };
    }
    /// <summary>
    /// One int parameter, like the managed allocation lookup below; the two differ only by name.
    /// </summary>
    public static MethodBase[] method_debug_alloc_unmanaged_memory() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_alloc_unmanaged_memory", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null)
        };
    }
    public static MethodBase[] method_debug_alloc_managed_memory() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_alloc_managed_memory", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(int) }, null)
        };
    }
    /// <summary>
    /// An empty Type[] selects only the parameterless overload; an overload with arguments is not
    /// returned by this call.
    /// </summary>
    public static MethodBase[] method_debug_native_crash() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_native_crash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless like the native crash lookup; the two differ only by name.
    /// </summary>
    public static MethodBase[] method_debug_managed_crash() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_debug_managed_crash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless lookup; an empty Type[] means a zero-argument method.
    /// </summary>
    public static MethodBase[] method_update_bits() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_update_bits", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Three parameters: an ImageSpec, a String, and an Action&lt;ImageSpec&gt;. The callback's
    /// type argument matches the first parameter's type.
    /// </summary>
    public static MethodBase[] method_image_process() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_image_process", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(ImageSpec), typeof(String), typeof(Action<ImageSpec>)}, null)
        };
    }
    /// <summary>
    /// Parameterless, whereas method_set_os_clipboard below takes one String.
    /// </summary>
    public static MethodBase[] method_get_os_clipboard() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_os_clipboard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Matches the single-String overload.
    /// </summary>
    public static MethodBase[] method_set_os_clipboard() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_set_os_clipboard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String) }, null)
        };
    }
    /// <summary>
    /// Takes a Profile, one int, and an Action&lt;string, HomeResult&gt;. Compare
    /// method_get_discover_data, which takes a second int.
    /// </summary>
    public static MethodBase[] method_get_home_data() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_home_data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Profile), typeof(int), typeof(Action<string, HomeResult>) }, null)
        };
    }
    /// <summary>
    /// Takes a Profile, two ints, and an Action&lt;string, DiscoverResult&gt;. A lookup with only
    /// one int would fail to match this overload.
    /// </summary>
    public static MethodBase[] method_get_discover_data() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_discover_data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Profile), typeof(int), typeof(int), typeof(Action<string, DiscoverResult>) }, null)
        };
    }
    /// <summary>
    /// Takes a string and an Action&lt;string&gt;.
    /// </summary>
    public static MethodBase[] method_post_support_package() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_post_support_package", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string>) }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_deserialize_map with one String, as does the next entry.
    /// </summary>
    public static MethodBase[] method_deserialize_map() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_deserialize_map", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_deserialize_map; it returns the same method as
    /// method_deserialize_map.
    /// </summary>
    public static MethodBase[] constmethod_deserialize_map() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_deserialize_map", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_serialize_map, which takes a BrooMap, the counterpart of the
    /// String taken by deserialize_map.
    /// </summary>
    public static MethodBase[] method_serialize_map() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_serialize_map", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(BrooMap)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_serialize_map with a BrooMap parameter.
    /// </summary>
    public static MethodBase[] constmethod_serialize_map() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_serialize_map", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(BrooMap)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_deserialize_array with one String.
    /// </summary>
    public static MethodBase[] method_deserialize_array() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_deserialize_array", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_deserialize_array.
    /// </summary>
    public static MethodBase[] constmethod_deserialize_array() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_deserialize_array", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_serialize_array, which takes a BrooList.
    /// </summary>
    public static MethodBase[] method_serialize_array() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_serialize_array", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(BrooList)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_serialize_array with a BrooList parameter.
    /// </summary>
    public static MethodBase[] constmethod_serialize_array() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_serialize_array", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(BrooList)}, null)
        };
    }
    /// <summary>
    /// Parameterless lookup; the by-bookmark-id lookups further down take the id as a string.
    /// </summary>
    public static MethodBase[] method_get_bookmark_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_bookmark_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// A method_ member, not a constmethod_ alias, taking one String. Contrast method_sooid_parse
    /// further down, which resolves to constmethod_sooid_parse.
    /// </summary>
    public static MethodBase[] method_deserialize_sooid() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_deserialize_sooid", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String) }, null)
        };
    }
    /// <summary>
    /// Takes a Sooid, the counterpart of the String taken by method_deserialize_sooid.
    /// </summary>
    public static MethodBase[] method_serialize_sooid() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_serialize_sooid", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Sooid) }, null)
        };
    }
    /// <summary>
    /// Takes a System.Guid, a value type, so this overload needs a Guid argument and not a string.
    /// </summary>
    public static MethodBase[] method_serialize_guid() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_serialize_guid", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Guid) }, null)
        };
    }
    /// <summary>
    /// Takes a PlaylistBase and an Action&lt;string, Playlist&gt;; the callback's second type
    /// differs from the input type.
    /// </summary>
    public static MethodBase[] method_get_playlist() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_playlist", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(PlaylistBase), typeof(Action<string, Playlist>) }, null)
        };
    }
    /// <summary>
    /// Takes one Sooid, the same parameter as method_make_playlistbase below.
    /// </summary>
    public static MethodBase[] method_make_tagbase() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_make_tagbase", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Sooid) }, null)
        };
    }
    /// <summary>
    /// Same single-Sooid signature as method_make_tagbase; the two differ only by name.
    /// </summary>
    public static MethodBase[] method_make_playlistbase() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_make_playlistbase", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Sooid) }, null)
        };
    }
    /// <summary>
    /// Takes an Int64 id and an Action&lt;string, Work&gt;. The callback uses Work, while the album
    /// and performer lookups below use Lite types.
    /// </summary>
    public static MethodBase[] method_get_work() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_work", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int64), typeof(Action<string, Work>) }, null)
        };
    }
    /// <summary>
    /// Takes an Int64 and an Action&lt;string, AlbumLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_album() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_album", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int64), typeof(Action<string, AlbumLite>) }, null)
        };
    }
    /// <summary>
    /// Takes an Int64 and an Action&lt;string, PerformerLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_performer() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_performer", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int64), typeof(Action<string, PerformerLite>) }, null)
        };
    }
    /// <summary>
    /// Same callback type as method_get_work, but keyed by a string bookmark id instead of an
    /// Int64.
    /// </summary>
    public static MethodBase[] method_get_work_by_bookmark_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_work_by_bookmark_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string, Work>) }, null)
        };
    }
    /// <summary>
    /// Keyed by a string bookmark id, with an Action&lt;string, AlbumLite&gt; like
    /// method_get_album.
    /// </summary>
    public static MethodBase[] method_get_album_by_bookmark_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_album_by_bookmark_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string, AlbumLite>) }, null)
        };
    }
    /// <summary>
    /// Keyed by a string bookmark id, with an Action&lt;string, PerformerLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_performer_by_bookmark_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_performer_by_bookmark_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string, PerformerLite>) }, null)
        };
    }
    /// <summary>
    /// Keyed by a string bookmark id; the callback receives a Tag.
    /// </summary>
    public static MethodBase[] method_get_tag_by_bookmark_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tag_by_bookmark_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string, Tag>) }, null)
        };
    }
    /// <summary>
    /// Takes a BrooMap and an Action&lt;object&gt;. The callback's argument is typed only as
    /// object, so a receiver must check its runtime type.
    /// </summary>
    public static MethodBase[] method_new_focus_from_bookmark() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_focus_from_bookmark", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(BrooMap), typeof(Action<object>) }, null)
        };
    }
    /// <summary>
    /// The save_tags_to_ lookups share a shape: two IList&lt;TagLite&gt; and a third list whose
    /// element type names the target. For tags the target list holds TagBase.
    /// </summary>
    public static MethodBase[] method_save_tags_to_tags() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_tags", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<TagBase>) }, null)
        };
    }
    /// <summary>
    /// Target list is IList&lt;Playlist&gt;, the same type that method_get_tags_for_playlists
    /// takes.
    /// </summary>
    public static MethodBase[] method_save_tags_to_playlists() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_playlists", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<Playlist>) }, null)
        };
    }
    /// <summary>
    /// Target list is IList&lt;GenreLite&gt;, the same element type the genres getter lookup uses.
    /// </summary>
    public static MethodBase[] method_save_tags_to_genres() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_genres", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<GenreLite>) }, null)
        };
    }
    /// <summary>
    /// Target list holds WorkBase, while method_get_tags_for_works takes WorkLite.
    /// </summary>
    public static MethodBase[] method_save_tags_to_works() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_works", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<WorkBase>) }, null)
        };
    }
    /// <summary>
    /// Target list is IList&lt;PerformerBase&gt;, the same signature as
    /// method_save_tags_to_performers; only the name tells the two lookups apart.
    /// </summary>
    public static MethodBase[] method_save_tags_to_composers() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_composers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<PerformerBase>) }, null)
        };
    }
    /// <summary>
    /// Identical parameter types to the composers lookup above; GetMethod tells them apart only by
    /// name.
    /// </summary>
    public static MethodBase[] method_save_tags_to_performers() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_performers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<PerformerBase>) }, null)
        };
    }
    /// <summary>
    /// Target list holds AlbumBase; the getter lookup uses AlbumLite.
    /// </summary>
    public static MethodBase[] method_save_tags_to_albums() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_albums", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<AlbumBase>) }, null)
        };
    }
    /// <summary>
    /// Target list holds TrackBase; the getter lookup uses TrackLite.
    /// </summary>
    public static MethodBase[] method_save_tags_to_tracks() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_save_tags_to_tracks", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(IList<TagLite>), typeof(IList<TrackBase>) }, null)
        };
    }
    /// <summary>
    /// The get_tags_for_ lookups take one IList of the entity and an
    /// Action&lt;List&lt;TagRet&gt;&gt;. The callback uses List, not IList, so a matching overload
    /// must declare exactly that delegate type.
    /// </summary>
    public static MethodBase[] method_get_tags_for_tags() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_tags", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TagLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;Playlist&gt;, the same element type as the save lookup.
    /// </summary>
    public static MethodBase[] method_get_tags_for_playlists() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_playlists", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<Playlist>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;GenreLite&gt;, matching the save lookup for genres.
    /// </summary>
    public static MethodBase[] method_get_tags_for_genres() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_genres", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<GenreLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;WorkLite&gt;, not the WorkBase list used when saving.
    /// </summary>
    public static MethodBase[] method_get_tags_for_works() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_works", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<WorkLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;PerformerLite&gt;, the same signature as the performers lookup below.
    /// </summary>
    public static MethodBase[] method_get_tags_for_composers() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_composers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<PerformerLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Same parameter types as method_get_tags_for_composers; the two differ only by name.
    /// </summary>
    public static MethodBase[] method_get_tags_for_performers() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_performers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<PerformerLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;AlbumLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_tags_for_albums() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_albums", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<AlbumLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// Takes IList&lt;TrackLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_tags_for_tracks() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_tags_for_tracks", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TrackLite>), typeof(Action<List<TagRet>>) }, null)
        };
    }
    /// <summary>
    /// The only tag-reading lookup with no input list: it takes just an Action&lt;string,
    /// DataList&lt;TagLite&gt;&gt;.
    /// </summary>
    public static MethodBase[] method_get_all_tags() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_all_tags", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action<string, DataList<TagLite>>) }, null)
        };
    }
    /// <summary>
    /// Takes the new tag's string and an Action&lt;string, CreateTagResult&gt;.
    /// </summary>
    public static MethodBase[] method_create_tag() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_tag", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<string, CreateTagResult>) }, null)
        };
    }
    /// <summary>
    /// Every new_*_focus lookup from here through method_new_composer_focus is parameterless, so
    /// each matches only a zero-argument overload.
    /// </summary>
    public static MethodBase[] method_new_credit_role_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_credit_role_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_label_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_label_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_place_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_place_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_country_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_country_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_channel_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_channel_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless like the other focus lookups; it is separate from method_new_tag_browser
    /// further down.
    /// </summary>
    public static MethodBase[] method_new_tag_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_tag_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_genre_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_genre_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_history_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_history_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_track_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_track_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_album_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_album_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_work_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_work_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_performer_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_performer_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_composer_focus() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_composer_focus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// The new_virtual_*_browser lookups from here through method_new_virtual_track_browser are all
    /// parameterless.
    /// </summary>
    public static MethodBase[] method_new_virtual_history_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_history_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_people_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_people_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_composer_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_composer_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_performer_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_performer_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_album_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_album_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_work_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_work_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_virtual_track_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_virtual_track_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// The plain new_*_browser lookups from here through method_new_file_browser are also all
    /// parameterless.
    /// </summary>
    public static MethodBase[] method_new_credit_role_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_credit_role_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_label_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_label_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_place_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_place_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_country_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_country_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_channel_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_channel_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_tag_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_tag_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_genre_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_genre_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_history_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_history_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_track_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_track_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_album_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_album_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_performer_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_performer_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_work_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_work_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_new_composer_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_composer_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless; file_browser has no virtual or focus counterpart in this class.
    /// </summary>
    public static MethodBase[] method_new_file_browser() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_new_file_browser", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// The four register_*_handler lookups starting here each take a single Action.
    /// </summary>
    public static MethodBase[] method_register_wma_warning_handler() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_register_wma_warning_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action) }, null)
        };
    }
    public static MethodBase[] method_register_help_handler() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_register_help_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action) }, null)
        };
    }
    public static MethodBase[] method_register_preferences_handler() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_register_preferences_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action) }, null)
        };
    }
    public static MethodBase[] method_register_about_box_handler() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_register_about_box_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action) }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_is_path_rooted with one String.
    /// </summary>
    public static MethodBase[] method_is_path_rooted() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_is_path_rooted", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_is_path_rooted.
    /// </summary>
    public static MethodBase[] constmethod_is_path_rooted() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_is_path_rooted", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_sooid_parse with one String, unlike method_deserialize_sooid,
    /// which is looked up under its own name.
    /// </summary>
    public static MethodBase[] method_sooid_parse() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_sooid_parse", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_sooid_parse.
    /// </summary>
    public static MethodBase[] constmethod_sooid_parse() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_sooid_parse", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes one String; this is a method, not a setter for property_recent_searches.
    /// </summary>
    public static MethodBase[] method_add_to_recent_searches() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_to_recent_searches", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes a string and an Action&lt;Search&gt;. Unlike most callback lookups here, the callback
    /// has no leading string argument.
    /// </summary>
    public static MethodBase[] method_search_all() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_search_all", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(Action<Search>) }, null)
        };
    }
    /// <summary>
    /// Takes String, string and Boolean; String and string are the same System.String type, so this
    /// signature is equal to the one for method_kart_state.
    /// </summary>
    public static MethodBase[] method_kart_data() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_kart_data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(string), typeof(Boolean)}, null)
        };
    }
    /// <summary>
    /// Takes a String and two Booleans.
    /// </summary>
    public static MethodBase[] method_kart_state_bool() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_kart_state_bool", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(Boolean), typeof(Boolean)}, null)
        };
    }
    /// <summary>
    /// Same parameter types as method_kart_data; only the name separates them.
    /// </summary>
    public static MethodBase[] method_kart_state() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_kart_state", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(string), typeof(Boolean)}, null)
        };
    }
    /// <summary>
    /// The only lookup that returns two entries: one overload taking String, Int32 and Boolean, and
    /// one taking String and Boolean. If either overload is missing, its slot is null while the
    /// other still resolves.
    /// </summary>
    public static MethodBase[] method_kart_hit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_kart_hit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(Int32), typeof(Boolean)}, null),
            typeof(RootBase).GetMethod("method_kart_hit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(Boolean)}, null)
        };
    }
    /// <summary>
    /// Takes one String.
    /// </summary>
    public static MethodBase[] method_open_web_url() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_open_web_url", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String) }, null)
        };
    }
    /// <summary>
    /// Every create_*_edit lookup from here through method_create_track_edit is parameterless.
    /// </summary>
    public static MethodBase[] method_create_revert_performer_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_revert_performer_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_revert_track_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_revert_track_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_revert_album_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_revert_album_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_revert_work_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_revert_work_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// The many and multi edit variants also take no arguments; they differ from the single edits
    /// only by name.
    /// </summary>
    public static MethodBase[] method_create_many_album_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_many_album_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_many_work_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_many_work_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_many_track_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_many_track_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_multi_album_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_multi_album_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_multi_work_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_multi_work_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_multi_track_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_multi_track_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_genre_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_genre_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_performer_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_performer_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_album_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_album_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_work_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_work_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_track_edit() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_track_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// The four create_*_detail lookups starting here are parameterless.
    /// </summary>
    public static MethodBase[] method_create_work_detail() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_work_detail", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_composer_detail() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_composer_detail", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_performer_detail() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_performer_detail", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_create_album_detail() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_create_album_detail", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless, like method_clear_back_to_app below; neither takes the URL or name read by
    /// the back_to_app getters.
    /// </summary>
    public static MethodBase[] method_activate_back_to_app() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_activate_back_to_app", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless.
    /// </summary>
    public static MethodBase[] method_clear_back_to_app() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_clear_back_to_app", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_get_testing_group with one Int32.
    /// </summary>
    public static MethodBase[] method_get_testing_group() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_get_testing_group", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int32)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_get_testing_group.
    /// </summary>
    public static MethodBase[] constmethod_get_testing_group() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_get_testing_group", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int32)}, null)
        };
    }
    /// <summary>
    /// Takes String, string and an Action&lt;string&gt;, the same shape as
    /// method_add_genre_mapping.
    /// </summary>
    public static MethodBase[] method_remove_genre_mapping() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_remove_genre_mapping", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(string), typeof(Action<string>) }, null)
        };
    }
    /// <summary>
    /// Same parameter types as the remove lookup; only the name differs.
    /// </summary>
    public static MethodBase[] method_add_genre_mapping() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_genre_mapping", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(string), typeof(Action<string>) }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_build_performed_by_links with an AlbumLite and a String.
    /// </summary>
    public static MethodBase[] method_build_performed_by_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_build_performed_by_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(AlbumLite), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_build_performed_by_links.
    /// </summary>
    public static MethodBase[] constmethod_build_performed_by_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_build_performed_by_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(AlbumLite), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes a GenreFocus, a RootBase.FilterKey and an Action&lt;IList&lt;GenreLite&gt;&gt;.
    /// FilterKey is nested in RootBase, so it is named through the outer type.
    /// </summary>
    public static MethodBase[] method_get_genres_tree() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_genres_tree", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(GenreFocus), typeof(RootBase.FilterKey), typeof(Action<IList<GenreLite>>) }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_filter_match taking a RootBase.FilterKey and a String.
    /// </summary>
    public static MethodBase[] method_filter_match() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_filter_match", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(RootBase.FilterKey), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_filter_match.
    /// </summary>
    public static MethodBase[] constmethod_filter_match() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_filter_match", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(RootBase.FilterKey), typeof(String)}, null)
        };
    }
    /// <summary>
    /// A method_ member looked up under its own name, taking one String.
    /// </summary>
    public static MethodBase[] method_make_filter_key() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_make_filter_key", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes one String.
    /// </summary>
    public static MethodBase[] method_add_sood_ip() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_sood_ip", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Parameterless, like method_restart_app below.
    /// </summary>
    public static MethodBase[] method_shutdown() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_shutdown", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    public static MethodBase[] method_restart_app() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_restart_app", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless cache-directory lookup.
    /// </summary>
    public static MethodBase[] method_clear_zalsabex_cache_dir() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_clear_zalsabex_cache_dir", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Parameterless.
    /// </summary>
    public static MethodBase[] method_launch_google_play() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_launch_google_play", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Takes two Int32 values and a Byte[]; Byte[] and byte[] are the same array type.
    /// </summary>
    public static MethodBase[] method_compute_waveform() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_compute_waveform", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int32), typeof(Int32), typeof(Byte[])}, null)
        };
    }
    /// <summary>
    /// Takes one String.
    /// </summary>
    public static MethodBase[] method_show_file_in_explorer() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_show_file_in_explorer", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes an IList&lt;AlbumBase&gt; and an Action&lt;string, AlbumLite&gt;; the input uses the
    /// Base type and the callback the Lite type.
    /// </summary>
    public static MethodBase[] method_group_duplicates() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_group_duplicates", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<AlbumBase>), typeof(Action<string, AlbumLite>) }, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_sort_genres taking an IList&lt;BrowserGenre&gt;, a string and
    /// a String.
    /// </summary>
    public static MethodBase[] method_sort_genres() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_sort_genres", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<BrowserGenre>), typeof(string), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_sort_genres.
    /// </summary>
    public static MethodBase[] constmethod_sort_genres() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_sort_genres", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<BrowserGenre>), typeof(string), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes a Broker and a String, the same shape as method_translate_album_link.
    /// </summary>
    public static MethodBase[] method_translate_performer_link() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_translate_performer_link", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Broker), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Same parameter types as the performer link lookup; only the name differs.
    /// </summary>
    public static MethodBase[] method_translate_album_link() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_translate_album_link", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Broker), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_remove_details_links with one String.
    /// </summary>
    public static MethodBase[] method_remove_details_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_remove_details_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_remove_details_links.
    /// </summary>
    public static MethodBase[] constmethod_remove_details_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_remove_details_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String)}, null)
        };
    }
    /// <summary>
    /// Alias: resolves to constmethod_escape_details_links, which takes two Strings, one more than
    /// the remove variant.
    /// </summary>
    public static MethodBase[] method_escape_details_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_escape_details_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Direct lookup of constmethod_escape_details_links.
    /// </summary>
    public static MethodBase[] constmethod_escape_details_links() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("constmethod_escape_details_links", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(String), typeof(String)}, null)
        };
    }
    /// <summary>
    /// Takes a single object, so the matched overload accepts any reference;
    /// method_add_many_to_library below takes a sequence instead.
    /// </summary>
    public static MethodBase[] method_add_to_library() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_to_library", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(object) }, null)
        };
    }
    /// <summary>
    /// Takes an AlbumLite and an Action&lt;AlbumBase&gt;; the callback type is Base while the input
    /// is Lite.
    /// </summary>
    public static MethodBase[] method_add_album_to_library() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_album_to_library", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(AlbumLite), typeof(Action<AlbumBase>) }, null)
        };
    }
    /// <summary>
    /// Takes an IEnumerable&lt;object&gt;; the Type[] names that interface type, not a concrete
    /// list.
    /// </summary>
    public static MethodBase[] method_add_many_to_library() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_many_to_library", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IEnumerable<object>)}, null)
        };
    }
    /// <summary>
    /// Takes an Int32 and an Album, the full Album type rather than AlbumLite or AlbumBase.
    /// </summary>
    public static MethodBase[] method_add_disc_to_library() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_add_disc_to_library", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Int32), typeof(Album)}, null)
        };
    }
    /// <summary>
    /// Parameterless.
    /// </summary>
    public static MethodBase[] method_get_all_album_stats() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_all_album_stats", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null)
        };
    }
    /// <summary>
    /// Takes an IList&lt;TrackBase&gt; and an Action&lt;string, IList&lt;ExtendedTrackInfo&gt;&gt;.
    /// </summary>
    public static MethodBase[] method_get_extended_track_info() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_get_extended_track_info", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(IList<TrackBase>), typeof(Action<string, IList<ExtendedTrackInfo>>) }, null)
        };
    }
    /// <summary>
    /// Takes two callbacks: an Action&lt;RootBase.DiscoveredZalsabexBox&gt; and a plain Action. The
    /// trailing comma after the element is legal in an array initializer and adds no second entry.
    /// </summary>
    public static MethodBase[] method_scan_for_roonboxes() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_scan_for_roonboxes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action<RootBase.DiscoveredZalsabexBox> ), typeof(Action) }, null),
        };
    }
    /// <summary>
    /// Takes a single Action&lt;Boolean&gt;; the trailing comma still yields a one-element array.
    /// </summary>
    public static MethodBase[] method_network_ping() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_network_ping", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action<Boolean>)}, null),
        };
    }
    /// <summary>
    /// Parameterless; the empty Type[] written with a space is the same as the other empty lists.
    /// </summary>
    public static MethodBase[] method_rescan_remote_brokers() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_rescan_remote_brokers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ }, null),
        };
    }
    /// <summary>
    /// Takes one Action, like the register_*_handler lookups above.
    /// </summary>
    public static MethodBase[] method_register_broker_may_need_check_handler() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_register_broker_may_need_check_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Action) }, null),
        };
    }
    /// <summary>
    /// Takes one string id.
    /// </summary>
    public static MethodBase[] method_find_broker_by_id() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_find_broker_by_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(string)}, null),
        };
    }
    /// <summary>
    /// Takes a Broker, the same type passed to the translate link lookups.
    /// </summary>
    public static MethodBase[] method_set_broker() {
        return new MethodBase[] {
            typeof(RootBase).GetMethod("method_set_broker", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(Broker)}, null)
        };
    }
}
