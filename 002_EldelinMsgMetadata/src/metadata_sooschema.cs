/// <summary>
/// Registers the metadata message set with Messaging.BinaryMessageEnvironment. It makes one schema
/// entry under id 2, then thirty-nine message types, each bound to that schema id, a numeric type
/// id and a factory that builds a fresh instance. The class holds no state of its own, since every
/// registration goes to the shared environment. The schema is registered before any of its types.
/// Type ids run from 1 to 39 without gaps or repeats, so each (schema id, type id) pair names
/// exactly one message class.
/// </summary>
public class metadata_sooschema
{
    /// <summary>
    /// Static and parameterless, every call repeats the same forty registrations with identical
    /// arguments, and this method does not check whether they were already made.
    /// </summary>
    public static void Register()
    {
        // The schema id 2 here must match the first argument of every RegisterType call below, and
        // the name and fixed string are passed through unchanged.
        Messaging.BinaryMessageEnvironment.RegisterSchema(2, "metadata_sooschema", "54839092d493a7d88ee9dfcc47f8d53811d1dbbd");
        // Each factory is a lambda that constructs a new object per invocation rather than sharing
        // one instance, so the factory registered for (2, 1) yields a new Album each time it is
        // invoked.
        Messaging.BinaryMessageEnvironment.RegisterType(2, 1, () => new Eldelin.Msg.Metadata.Album());
        // Full and reduced variants of one entity, such as Album and AlbumLite, get separate type
        // ids, here 1 and 2, so they are distinct registrations.
        Messaging.BinaryMessageEnvironment.RegisterType(2, 2, () => new Eldelin.Msg.Metadata.AlbumLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 3, () => new Eldelin.Msg.Metadata.ReviewedAlbumLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 4, () => new Eldelin.Msg.Metadata.Credit());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 5, () => new Eldelin.Msg.Metadata.Track());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 6, () => new Eldelin.Msg.Metadata.TrackLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 7, () => new Eldelin.Msg.Metadata.AlbumRelationship());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 8, () => new Eldelin.Msg.Metadata.PerformerRelationship());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 9, () => new Eldelin.Msg.Metadata.Performer());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 10, () => new Eldelin.Msg.Metadata.PerformerLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 11, () => new Eldelin.Msg.Metadata.BioedPerformerLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 12, () => new Eldelin.Msg.Metadata.Work());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 13, () => new Eldelin.Msg.Metadata.CatalogNumber());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 14, () => new Eldelin.Msg.Metadata.WorkLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 15, () => new Eldelin.Msg.Metadata.Section());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 16, () => new Eldelin.Msg.Metadata.Part());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 17, () => new Eldelin.Msg.Metadata.Performance());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 18, () => new Eldelin.Msg.Metadata.PerformanceLite());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 19, () => new Eldelin.Msg.Metadata.PerformanceDates());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 20, () => new Eldelin.Msg.Metadata.Description());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 21, () => new Eldelin.Msg.Metadata.YearRange());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 22, () => new Eldelin.Msg.Metadata.Biography());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 23, () => new Eldelin.Msg.Metadata.Lyrics());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 24, () => new Eldelin.Msg.Metadata.Copyright());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 25, () => new Eldelin.Msg.Metadata.Review());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 26, () => new Eldelin.Msg.Metadata.Image());
        // ReviewedAlbumLitesData and BioedPerformerLitesData take ids 27 and 28, distinct from
        // ReviewedAlbumLite at 3 and BioedPerformerLite at 11.
        Messaging.BinaryMessageEnvironment.RegisterType(2, 27, () => new Eldelin.Msg.Metadata.ReviewedAlbumLitesData());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 28, () => new Eldelin.Msg.Metadata.BioedPerformerLitesData());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 29, () => new Eldelin.Msg.Metadata.BasicTrackMetadata());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 30, () => new Eldelin.Msg.Metadata.BasicAlbumMetadata());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 31, () => new Eldelin.Msg.Metadata.BasicPerformerMetadata());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 32, () => new Eldelin.Msg.Metadata.RelatedUrl());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 33, () => new Eldelin.Msg.Metadata.TidalTrackData());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 34, () => new Eldelin.Msg.Metadata.TidalTrackCopyright());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 35, () => new Eldelin.Msg.Metadata.TrackFormat());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 36, () => new Eldelin.Msg.Metadata.AlbumFormat());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 37, () => new Eldelin.Msg.Metadata.Genre());
        Messaging.BinaryMessageEnvironment.RegisterType(2, 38, () => new Eldelin.Msg.Metadata.GenreLite());
        // GenreList takes the highest id, 39, and reusing any of 1 through 39 for another type
        // would give two classes the same (2, id) pair.
        Messaging.BinaryMessageEnvironment.RegisterType(2, 39, () => new Eldelin.Msg.Metadata.GenreList());
    }
}
