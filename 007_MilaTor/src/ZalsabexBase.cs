/*
 * Exposes members of QuameRio.DrooSurface and QuameRio.Droo.Matrix to the Zendazo runtime through
 * static adapter classes whose methods follow a naming pattern. property_get_x and property_set_x
 * read or write one property on an untyped target, and method_x returns the reflected overloads of
 * one member. Getters cast the target to the surface type, read the property and wrap the result
 * with Binding.MakeDynamic. Setters pass the incoming Value through Binding.CoerceValue with the
 * property's CLR type, then cast the result before assigning it. Method adapters keep no state:
 * each call does fresh reflection lookups and returns a new MethodBase array with one slot per
 * listed overload. The snake_case adapter names do not always match the reflected member names, so
 * the string passed to GetMethod decides which member is bound, not the adapter name.
 */
using System;
using System.Reflection;
using System.Runtime;
using QuameRio;
using Zendazo.Runtime;
/// <summary>
/// Adapter for DrooSurface with ten getters, nine setters and one method_x per exposed operation.
/// Every member takes the target as object, so a target of another type fails at the cast with
/// InvalidCastException, and a null target ends in NullReferenceException once the property is
/// touched.
/// </summary>
public static class TypeAdapter_QuameRio_DrooSurface {
  /// <summary>
  /// Getters share one shape: cast, read, wrap. The wrapping comes from the Binding argument, so
  /// the same getter serves whatever Binding the caller passes. Nothing is cached between calls,
  /// and each read goes to the live surface property.
  /// </summary>
  static public Value property_get_tolerance (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).Tolerance);
  }
  static public Value property_get_operator (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).Operator);
  }
  static public Value property_get_miter_limit (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).MiterLimit);
  }
  /// <summary>
  /// Matrix has a getter here and a setter below, so the runtime can read it and assign a matrix
  /// back. The Matrix adapter at the end of the file lists the operations available on such a
  /// value.
  /// </summary>
  static public Value property_get_matrix (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).Matrix);
  }
  static public Value property_get_line_thickness (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).LineThickness);
  }
  static public Value property_get_line_join (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).LineJoin);
  }
  static public Value property_get_line_cap (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).LineCap);
  }
  static public Value property_get_fill_rule (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).FillRule);
  }
  /// <summary>
  /// current_point is the only getter without a matching setter in this class, so it is read-only
  /// through this adapter.
  /// </summary>
  static public Value property_get_current_point (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).CurrentPoint);
  }
  static public Value property_get_antialias (Binding @as, object by) {
    return @as.MakeDynamic (((QuameRio.DrooSurface) by).Antialias);
  }
  /// <summary>
  /// Setters share one shape: CoerceValue receives the property's CLR type, and its object result
  /// is cast back to that type. For a double property the cast is an unboxing, which succeeds only
  /// when the object is a boxed double. A boxed int such as 3 would raise InvalidCastException
  /// rather than become 3.0, and a null result would raise NullReferenceException, so any
  /// conversion must already have happened inside CoerceValue.
  /// </summary>
  static public void property_set_tolerance (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).Tolerance = (double) @as.CoerceValue (@do, typeof (System.Double));
  }
  /// <summary>
  /// The Droo-typed settings (operator, line join, line cap, fill rule, antialias) each pass their
  /// own QuameRio.Droo type to CoerceValue, and the cast that follows uses that same type.
  /// </summary>
  static public void property_set_operator (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).Operator = (QuameRio.Droo.Operator) @as.CoerceValue (@do, typeof (QuameRio.Droo.Operator));
  }
  static public void property_set_miter_limit (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).MiterLimit = (double) @as.CoerceValue (@do, typeof (System.Double));
  }
  /// <summary>
  /// Assigning Matrix replaces the surface's matrix with the coerced value as a whole; this adapter
  /// has no per-element setter.
  /// </summary>
  static public void property_set_matrix (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).Matrix = (QuameRio.Droo.Matrix) @as.CoerceValue (@do, typeof (QuameRio.Droo.Matrix));
  }
  static public void property_set_line_thickness (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).LineThickness = (double) @as.CoerceValue (@do, typeof (System.Double));
  }
  static public void property_set_line_join (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).LineJoin = (QuameRio.Droo.LineJoin) @as.CoerceValue (@do, typeof (QuameRio.Droo.LineJoin));
  }
  static public void property_set_line_cap (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).LineCap = (QuameRio.Droo.LineCap) @as.CoerceValue (@do, typeof (QuameRio.Droo.LineCap));
  }
  static public void property_set_fill_rule (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).FillRule = (QuameRio.Droo.FillRule) @as.CoerceValue (@do, typeof (QuameRio.Droo.FillRule));
  }
  static public void property_set_antialias (Binding @as, object by, Value @do) {
    ((QuameRio.DrooSurface) by).Antialias = (QuameRio.Droo.Antialias) @as.CoerceValue (@do, typeof (QuameRio.Droo.Antialias));
  }
  /// <summary>
  /// Method adapters share one shape: an array sized to the number of overloads exposed, with each
  /// slot filled by Type.GetMethod using the member name, Public | NonPublic | Instance flags and a
  /// parameter type list. Because NonPublic is included, non-public instance overloads can be bound
  /// as well, while static members are excluded. When no member matches, GetMethod returns null and
  /// that slot holds null. An empty Type array selects only the parameterless overload.
  /// </summary>
  static public MethodBase[] method_unscaled_identity () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("UnscaledIdentityMatrix", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_translate () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Translate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_transform () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Transform", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (QuameRio.Droo.Matrix) }, null);
    return @as;
  }
  /// <summary>
  /// Stroke, StrokePreserve and StrokeExtents are three separate runtime entries, each bound to a
  /// parameterless member.
  /// </summary>
  static public MethodBase[] method_stroke_preserve () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("StrokePreserve", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_stroke_extents () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("StrokeExtents", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_stroke () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Stroke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// One of the two surface entries that list two overloads: slot 0 takes any object, and slot 1
  /// takes another DrooSurface plus two doubles. Both are returned in one array, with slot 0 first.
  /// </summary>
  static public MethodBase[] method_set_source () {
    MethodBase[] @as = new MethodBase[2];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("SetSource", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Object) }, null);
    @as [1] = typeof(QuameRio.DrooSurface).GetMethod ("SetSource", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (QuameRio.DrooSurface), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// The dash pattern overload takes a double array followed by a single double; the Type list must
  /// name System.Double[] for the first parameter, not System.Double, to reach it.
  /// </summary>
  static public MethodBase[] method_set_dash () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("SetDash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double[]), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_scale () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Scale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_save () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_rotate () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Rotate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_restore () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Restore", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// Resize is the only surface entry whose parameters are listed as Int32 rather than Double.
  /// </summary>
  static public MethodBase[] method_resize () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Resize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Int32), typeof (System.Int32) }, null);
    return @as;
  }
  static public MethodBase[] method_reset_clip () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("ResetClip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// The relative variants are separate entries from MoveTo, LineTo and CurveTo but use the same
  /// parameter lists: two doubles, two doubles and six doubles respectively.
  /// </summary>
  static public MethodBase[] method_rel_move_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("RelMoveTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_rel_line_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("RelLineTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// The Type array length has to match the overload's parameter count, six here, for GetMethod to
  /// find it.
  /// </summary>
  static public MethodBase[] method_rel_curve_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("RelCurveTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_rectangle () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Rectangle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// Two overloads: slot 0 takes a QuameRio.Droo.Content, and slot 1 takes no arguments.
  /// </summary>
  static public MethodBase[] method_push_group () {
    MethodBase[] @as = new MethodBase[2];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("PushGroup", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (QuameRio.Droo.Content) }, null);
    @as [1] = typeof(QuameRio.DrooSurface).GetMethod ("PushGroup", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_pop_group_to_source () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("PopGroupToSource", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_pop_group () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("PopGroup", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// PaintWithAlpha, with one double, is exposed under its own runtime name rather than as a second
  /// overload in the parameterless Paint entry below.
  /// </summary>
  static public MethodBase[] method_paint_with_alpha () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("PaintWithAlpha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_paint () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Paint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_new_sub_path () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("NewSubPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_new_path () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("NewPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_move_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("MoveTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_mask () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Mask", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (QuameRio.Droo.Pattern) }, null);
    return @as;
  }
  static public MethodBase[] method_line_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("LineTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_in_stroke () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("InStroke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_in_fill () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("InFill", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// identity reflects the member IdentityMatrix, and unscaled_identity above reflects
  /// UnscaledIdentityMatrix; both bind the parameterless overload.
  /// </summary>
  static public MethodBase[] method_identity () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("IdentityMatrix", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_fill_preserve () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("FillPreserve", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_fill_extents () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("FillExtents", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_fill () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Fill", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// The runtime name discard is bound to the member named Destroy. Renaming either side means
  /// changing this string, because the adapter method's name plays no part in the lookup.
  /// </summary>
  static public MethodBase[] method_discard () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Destroy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_curve_to () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("CurveTo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_copy_path_flat () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("CopyPathFlat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_copy_path () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("CopyPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_commit () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Commit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_close_path () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("ClosePath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_clip_preserve () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("ClipPreserve", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_clip () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Clip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_clear () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  static public MethodBase[] method_circle () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Circle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// ArcNegative and Arc both take five doubles, so they share a parameter list and are told apart
  /// only by member name.
  /// </summary>
  static public MethodBase[] method_arc_negative () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("ArcNegative", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_arc () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("Arc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// AppendPath is the only surface entry whose parameter is a QuameRio.Droo.Path.
  /// </summary>
  static public MethodBase[] method_append_path () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.DrooSurface).GetMethod ("AppendPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (QuameRio.Droo.Path) }, null);
    return @as;
  }
}
/// <summary>
/// Adapter for QuameRio.Droo.Matrix. It has no property accessors, only method lists built the same
/// way as the surface ones.
/// </summary>
public static class TypeAdapter_QuameRio_Droo_p_Matrix {
  static public MethodBase[] method_translate () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("Translate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_scale () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("Scale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double), typeof (System.Double) }, null);
    return @as;
  }
  static public MethodBase[] method_rotate () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("Rotate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Double) }, null);
    return @as;
  }
  /// <summary>
  /// multiply is the only entry in this file that mixes binding flags: slot 0 is the instance
  /// overload taking one Matrix, and slot 1 is the static overload taking two. Slot 1 needs the
  /// Static flag, since the Instance flag used everywhere else would not find a static member.
  /// </summary>
  static public MethodBase[] method_multiply () {
    MethodBase[] @as = new MethodBase[2];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("Multiply", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Droo.Matrix) }, null);
    @as [1] = typeof(QuameRio.Droo.Matrix).GetMethod ("Multiply", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(QuameRio.Droo.Matrix), typeof(QuameRio.Droo.Matrix) }, null);
    return @as;
  }
  static public MethodBase[] method_is_identity () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("IsIdentity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
  /// <summary>
  /// As with every entry here, only the lookup happens in this class; invoking Invert and handling
  /// its result is left to the code that receives the array.
  /// </summary>
  static public MethodBase[] method_invert () {
    MethodBase[] @as = new MethodBase[1];
    @as [0] = typeof(QuameRio.Droo.Matrix).GetMethod ("Invert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
    return @as;
  }
}
