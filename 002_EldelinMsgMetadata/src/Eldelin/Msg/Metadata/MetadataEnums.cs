using System;
namespace Eldelin.Msg.Metadata {
	///<summary>
	///Audio file format.
	///</summary>
	public enum FileFormat {
		/// <summary>
		/// Values are implicit, counting from 0 in declaration order, so an unset field reads as
		/// Flac (0), not Messaging_Unknown.
		/// </summary>
		Flac,
		Aac,
		Alac,
		Mp3,
		Wav,
		Ogg,
		Aiff,
		Wma,
		Dsf,
		Dff,
		/// <summary>
		/// Messaging_Unknown comes last and takes the value 10 here. Inserting a format anywhere
		/// before it shifts its number and every later one.
		/// </summary>
		Messaging_Unknown
	};
	///<summary>
	///Image format.
	///</summary>
	public enum ImageFormat {
		Jpeg,
		Png,
		Gif,
		Bmp,
		Tiff,
		Messaging_Unknown
	};
	///<summary>
	///Image source indicates which database the image came from.
	///</summary>
	public enum ImageSource {
		Rovi,
		MusicBrainz,
		Tidal,
		Fanart,
		Messaging_Unknown
	};
	///<summary>
	///Type of image.
	///</summary>
	public enum ImageType {
		FrontCover,
		PerformerImage,
		PerformerThumb,
		PerformerLogo,
		PerformerBackground,
		Messaging_Unknown
	};
	///<summary>
	///The complete list of possible metadata objects types.
	///</summary>
	public enum MetadataObjectType {
		/// <summary>
		/// default(MetadataObjectType) is Track (0), not Messaging_Unknown.
		/// </summary>
		Track,
		Album,
		Performer,
		Work,
		Performance,
		Part,
		Lyrics,
		Messaging_Unknown
	};

	///<summary>
	///Music only relationships between performers
	///</summary>
	public enum PerformerRelationshipType {
		ArtistSimilarTo,
		ComposerSimiliarTo,
		SoundsSimilar,
		MemberOf,
		Founder,
		Influenced,
		Followed,
		CollaboratorWith,
		IsAssociatedWith,
		Conducted,
		StudiedWith,
		ArtistPerformedWorksBy,
		ArtistHasPerformedSongsBy,
		ArtistWorksPerformedBy,
		AlsoPerformedAs,
		RelativeOf,
		SiblingOf,
		ChildOf,
		ParentOf,
		GrandchildOf,
		GrandparentOf,
		MarriedTo,
		Messaging_Unknown
	};
	///<summary>
	///Type of Performer, individual or group
	///</summary>
	public enum PerformerType {
		Individual,
		Group,
		Messaging_Unknown
	};
	///<summary>
	///Type of album eg CD, LP, download
	///</summary>
	public enum ReleaseMediaFormat {
		CD,
		DigitalDownload,
		DVD,
		SACD,
		BluRay,
		Cassette,
		Vinyl,
		Other,
		Messaging_Unknown
	};
	///<summary>
	///Type of external link.
	///</summary>
	public enum UrlType {
		AllMusic,
		Bandcamp,
		BBCMusic,
		Deezer,
		Tidal,
		Discogs,
		Facebook,
		Flickr,
		Google,
		Grooveshark,
		IMDb,
		Instagram,
		LastFm,
		Myspace,
		OfficialWebsite,
		Orkut,
		Songkick,
		SoundCloud,
		Twitter,
		Vimeo,
		Wikipedia,
		YouTube,
		/// <summary>
		/// Messaging_Unknown equals 22, the count of named link types before it.
		/// </summary>
		Messaging_Unknown
	};
	///<summary>
	///Indicates a type of work
	///</summary>
	public enum WorkMusicType {
		Pop,
		Classical,
		PopAndClassical,
		Messaging_Unknown
	};
}
