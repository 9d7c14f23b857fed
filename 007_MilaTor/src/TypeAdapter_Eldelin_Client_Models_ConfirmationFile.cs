/*
 * Gives the binding layer read-only access to nine ConfirmationFile values, each cast from the
 * untyped target, read from its property_ member and wrapped with MakeDynamic. There are no
 * setters, method lookups or subscribe hooks here, so bound views can read these values but this
 * adapter offers no way to change them or to learn of changes.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_ConfirmationFile
  {
    /// <summary>
    /// A target that is not a ConfirmationFile throws InvalidCastException before the member is
    /// read.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_source(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_source); }
    public static Zendazo.Runtime.Value property_get_file_tags(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_file_tags); }
    /// <summary>
    /// length, tracknumber and medianumber reach MakeDynamic in whatever type the ConfirmationFile
    /// members hold; this adapter converts nothing.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_length(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_length); }
    public static Zendazo.Runtime.Value property_get_tracknumber(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_tracknumber); }
    public static Zendazo.Runtime.Value property_get_medianumber(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_medianumber); }
    public static Zendazo.Runtime.Value property_get_title(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_title); }
    public static Zendazo.Runtime.Value property_get_filename(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_filename); }
    public static Zendazo.Runtime.Value property_get_path(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_path); }
    public static Zendazo.Runtime.Value property_get_exists(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationFile)by).property_exists); }
  }
