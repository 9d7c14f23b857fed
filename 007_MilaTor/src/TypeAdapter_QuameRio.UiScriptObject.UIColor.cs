/*
 * Resolves reflected methods of QuameRio.UiScriptObject.UIColor for the binding runtime. The
 * adapters come in pairs, method_X and constmethod_X, and both members of each pair look up the
 * same constmethod_X with the same parameter list, so either name reaches one target. Every lookup
 * searches public and private instance methods by name and parameter types and returns a new
 * one-element MethodBase array. set_alpha takes an int, string, invert and greyscale take nothing,
 * and every other target takes one double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_UiScriptObject_p_UIColor {
    /// <summary>
    /// Finds constmethod_string with an empty parameter array, so only a parameterless overload
    /// qualifies. A call yields the same method as constmethod_string below.
    /// </summary>
    public static MethodBase[] method_string() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_string", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// A fresh array is built each time, so callers may keep or modify the returned array without
    /// affecting later lookups.
    /// </summary>
    public static MethodBase[] constmethod_string() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_string", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// method_invert shares its target with constmethod_invert. Renaming the UIColor method means
    /// updating the string in both.
    /// </summary>
    public static MethodBase[] method_invert() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_invert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// If UIColor has no parameterless instance constmethod_invert, GetMethod returns null and the
    /// slot holds null instead of throwing.
    /// </summary>
    public static MethodBase[] constmethod_invert() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_invert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Greyscale lookup, again by name with an empty type list, so an overload that takes arguments
    /// is never chosen here.
    /// </summary>
    public static MethodBase[] method_greyscale() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_greyscale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Static methods named constmethod_greyscale are not found, because BindingFlags.Instance is
    /// given without BindingFlags.Static.
    /// </summary>
    public static MethodBase[] constmethod_greyscale() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_greyscale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
    /// <summary>
    /// The type array holding double picks the multiply_alpha overload that takes one double, not
    /// any other overload of that name.
    /// </summary>
    public static MethodBase[] method_multiply_alpha() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_multiply_alpha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// If the parameter type of constmethod_multiply_alpha on UIColor changes, this lookup returns
    /// null unless typeof(double) here and above changes with it.
    /// </summary>
    public static MethodBase[] constmethod_multiply_alpha() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_multiply_alpha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// set_alpha is the only target here resolved by an int parameter; every other adjuster is
    /// looked up with a double.
    /// </summary>
    public static MethodBase[] method_set_alpha() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_set_alpha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(int)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Same int-typed lookup as method_set_alpha. Both must name the same type for the pair to
    /// resolve one method.
    /// </summary>
    public static MethodBase[] constmethod_set_alpha() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_set_alpha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(int)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// First of the HSL adjusters. Like the rest of this group, it is resolved by name plus a
    /// single double parameter.
    /// </summary>
    public static MethodBase[] method_hsl_multiply_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_multiply_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Returns the same target as method_hsl_multiply_saturation but builds its own array, so the
    /// two array instances differ while their element names one method.
    /// </summary>
    public static MethodBase[] constmethod_hsl_multiply_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_multiply_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// HSL lightness multiplier lookup. The returned array always has length one, even when the
    /// method is not found.
    /// </summary>
    public static MethodBase[] method_hsl_multiply_lightness() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_multiply_lightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Paired with method_hsl_multiply_lightness; both strings must stay identical to keep the pair
    /// on one target.
    /// </summary>
    public static MethodBase[] constmethod_hsl_multiply_lightness() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_multiply_lightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// HSL hue shift, found by its double parameter. The HSV shift further down is a separate
    /// UIColor method with its own name.
    /// </summary>
    public static MethodBase[] method_hsl_shift_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_shift_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// The result is not cached, so each call repeats the reflection search on UIColor.
    /// </summary>
    public static MethodBase[] constmethod_hsl_shift_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_shift_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Absolute HSL hue setter lookup. Matching uses the name and the double parameter only, not
    /// the return type.
    /// </summary>
    public static MethodBase[] method_hsl_set_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Mirror of method_hsl_set_hue, searching with the same flags and parameter list.
    /// </summary>
    public static MethodBase[] constmethod_hsl_set_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// This adapter and the next both resolve constmethod_hsl_set_saturation taking one double.
    /// </summary>
    public static MethodBase[] method_hsl_set_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Returns a fresh array holding the reflected constmethod_hsl_set_saturation, or null in that
    /// slot when no double overload exists.
    /// </summary>
    public static MethodBase[] constmethod_hsl_set_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Last of the HSL setters. The search covers non-public members, so a private
    /// constmethod_hsl_set_lightness is still returned.
    /// </summary>
    public static MethodBase[] method_hsl_set_lightness() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_lightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Same target as method_hsl_set_lightness above.
    /// </summary>
    public static MethodBase[] constmethod_hsl_set_lightness() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsl_set_lightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Start of the HSV group, which mirrors the HSL lookups but targets the constmethod_hsv_
    /// names.
    /// </summary>
    public static MethodBase[] method_hsv_multiply_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_multiply_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Counterpart of method_hsv_multiply_saturation; both search public and non-public instance
    /// members.
    /// </summary>
    public static MethodBase[] constmethod_hsv_multiply_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_multiply_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Resolves constmethod_hsv_multiply_value by one double parameter. No HSL adapter in this
    /// class uses the value name.
    /// </summary>
    public static MethodBase[] method_hsv_multiply_value() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_multiply_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Identical lookup to method_hsv_multiply_value, keyed by name and one double parameter.
    /// </summary>
    public static MethodBase[] constmethod_hsv_multiply_value() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_multiply_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// HSV hue shift. Its target is distinct from constmethod_hsl_shift_hue, even though both take
    /// one double.
    /// </summary>
    public static MethodBase[] method_hsv_shift_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_shift_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Resolves constmethod_hsv_shift_hue again instead of sharing the array built by
    /// method_hsv_shift_hue.
    /// </summary>
    public static MethodBase[] constmethod_hsv_shift_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_shift_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Looks up the HSV hue setter by name and a double-typed parameter list. The adapter below
    /// performs the identical lookup.
    /// </summary>
    public static MethodBase[] method_hsv_set_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Partner of method_hsv_set_hue, resolving the same double-typed target.
    /// </summary>
    public static MethodBase[] constmethod_hsv_set_hue() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_hue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// HSV saturation setter lookup, distinct from constmethod_hsl_set_saturation although both
    /// take one double.
    /// </summary>
    public static MethodBase[] method_hsv_set_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Same lookup as method_hsv_set_saturation; a rename on UIColor must be applied to both
    /// strings.
    /// </summary>
    public static MethodBase[] constmethod_hsv_set_saturation() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_saturation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// HSV value setter lookup. As in every adapter here, the result is a new one-element array
    /// returned without caching.
    /// </summary>
    public static MethodBase[] method_hsv_set_value() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
    /// <summary>
    /// Final pair member. Like every constmethod_ adapter in this class, it repeats its method_
    /// partner's lookup exactly.
    /// </summary>
    public static MethodBase[] constmethod_hsv_set_value() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.UiScriptObject.UIColor).GetMethod("constmethod_hsv_set_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(double)
                }, null);
        return __broo_patch;
    }
}
