/*
 * Adapts ScriptUtils for the Zendazo runtime under the name ScriptUtils. Property getters cast the
 * opaque by object to ScriptUtils and pass the matching property_ member through the binding's
 * MakeDynamic. Each exported method appears as a pair, method_x and constmethod_x. Both members of
 * a pair run the same reflection lookup for the instance method constmethod_x and return a
 * one-element MethodBase array. Each call builds a new array and repeats the GetMethod search.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Client;
using Eldelin;


    [Exported("ScriptUtils")]
    [ExportedTypeKind(TypeKind.Class)]
    [ExportedTypeAccessFlags(TypeAccessFlags.None)]
    [ExportedTypeLocalProperty("nulldatetime_now", typeof(NullDateTime), TypeAccessFlags.ReadOnly, true)]
    [ExportedTypeLocalProperty("nulldate_now", typeof(NullDate), TypeAccessFlags.ReadOnly, true)]
    [ExportedTypeLocalProperty("current_day", typeof(int), TypeAccessFlags.None, true)]
    [ExportedTypeLocalProperty("current_month", typeof(int), TypeAccessFlags.None, true)]
    [ExportedTypeLocalProperty("current_year", typeof(int), TypeAccessFlags.None, true)]
    [ExportedTypeLocalMethod("days_between_dates", typeof(int), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(DateTime), false, typeof(DateTime), false)]
    [ExportedTypeLocalMethod("escape_and_hilight", typeof(string), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(string), false, typeof(string), false, typeof(string), false)]
    [ExportedTypeLocalMethod("new_nulldatetime_from_datetime", typeof(NullDateTime), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, false, typeof(NullDateTime), false)]
    [ExportedTypeLocalMethod("new_nulldatetime", typeof(NullDateTime), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(int), false, typeof(int), false, typeof(int), false, typeof(int), false, typeof(int), false, typeof(int), false)]
    [ExportedTypeLocalMethod("new_nulldate", typeof(NullDate), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(int), false, typeof(int), false, typeof(int), false)]
    [ExportedTypeLocalMethod("is_valid_nulldatetime_string", typeof(bool), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(string), false)]
    [ExportedTypeLocalMethod("is_valid_nulldate_string", typeof(bool), TypeAccessFlags.ConstMethod | TypeAccessFlags.OpenType, true, typeof(string), false)]
    [ExportedTypeLocalMethod("to_time", typeof(string), TypeAccessFlags.ConstMethod, true, typeof(int?), false)]

    public static class TypeAdapter_Eldelin_Client_ScriptUtils {

        // Casts by to ScriptUtils, so a by of any other type throws InvalidCastException, then
        // wraps property_nulldatetime_now with MakeDynamic. The value is read at the time of the
        // call; the adapter does not cache it.
        public static Value property_get_nulldatetime_now(Binding @as, object by) {
            return @as.MakeDynamic(((ScriptUtils)by).property_nulldatetime_now);
        }

        // Uses the same cast-and-wrap for property_nulldate_now, which its attribute declares as
        // NullDate.
        public static Value property_get_nulldate_now(Binding @as, object by) {
            return @as.MakeDynamic(((ScriptUtils)by).property_nulldate_now);
        }

        // The current_day, current_month and current_year getters follow the same cast-and-wrap
        // pattern. Their attributes carry TypeAccessFlags.None, where the two now properties carry
        // ReadOnly.
        public static Value property_get_current_day(Binding @as, object by) {
            return @as.MakeDynamic(((ScriptUtils)by).property_current_day);
        }

        public static Value property_get_current_month(Binding @as, object by) {
            return @as.MakeDynamic(((ScriptUtils)by).property_current_month);
        }

        public static Value property_get_current_year(Binding @as, object by) {
            return @as.MakeDynamic(((ScriptUtils)by).property_current_year);
        }

        // Looks up constmethod_days_between_dates with two DateTime parameters in that order.
        // Because the binder argument is null, GetMethod uses the default binder, and a missing
        // method yields a one-element array holding null.
        public static MethodBase[] method_days_between_dates() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_days_between_dates",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(DateTime),
				typeof(DateTime)
				}
			, null)
            };
        }

        // Runs the same lookup as method_days_between_dates, so both return an equivalent
        // MethodInfo.
        public static MethodBase[] constmethod_days_between_dates() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_days_between_dates",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(DateTime),
				typeof(DateTime)
				}
			, null)
            };
        }

        // Resolves constmethod_escape_and_hilight with exactly three string parameters. An
        // overload with two or four strings would not match, which would leave a null element.
        public static MethodBase[] method_escape_and_hilight() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_escape_and_hilight",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(string),
				typeof(string),
				typeof(string)
				}
			, null)
            };
        }

        public static MethodBase[] constmethod_escape_and_hilight() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_escape_and_hilight",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(string),
				typeof(string),
				typeof(string)
				}
			, null)
            };
        }

        // The lookup asks for a single DateTime? parameter, that is Nullable<DateTime>, so it
        // matches a constmethod_new_nulldatetime_from_datetime declared with that nullable type.
        public static MethodBase[] method_new_nulldatetime_from_datetime() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldatetime_from_datetime",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(DateTime?)
				}
			, null)
            };
        }

        public static MethodBase[] constmethod_new_nulldatetime_from_datetime() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldatetime_from_datetime",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(DateTime?)
				}
			, null)
            };
        }

        // Requires six int parameters. Since all six have the same type, GetMethod can check only
        // their count and types, so what each position means depends entirely on the ScriptUtils
        // method.
        public static MethodBase[] method_new_nulldatetime() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldatetime",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int)
				}
			, null)
            };
        }

        public static MethodBase[] constmethod_new_nulldatetime() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldatetime",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int)
				}
			, null)
            };
        }

        // Applies the same pattern with three int parameters for constmethod_new_nulldate.
        public static MethodBase[] method_new_nulldate() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldate",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int),
				typeof(int),
				typeof(int)
				}
			, null)
            };
        }

        // Repeats the new_nulldate lookup, so either entry point resolves to the same target.
        public static MethodBase[] constmethod_new_nulldate() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_new_nulldate",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int),
				typeof(int),
				typeof(int)
				}
			, null)
            };
        }

        // typeof(String) here and typeof(string) in the attribute name the same System.String, so
        // the declared and looked-up parameter types agree.
        public static MethodBase[] method_is_valid_nulldatetime_string() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_is_valid_nulldatetime_string",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(String)
				}
			, null)
            };
        }

        public static MethodBase[] constmethod_is_valid_nulldatetime_string() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_is_valid_nulldatetime_string",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(String)
				}
			, null)
            };
        }

        // Performs a single-string lookup for constmethod_is_valid_nulldate_string. The target
        // must be an instance method, because the flags leave out static ones.
        public static MethodBase[] method_is_valid_nulldate_string() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_is_valid_nulldate_string",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(String)
				}
			, null)
            };
        }

        public static MethodBase[] constmethod_is_valid_nulldate_string() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_is_valid_nulldate_string",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(String)
				}
			, null)
            };
        }

        // Matches constmethod_to_time taking int?, that is Nullable<int>. Its attribute carries
        // only TypeAccessFlags.ConstMethod, without OpenType.
        public static MethodBase[] method_to_time() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_to_time",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int?)
				}
			, null)
            };
        }

        // Runs the same to_time lookup and returns a new array on each call.
        public static MethodBase[] constmethod_to_time() {
            return new MethodBase[] { typeof(ScriptUtils).GetMethod("constmethod_to_time",(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),null, new System.Type[] {
				typeof(int?)
				}
			, null)
            };
        }
    }
