/*
 * Exposes WorkFocus to the Zendazo runtime through static entry points that a Binding calls with
 * an untyped target. Getters read one WorkFocus member and pass it through binding.MakeDynamic.
 * Setters first run the incoming Value through binding.CoerceValue for the member's declared type,
 * then cast the result and assign it. The parameterless functions return a one-element MethodBase
 * array that reflection finds on WorkFocus. No state is kept here: each call works only on the
 * target it receives, so every target must really be a WorkFocus. This adapter has no setters for
 * the jump type, the counts, the description flag or bans, so the binding can only read those.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

/// <summary>
/// Declares no fields, so calls on different targets share nothing inside this class, and calls on
/// the same target touch only that object.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_WorkFocus
{
        /// <summary>
        /// The hard cast throws InvalidCastException when target is another type. A null target
        /// passes the cast as null and then throws NullReferenceException at the member access, so
        /// callers must pass a live WorkFocus.
        /// </summary>
        public static Value property_get_jump_type (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_jump_type);
        }

        /// <summary>
        /// Returns the string filter as it stands, including null or empty. How MakeDynamic wraps a
        /// null is decided there, not here.
        /// </summary>
        public static Value property_get_work_instrumentation_filter (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_work_instrumentation_filter);
        }

        /// <summary>
        /// The five filter getters from instrumentation through title each read their own member.
        /// Changing one filter through its setter affects only that getter's result.
        /// </summary>
        public static Value property_get_work_form_filter (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_work_form_filter);
        }

        public static Value property_get_work_period_filter (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_work_period_filter);
        }

        public static Value property_get_work_composer_filter (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_work_composer_filter);
        }

        public static Value property_get_work_title_filter (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_work_title_filter);
        }

        /// <summary>
        /// Read together with the setter for numbering_system. Both use a plain string, and neither
        /// side checks which values are allowed.
        /// </summary>
        public static Value property_get_numbering_system (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_numbering_system);
        }

        /// <summary>
        /// Order is a free string here, and no value set is enforced by this adapter. The setter
        /// accepts any string that CoerceValue yields.
        /// </summary>
        public static Value property_get_order (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_order);
        }

        /// <summary>
        /// Yields an AlbumDatePreference enum value. The matching setter coerces input to this same
        /// enum type before assigning.
        /// </summary>
        public static Value property_get_date_order_mode (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_date_order_mode);
        }

        /// <summary>
        /// This flag and order_by_last_name are separate members. Writing one through its setter
        /// leaves the other unchanged.
        /// </summary>
        public static Value property_get_order_composers_by_last_name (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_order_composers_by_last_name);
        }

        public static Value property_get_order_by_last_name (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_order_by_last_name);
        }

        /// <summary>
        /// Direction is a string like order, and its setter stores whatever string coercion
        /// produces without further checks.
        /// </summary>
        public static Value property_get_direction (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_direction);
        }

        /// <summary>
        /// The count getters from here through performance_count have no paired setter in this
        /// class. Their values can change only through WorkFocus itself, for example through the
        /// add, remove and clear members resolved further down, if those update the counts.
        /// </summary>
        public static Value property_get_location_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_location_count);
        }

        public static Value property_get_composer_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_composer_count);
        }

        public static Value property_get_tag_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_tag_count);
        }

        public static Value property_get_genre_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_genre_count);
        }

        public static Value property_get_period_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_period_count);
        }

        public static Value property_get_form_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_form_count);
        }

        public static Value property_get_performance_count (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_performance_count);
        }

        /// <summary>
        /// Read-only from this adapter; no setter for has_description is defined here.
        /// </summary>
        public static Value property_get_has_description (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_has_description);
        }

        /// <summary>
        /// Bans is also read-only here, while the classical and favorites flags below have setters.
        /// </summary>
        public static Value property_get_bans (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_bans);
        }

        public static Value property_get_classical (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_classical);
        }

        public static Value property_get_favorites (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.WorkFocus)target).property_favorites);
        }

        /// <summary>
        /// CoerceValue runs before the cast. A reference cast to string lets a null result through,
        /// so the field becomes null. A non-string object would throw InvalidCastException before
        /// any assignment, leaving the old value in place.
        /// </summary>
        public static void property_set_work_instrumentation_filter (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_work_instrumentation_filter = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// Same conversion path as the instrumentation filter: coerce to string, cast, assign. The
        /// target is cast before the value is coerced, so a wrong target fails first.
        /// </summary>
        public static void property_set_work_form_filter (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_work_form_filter = (string)binding.CoerceValue (input, typeof (string));
        }

        public static void property_set_work_period_filter (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_work_period_filter = (string)binding.CoerceValue (input, typeof (string));
        }

        public static void property_set_work_composer_filter (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_work_composer_filter = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// The title filter follows the same rule. A null from coercion is stored as null rather
        /// than rejected.
        /// </summary>
        public static void property_set_work_title_filter (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_work_title_filter = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// No validation of the numbering system string happens here. Any value CoerceValue
        /// produces is written directly.
        /// </summary>
        public static void property_set_numbering_system (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_numbering_system = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// The order string is stored unchecked. The getter above returns exactly what was written.
        /// </summary>
        public static void property_set_order (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_order = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// The cast unboxes the coerced result to AlbumDatePreference. A null result throws
        /// NullReferenceException during unboxing, so the field keeps its previous value. A boxed
        /// object of an unrelated type throws InvalidCastException.
        /// </summary>
        public static void property_set_date_order_mode (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_date_order_mode = (AlbumDatePreference)binding.CoerceValue (input, typeof (AlbumDatePreference));
        }

        /// <summary>
        /// The cast unboxes to bool. For example, a coerced boxed true stores true, while a null
        /// result throws NullReferenceException and the flag stays as it was.
        /// </summary>
        public static void property_set_order_composers_by_last_name (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_order_composers_by_last_name = (bool)binding.CoerceValue (input, typeof (bool));
        }

        /// <summary>
        /// Same unboxing rule as the composer flag, applied to its own separate field.
        /// </summary>
        public static void property_set_order_by_last_name (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_order_by_last_name = (bool)binding.CoerceValue (input, typeof (bool));
        }

        /// <summary>
        /// Stored as an unchecked string, the same way order is.
        /// </summary>
        public static void property_set_direction (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_direction = (string)binding.CoerceValue (input, typeof (string));
        }

        /// <summary>
        /// A bool setter, so a null from CoerceValue fails on unboxing rather than clearing the
        /// flag.
        /// </summary>
        public static void property_set_classical (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_classical = (bool)binding.CoerceValue (input, typeof (bool));
        }

        /// <summary>
        /// Favorites uses the same coercion and unboxing path as classical.
        /// </summary>
        public static void property_set_favorites (Binding binding, object target, Value input)
        {
            ((Eldelin.Client.Models.WorkFocus)target).property_favorites = (bool)binding.CoerceValue (input, typeof (bool));
        }

        /// <summary>
        /// Looks up the member named constmethod_get_genre, the same name and parameter list that
        /// constmethod_get_genre below uses, so both entry points return equivalent one-element
        /// arrays. The match is an instance method of any visibility taking a single string.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_genre ()
        {
            // The array length is always one. If GetMethod finds no match, slot 0 stays null
            // instead of the array being empty, so consumers must check the element rather than
            // the length.
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            // Static is not among the flags, so a static method with this name is not found.
            // Public and NonPublic together allow a private instance method declared on WorkFocus
            // to match. Passing a null binder selects the default binder and passing null
            // modifiers adds no parameter modifiers.
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_genre", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            // Every call does a fresh reflection lookup and allocates a new array; nothing is
            // cached in this class.
            return methods;
        }

        /// <summary>
        /// Resolves the same member as method_get_genre. Changing the target name or parameter type
        /// in one place without the other would make the two entry points disagree.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_genre ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_genre", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// The tag pair looks up constmethod_get_tag with a TagLite parameter, unlike genre, period
        /// and form, which use string.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_tag ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_tag", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (TagLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Matches method_get_tag exactly, with the same name, the same flags and the same TagLite
        /// parameter.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_tag ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_tag", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (TagLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// The period getter pair resolves constmethod_get_period with a single string parameter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_period ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_period", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Same lookup as method_get_period. If no such overload exists, both return an array
        /// holding null.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_period ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_period", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// The form pair resolves constmethod_get_form with a single string parameter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_form ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_form", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Identical lookup to method_get_form.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_form ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_form", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// The composer pair resolves constmethod_get_composer taking a PerformerLite, the same
        /// parameter type used by the add and remove composer lookups.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_composer ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_composer", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (PerformerLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Same name and parameter list as method_get_composer.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_composer ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_composer", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (PerformerLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Location is written fully qualified as Eldelin.Broker.Api.Location, so the lookup
        /// matches only that exact parameter type.
        /// </summary>
        public static System.Reflection.MethodBase[] method_get_location ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_location", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (Eldelin.Broker.Api.Location)
        }, null);
            return methods;
        }

        /// <summary>
        /// Mirrors method_get_location, including the fully qualified parameter type.
        /// </summary>
        public static System.Reflection.MethodBase[] constmethod_get_location ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("constmethod_get_location", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (Eldelin.Broker.Api.Location)
        }, null);
            return methods;
        }

        /// <summary>
        /// From here on, each remove, add and clear entry resolves a member with its own name,
        /// unlike the get pairs, which both resolve the constmethod name.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_location ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_location", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (Eldelin.Broker.Api.Location)
        }, null);
            return methods;
        }

        /// <summary>
        /// Requires a one-parameter PerformerLite overload of method_remove_composer. A different
        /// parameter type would leave slot 0 null.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_composer ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_composer", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (PerformerLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Uses the same parameter type as method_remove_location, so the add and remove lookups
        /// pair on Eldelin.Broker.Api.Location.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_location ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_location", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (Eldelin.Broker.Api.Location)
        }, null);
            return methods;
        }

        /// <summary>
        /// Pairs with method_remove_composer on the PerformerLite parameter type.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_composer ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_composer", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (PerformerLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Uses a TagLite parameter, matching the tag getter pair above.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_tag ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_tag", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (TagLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Genre removal is matched by a string parameter, the same type used by method_add_genre
        /// and the genre getter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_genre ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_genre", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Period removal takes a string, consistent with the other period lookups.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_period ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_period", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Form removal takes a string, consistent with method_add_form.
        /// </summary>
        public static System.Reflection.MethodBase[] method_remove_form ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_remove_form", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Resolves method_add_genre on WorkFocus with one string parameter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_genre ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_genre", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// The TagLite parameter ties this to method_remove_tag and the tag getter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_tag ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_tag", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (TagLite)
        }, null);
            return methods;
        }

        /// <summary>
        /// Takes a string, like every other period lookup here.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_period ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_period", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// Takes a string, like every other form lookup here.
        /// </summary>
        public static System.Reflection.MethodBase[] method_add_form ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_add_form", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (string)
        }, null);
            return methods;
        }

        /// <summary>
        /// The empty Type array restricts the match to a parameterless overload. An overload of
        /// method_clear_locations that takes arguments would not be selected.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_locations ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_locations", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Parameterless match, as with the other clear lookups.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_composers ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_composers", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Finds only the zero-argument method_clear_tags.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_tags ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_tags", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Finds only the zero-argument method_clear_genres.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_genres ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_genres", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Finds only the zero-argument method_clear_periods.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_periods ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_periods", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Finds only the zero-argument method_clear_forms.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clear_forms ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clear_forms", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            return methods;
        }

        /// <summary>
        /// Matches a method_save_for_bookmark overload whose single parameter is
        /// System.Action&lt;BrooMap&gt;, so the caller supplies a callback that receives a BrooMap.
        /// A different delegate type on that parameter would not match, and slot 0 would be null.
        /// </summary>
        public static System.Reflection.MethodBase[] method_save_for_bookmark ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_save_for_bookmark", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            typeof (System.Action<BrooMap>)
        }, null);
            return methods;
        }

        /// <summary>
        /// Resolves a parameterless method_clone. What that method copies is decided in WorkFocus,
        /// not in this adapter.
        /// </summary>
        public static System.Reflection.MethodBase[] method_clone ()
        {
            System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
            methods[0] = typeof (Eldelin.Client.Models.WorkFocus).GetMethod ("method_clone", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, 
            null, 
            new System.Type[] {
            
        }, null);
            // Returns the single-slot array just built, which is null in slot 0 if no
            // parameterless method_clone exists.
            return methods;
        }
}
