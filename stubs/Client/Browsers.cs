// Stand-in for the client library (Eldelin.Client), which is not part of this program: the browsers.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlphaNavNode
	{
		public string Name { get; set; }
	}

	public class AlphaNavResponse
	{
		public object Items { get; set; }
	}

	public class ClumpingBrowser
	{
		public void method_commit(IList<Eldelin.Client.Models.TrackWrapForMerge> a0, Action<string,Eldelin.Broker.Api.AlbumLite> a1)
		{
			a1(StandIn.Cannot("ClumpingBrowser.method_commit"), default);
		}
	}

	public class ComposerBrowser
	{
		public object property_stats { get; set; }
	}

	public class ExplicitTagItemBrowser
	{
		public int AlbumCount { get; set; }
		public int ComposerCount { get; set; }
		public bool Deleted { get; set; }
		public int GenreCount { get; set; }
		public int PerformerCount { get; set; }
		public int PlaylistCount { get; set; }
		public int TagCount { get; set; }
		public int TrackCount { get; set; }
		public int WorkCount { get; set; }
	}

	public class IJumpTo
	{
	}

	public class PerformerBrowser
	{
		public object property_stats { get; set; }
	}

	public class PlaylistItemBrowser
	{
		public bool Deleted { get; set; }
	}

	public class QueueItemBrowser : Browser<Eldelin.Broker.Api.TransportItem, object>
	{

		public class TransportItemElement : Browser<Eldelin.Broker.Api.TransportItem, object>.Element
		{
			public TransportItemElement(Eldelin.Broker.Api.TransportItem item) : base(item) { }

			public bool property_expanded { get; set; }
			public object property_qi_type { get; set; }
			public int property_real_index { get; set; }
			public int property_skipped_count { get; set; }
		}
	}

	public class SwimItemBrowser
	{
		public void method_remove_selected_items()
		{
			throw StandIn.NotHere("SwimItemBrowser.method_remove_selected_items");
		}
	}

	public class TagBrowser : Browser<Eldelin.Broker.Api.Tag, TagFocus>
	{
		public object property_selection_tags { get; set; }
	}

	public class TrackBrowser : Browser<Eldelin.Broker.Api.TrackLite, TrackFocus>
	{
		public object property_stats { get; set; }
	}

	public class VirtualAlbumBrowser : VirtualBrowser<Eldelin.Broker.Api.AlbumLite, Eldelin.Broker.Api.AlbumBase, AlbumFocus, Eldelin.Broker.Api.VirtualAlbumLiteQuery>
	{
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public int property_selection_is_hidden_count { get; set; }
		public int property_selection_not_is_hidden_count { get; set; }
		public object property_selection_supports_add_to_library { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_selection_tags { get; set; }
		public object property_stats { get; set; }
	}

	public class VirtualComposerBrowser : VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>
	{
		public object property_selection_composer_tags { get; set; }
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public object property_selection_performer_tags { get; set; }
		public object property_selection_supports_composer_export { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_stats { get; set; }
	}

	public class VirtualHistoryBrowser : VirtualBrowser<Eldelin.Broker.Api.HistoryPlay, Eldelin.Broker.Api.HistoryPlayBase, HistoryFocus, Eldelin.Broker.Api.VirtualHistoryPlayQuery>
	{
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public int property_selection_is_hidden_count { get; set; }
		public int property_selection_not_is_hidden_count { get; set; }
		public object property_selection_supports_add_to_library { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_selection_tags { get; set; }
	}

	public class VirtualPeopleBrowser : VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>
	{
		public object property_selection_composer_tags { get; set; }
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public object property_selection_performer_tags { get; set; }
		public object property_selection_supports_composer_export { get; set; }
		public object property_selection_supports_export { get; set; }
	}

	public class VirtualPerformerBrowser : VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>
	{
		public object property_selection_composer_tags { get; set; }
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public object property_selection_performer_tags { get; set; }
		public object property_selection_supports_composer_export { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_stats { get; set; }
	}

	public class VirtualTrackBrowser : VirtualBrowser<Eldelin.Broker.Api.TrackLite, Eldelin.Broker.Api.TrackBase, TrackFocus, Eldelin.Broker.Api.VirtualTrackLiteQuery>
	{
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public int property_selection_is_hidden_count { get; set; }
		public int property_selection_not_is_hidden_count { get; set; }
		public object property_selection_supports_add_to_library { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_selection_tags { get; set; }
		public object property_stats { get; set; }
	}

	public class VirtualWorkBrowser : VirtualBrowser<Eldelin.Broker.Api.WorkLite, Eldelin.Broker.Api.WorkBase, WorkFocus, Eldelin.Broker.Api.VirtualWorkLiteQuery>
	{
		public object property_selection_contains_library_items { get; set; }
		public int property_selection_editable_count { get; set; }
		public int property_selection_is_banned_count { get; set; }
		public int property_selection_is_favorite_count { get; set; }
		public object property_selection_supports_export { get; set; }
		public object property_selection_tags { get; set; }
		public object property_stats { get; set; }
	}

	public class WorkBrowser : Browser<Eldelin.Broker.Api.WorkLite, PerformerWorkFocus>
	{
		public object property_stats { get; set; }
	}
}
