/*
 * Lets scripts read and replace the three credit lists of a Credits model. Getters wrap each list
 * with MakeDynamic, and setters coerce the incoming Value to the exact List type before assigning
 * it.
 */
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Client_Models_Credits {
    public static Value property_get_production_by_role(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.Credits)by).ProductionByRole);
    }

    public static Value property_get_musical_by_role(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.Credits)by).MusicalByRole);
    }

    public static Value property_get_all_by_performer(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.Credits)by).AllByPerformer);
    }

    /// <summary>
    /// The cast after CoerceValue needs a List&lt;CreditByRole&gt; or null, and any other object
    /// type throws InvalidCastException. The assignment replaces the whole list rather than editing
    /// the existing one.
    /// </summary>
    public static void property_set_production_by_role(Binding @as, object by, Value @do) {
        ((Eldelin.Client.Models.Credits)by).ProductionByRole = (System.Collections.Generic.List<Eldelin.Client.Models.CreditByRole>)@as.CoerceValue(@do, typeof(System.Collections.Generic.List<Eldelin.Client.Models.CreditByRole>));
    }

    public static void property_set_musical_by_role(Binding @as, object by, Value @do) {
        ((Eldelin.Client.Models.Credits)by).MusicalByRole = (System.Collections.Generic.List<Eldelin.Client.Models.CreditByRole>)@as.CoerceValue(@do, typeof(System.Collections.Generic.List<Eldelin.Client.Models.CreditByRole>));
    }

    /// <summary>
    /// Works like the role setters, but the elements are CreditByPerformer.
    /// </summary>
    public static void property_set_all_by_performer(Binding @as, object by, Value @do) {
        ((Eldelin.Client.Models.Credits)by).AllByPerformer = (System.Collections.Generic.List<Eldelin.Client.Models.CreditByPerformer>)@as.CoerceValue(@do, typeof(System.Collections.Generic.List<Eldelin.Client.Models.CreditByPerformer>));
    }

}
