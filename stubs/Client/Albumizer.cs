// Stand-in for the client library (Eldelin.Client), which is not part of this program: the albumizer and correction models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlbumizerDisc
	{
		public event Action<Eldelin.Client.Models.AlbumizerDisc> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		string _albumartist;
		public string AlbumArtist { get { return _albumartist; } set { _albumartist = value; NotifyChanged(); } }
		string _albumtitle;
		public string AlbumTitle { get { return _albumtitle; } set { _albumtitle = value; NotifyChanged(); } }
		bool _alltracksselected;
		public bool AllTracksSelected { get { return _alltracksselected; } set { _alltracksselected = value; NotifyChanged(); } }
		public bool CanRenumberTracks { get; set; }
		public bool CanSortTracks { get; set; }
		public bool DidReorderTracks { get; set; }
		string _directory;
		public string Directory { get { return _directory; } set { _directory = value; NotifyChanged(); } }
		int? _filemedianumber;
		public int? FileMediaNumber { get { return _filemedianumber; } set { _filemedianumber = value; NotifyChanged(); } }
		public bool HasDuplicateTracks { get; set; }
		bool _isalbumartistmixed;
		public bool IsAlbumArtistMixed { get { return _isalbumartistmixed; } set { _isalbumartistmixed = value; NotifyChanged(); } }
		bool _isalbumtitlemixed;
		public bool IsAlbumTitleMixed { get { return _isalbumtitlemixed; } set { _isalbumtitlemixed = value; NotifyChanged(); } }
		bool _isdirectorymixed;
		public bool IsDirectoryMixed { get { return _isdirectorymixed; } set { _isdirectorymixed = value; NotifyChanged(); } }
		bool _isfilemedianumbermixed;
		public bool IsFileMediaNumberMixed { get { return _isfilemedianumbermixed; } set { _isfilemedianumbermixed = value; NotifyChanged(); } }
		bool _isselected;
		public bool IsSelected { get { return _isselected; } set { _isselected = value; NotifyChanged(); } }
		int _lengthseconds;
		public int LengthSeconds { get { return _lengthseconds; } set { _lengthseconds = value; NotifyChanged(); } }
		int _medianumber;
		public int MediaNumber { get { return _medianumber; } set { _medianumber = value; NotifyChanged(); } }
		public object SelectedTracks { get; set; }
		public int SelectedTracksCount { get; set; }
		public object Tracks { get; set; }

		public void MoveTrack(int a0, int a1)
		{
			throw StandIn.NotHere("AlbumizerDisc.MoveTrack");
		}

		public void RenumberTracks()
		{
			throw StandIn.NotHere("AlbumizerDisc.RenumberTracks");
		}

		public void SelectToggle(Eldelin.Client.Models.AlbumizerTrack a0, bool a1)
		{
			throw StandIn.NotHere("AlbumizerDisc.SelectToggle");
		}

		public void SortTracks()
		{
			throw StandIn.NotHere("AlbumizerDisc.SortTracks");
		}
	}

	public class AlbumizerSession
	{
		public event Action<Eldelin.Client.Models.AlbumizerSession> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		bool _alldiscsselected;
		public bool AllDiscsSelected { get { return _alldiscsselected; } set { _alldiscsselected = value; NotifyChanged(); } }
		public bool CanRenumberDiscs { get; set; }
		public bool CanSortDiscs { get; set; }
		public object CommonDirectoryPrefix { get; set; }
		Eldelin.Client.Models.AlbumizerDisc _currentdisc;
		public Eldelin.Client.Models.AlbumizerDisc CurrentDisc { get { return _currentdisc; } set { _currentdisc = value; NotifyChanged(); } }
		public bool DidReorderAny { get; set; }
		public bool DidReorderDiscs { get; set; }
		public bool DidReorderTracks { get; set; }
		public int DiscCount { get; set; }
		public object Discs { get; set; }
		public bool HasDuplicateTracks { get; set; }
		public bool IsEdited { get; set; }
		public object MaxMediaNumber { get; set; }
		public object SelectedDiscs { get; set; }
		public int SelectedDiscsCount { get; set; }
		public bool SupportsFileSearch { get; set; }
		public int TidalTrackCount { get; set; }
		public int TrackCount { get; set; }

		public void AddAlbums(IList<Eldelin.Broker.Api.AlbumBase> a0, Action<string> a1)
		{
			a1(StandIn.Cannot("AlbumizerSession.AddAlbums"));
		}

		public void AddTracks(int? a0, IList<Eldelin.Broker.Api.TrackBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("AlbumizerSession.AddTracks"));
		}

		public void AutoRemoveDuplicates()
		{
			throw StandIn.NotHere("AlbumizerSession.AutoRemoveDuplicates");
		}

		public void Commit(Action<string,Eldelin.Broker.Api.AlbumBase> a0)
		{
			a0(StandIn.Cannot("AlbumizerSession.Commit"), default);
		}

		public void Discard()
		{
			// nothing is held that needs releasing
		}

		public void FileSearch(string a0, int a1, Action<string,QuameRio.ListDataSource<Eldelin.Broker.Api.FileSearchResult>> a2)
		{
			a2(StandIn.Cannot("AlbumizerSession.FileSearch"), default);
		}

		public void MoveDisc(int a0, int a1)
		{
			throw StandIn.NotHere("AlbumizerSession.MoveDisc");
		}

		public void MoveDiscsToDisc(IList<Eldelin.Client.Models.AlbumizerDisc> a0, int a1)
		{
			throw StandIn.NotHere("AlbumizerSession.MoveDiscsToDisc");
		}

		public void MoveTracksToDisc(IList<Eldelin.Client.Models.AlbumizerTrack> a0, int a1)
		{
			throw StandIn.NotHere("AlbumizerSession.MoveTracksToDisc");
		}

		public void RemoveDiscs(IList<Eldelin.Client.Models.AlbumizerDisc> a0)
		{
			throw StandIn.NotHere("AlbumizerSession.RemoveDiscs");
		}

		public void RemoveTracks(IList<Eldelin.Client.Models.AlbumizerTrack> a0)
		{
			throw StandIn.NotHere("AlbumizerSession.RemoveTracks");
		}

		public void RenumberDiscs()
		{
			throw StandIn.NotHere("AlbumizerSession.RenumberDiscs");
		}

		public void Revert()
		{
			throw StandIn.NotHere("AlbumizerSession.Revert");
		}

		public void SelectToggle(Eldelin.Client.Models.AlbumizerDisc a0, bool a1)
		{
			throw StandIn.NotHere("AlbumizerSession.SelectToggle");
		}

		public void SortAll()
		{
			throw StandIn.NotHere("AlbumizerSession.SortAll");
		}

		public void SortDiscs()
		{
			throw StandIn.NotHere("AlbumizerSession.SortDiscs");
		}
	}

	public class AlbumizerTrack
	{
		public event Action<Eldelin.Client.Models.AlbumizerTrack> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object AlbumArtist { get; set; }
		public object AlbumTitle { get; set; }
		public object Directory { get; set; }
		Eldelin.Client.Models.AlbumizerDisc _disc;
		public Eldelin.Client.Models.AlbumizerDisc Disc { get { return _disc; } set { _disc = value; NotifyChanged(); } }
		public object FileMediaNumber { get; set; }
		public object FileTrackNumber { get; set; }
		public object Info { get; set; }
		public bool IsDuplicateTrack { get; set; }
		bool _isselected;
		public bool IsSelected { get { return _isselected; } set { _isselected = value; NotifyChanged(); } }
		public object LengthSeconds { get; set; }
		int _medianumber;
		public int MediaNumber { get { return _medianumber; } set { _medianumber = value; NotifyChanged(); } }
		public object Path { get; set; }
		public object Title { get; set; }
		int _tracknumber;
		public int TrackNumber { get { return _tracknumber; } set { _tracknumber = value; NotifyChanged(); } }
	}

	public class AlternativeAlbums
	{
		public object property_albums { get; set; }
	}

	public class ConfirmationAlbum
	{
		public event Action<Eldelin.Client.Models.ConfirmationAlbum> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object property_all_editions { get; set; }
		public object property_files { get; set; }
		public object property_selected_edition { get; set; }
		int _selectedindex;
		public int property_selected_index { get { return _selectedindex; } set { _selectedindex = value; NotifyChanged(); } }
		public object property_tracks { get; set; }

		public void method_add_blank_row()
		{
			throw StandIn.NotHere("ConfirmationAlbum.method_add_blank_row");
		}

		public void method_commit(Action<string> a0)
		{
			a0(StandIn.Cannot("ConfirmationAlbum.method_commit"));
		}

		public void method_move_file(Eldelin.Client.Models.ConfirmationFile a0, int a1)
		{
			throw StandIn.NotHere("ConfirmationAlbum.method_move_file");
		}
	}

	public class ConfirmationFile
	{
		public object property_exists { get; set; }
		public object property_file_tags { get; set; }
		public object property_filename { get; set; }
		public object property_length { get; set; }
		public object property_medianumber { get; set; }
		public object property_path { get; set; }
		public object property_source { get; set; }
		public object property_title { get; set; }
		public object property_tracknumber { get; set; }
	}

	public class ConfirmationTrack
	{
		public event Action<Eldelin.Client.Models.ConfirmationTrack> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public bool property_has_metadata { get; set; }
		int? _medianumber;
		public int? property_medianumber { get { return _medianumber; } set { _medianumber = value; NotifyChanged(); } }
		string _title;
		public string property_title { get { return _title; } set { _title = value; NotifyChanged(); } }
		public object property_track { get; set; }
		int? _tracknumber;
		public int? property_tracknumber { get { return _tracknumber; } set { _tracknumber = value; NotifyChanged(); } }
	}

	public class Correction
	{
		public void method_confirm_alternative(long a0, Eldelin.Broker.Api.AlbumLite a1, Action<string,Eldelin.Client.Models.ConfirmationAlbum> a2)
		{
			a2(StandIn.Cannot("Correction.method_confirm_alternative"), default);
		}

		public void method_disable_enhanced_metadata(Eldelin.Broker.Api.Album a0, Action<string> a1)
		{
			a1(StandIn.Cannot("Correction.method_disable_enhanced_metadata"));
		}

		public void method_find_alternatives(Eldelin.Broker.Api.AlbumBase a0, Action<string,Eldelin.Broker.Api.Album,Eldelin.Client.Models.AlternativeAlbums> a1)
		{
			a1(StandIn.Cannot("Correction.method_find_alternatives"), default, default);
		}

		public void method_find_alternatives_with_hint(string a0, string a1, Action<string,Eldelin.Client.Models.AlternativeAlbums> a2)
		{
			a2(StandIn.Cannot("Correction.method_find_alternatives_with_hint"), default);
		}

		public void method_fix_clumping(IList<Eldelin.Broker.Api.AlbumBase> a0, Action<string,IList<Eldelin.Broker.Api.TrackLite>,Eldelin.Client.Models.ClumpingBrowser,string> a1)
		{
			a1(StandIn.Cannot("Correction.method_fix_clumping"), default, default, default);
		}

		public void method_get_is_enhanced_metadata_disabled(Eldelin.Broker.Api.Album a0, Action<string, bool> a1)
		{
			a1(StandIn.Cannot("Correction.method_get_is_enhanced_metadata_disabled"), default);
		}

		public void method_get_tag_hints(Eldelin.Broker.Api.AlbumBase a0, Action<string, string> a1)
		{
			a1(StandIn.Cannot("Correction.method_get_tag_hints"), default);
		}

		public object method_new_albumizer_session()
		{
			throw StandIn.NotHere("Correction.method_new_albumizer_session");
		}

		public void method_reenable_enhanced_metadata(Eldelin.Broker.Api.Album a0, Action<string> a1)
		{
			a1(StandIn.Cannot("Correction.method_reenable_enhanced_metadata"));
		}

		public void method_wrap_merge_track(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("Correction.method_wrap_merge_track");
		}
	}

	public class FakePerformer : Eldelin.Broker.Api.PerformerLite
	{
	}
}
