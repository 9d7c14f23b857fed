/*
 * Adapts a performer object for the script runtime through a Binding. Each property_get_ method
 * casts the untyped by argument to the performer type and wraps one value with MakeDynamic. The
 * year-range and image getters reach their value through static helpers on
 * brooexposure_BROKERPerformer instead of reading a member. The method_ functions return
 * reflection handles, and subscribe and unsubscribe pass the binding's _cx, together with the
 * performer, to matching static helpers.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Broker_Api_Performer {
    /// <summary>
    /// Computed by a static helper that takes the performer as its argument, not read as a member.
    /// The five getters before property_get_type all follow this route, and the rest read a
    /// property straight off the performer.
    /// </summary>
    public static Value property_get_max_year_active(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformer.property_get_max_year_active((Eldelin.Broker.Api.Performer)by));
    }

    public static Value property_get_min_year_active(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformer.property_get_min_year_active((Eldelin.Broker.Api.Performer)by));
    }

    public static Value property_get_all_highres_images(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformer.property_get_all_highres_images((Eldelin.Broker.Api.Performer)by));
    }

    public static Value property_get_banner_images(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformer.property_get_banner_images((Eldelin.Broker.Api.Performer)by));
    }

    public static Value property_get_images(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformer.property_get_images((Eldelin.Broker.Api.Performer)by));
    }

    /// <summary>
    /// The cast throws InvalidCastException when by is another type, and a null by fails on the
    /// member access. MakeDynamic receives the raw member value with no conversion in this method.
    /// </summary>
    public static Value property_get_type(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Type);
    }

    public static Value property_get_studied_with(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).StudiedWith);
    }

    public static Value property_get_similar_to(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).SimilarTo);
    }

    public static Value property_get_sibling_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).SiblingOf);
    }

    public static Value property_get_relative_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).RelativeOf);
    }

    public static Value property_get_related_urls(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).RelatedUrls);
    }

    public static Value property_get_rating(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Rating);
    }

    public static Value property_get_periods(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Periods);
    }

    public static Value property_get_parent_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).ParentOf);
    }

    /// <summary>
    /// Relation getters such as Members and MemberOf hand the whole member value to MakeDynamic,
    /// and this method does no filtering or sorting.
    /// </summary>
    public static Value property_get_members(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Members);
    }

    public static Value property_get_member_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).MemberOf);
    }

    public static Value property_get_married_to(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).MarriedTo);
    }

    public static Value property_get_is_available(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).IsAvailable);
    }

    public static Value property_get_is_associated_with(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).IsAssociatedWith);
    }

    public static Value property_get_influenced(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Influenced);
    }

    public static Value property_get_grandparent_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).GrandparentOf);
    }

    public static Value property_get_grandchild_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).GrandchildOf);
    }

    public static Value property_get_genres(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Genres);
    }

    public static Value property_get_founders(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Founders);
    }

    public static Value property_get_founded(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Founded);
    }

    public static Value property_get_followed(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Followed);
    }

    public static Value property_get_death_place(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).DeathPlace);
    }

    /// <summary>
    /// Dates and places are passed to MakeDynamic in whatever type the performer declares, and no
    /// formatting happens in this adapter.
    /// </summary>
    public static Value property_get_death_date(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).DeathDate);
    }

    public static Value property_get_country(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Country);
    }

    public static Value property_get_conductors(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Conductors);
    }

    public static Value property_get_conducted(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Conducted);
    }

    public static Value property_get_composer_similar_to(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).ComposerSimilarTo);
    }

    public static Value property_get_collaborator_with(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).CollaboratorWith);
    }

    public static Value property_get_classical_biography(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).ClassicalBiography);
    }

    public static Value property_get_child_of(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).ChildOf);
    }

    /// <summary>
    /// The script name catalog_numbering_systems maps to CatalogNumberingSystemNames, so renaming
    /// either side means changing this line too.
    /// </summary>
    public static Value property_get_catalog_numbering_systems(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).CatalogNumberingSystemNames);
    }

    public static Value property_get_birth_place(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).BirthPlace);
    }

    public static Value property_get_birth_date(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).BirthDate);
    }

    public static Value property_get_biography(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).Biography);
    }

    public static Value property_get_also_performed_as(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Performer)by).AlsoPerformedAs);
    }

    /// <summary>
    /// Returns a one-element overload list. GetMethod looks for a static method_set_main_image on
    /// the helper class, among public and non-public members, whose parameters are exactly
    /// (Performer, string). If no method has that signature, the array holds null instead of the
    /// lookup throwing. Because the target is static, the performer travels as the first argument
    /// when the method is called.
    /// </summary>
    public static MethodBase[] method_set_main_image() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformer).GetMethod("method_set_main_image", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.Performer), typeof(string)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Uses the same lookup pattern and the same (Performer, string) signature as
    /// method_set_main_image. A change to the helper's parameters must be mirrored in this Type
    /// array.
    /// </summary>
    public static MethodBase[] method_delete_image() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformer).GetMethod("method_delete_image", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.Performer), typeof(string)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Unlike the two lookups above, this resolves a parameterless instance method Destroy on the
    /// performer type itself. The performer is therefore the call target rather than a parameter.
    /// </summary>
    public static MethodBase[] method_discard() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Broker.Api.Performer).GetMethod("Destroy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Registration is left entirely to the static helper, which receives the performer and the
    /// binding's _cx. No delegate is built here.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        Eldelin.Client.Models.brooexposure_BROKERPerformer.Subscribe((Eldelin.Broker.Api.Performer)by, @as._cx);
    }

    /// <summary>
    /// Passes exactly the arguments that subscribe passes: the performer and this binding's _cx.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        Eldelin.Client.Models.brooexposure_BROKERPerformer.Unsubscribe((Eldelin.Broker.Api.Performer)by, @as._cx);
    }

}
