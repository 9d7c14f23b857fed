// Stand-in for the client library (Eldelin.Client), which is not part of this program: the part of RootBase that asks the core, or cannot be done here.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client
{
	public partial class RootBase
	{
		public object constmethod_build_performed_by_links(Eldelin.Broker.Api.AlbumLite a0, string a1)
		{
			throw StandIn.NotHere("RootBase.constmethod_build_performed_by_links");
		}

		public object constmethod_deserialize_array(string a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_deserialize_array");
		}

		public object constmethod_deserialize_map(string a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_deserialize_map");
		}

		public object constmethod_escape_details_links(string a0, string a1)
		{
			throw StandIn.NotHere("RootBase.constmethod_escape_details_links");
		}

		public object constmethod_get_testing_group(int a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_get_testing_group");
		}

		public object constmethod_remove_details_links(string a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_remove_details_links");
		}

		public object constmethod_serialize_array(Zendazo.Runtime.BrooList a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_serialize_array");
		}

		public object constmethod_serialize_map(Zendazo.Runtime.BrooMap a0)
		{
			throw StandIn.NotHere("RootBase.constmethod_serialize_map");
		}

		public object constmethod_sort_genres(IList<Eldelin.Broker.Api.BrowserGenre> a0, string a1, string a2)
		{
			throw StandIn.NotHere("RootBase.constmethod_sort_genres");
		}

		public void method_add_disc_to_library(int a0, Eldelin.Broker.Api.Album a1)
		{
			throw StandIn.NotHere("RootBase.method_add_disc_to_library");
		}

		public void method_add_genre_mapping(string a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("RootBase.method_add_genre_mapping"));
		}

		public void method_add_sood_ip(string a0)
		{
			throw StandIn.NotHere("RootBase.method_add_sood_ip");
		}

		public void method_clear_zalsabex_cache_dir()
		{
			throw StandIn.NotHere("RootBase.method_clear_zalsabex_cache_dir");
		}

		public void method_compute_waveform(int a0, int a1, byte[] a2)
		{
			throw StandIn.NotHere("RootBase.method_compute_waveform");
		}

		public void method_create_tag(string a0, Action<string,Eldelin.Broker.Api.CreateTagResult> a1)
		{
			a1(StandIn.Cannot("RootBase.method_create_tag"), default);
		}

		public void method_debug_alloc_managed_memory(int a0)
		{
			throw StandIn.NotHere("RootBase.method_debug_alloc_managed_memory");
		}

		public void method_debug_alloc_unmanaged_memory(int a0)
		{
			throw StandIn.NotHere("RootBase.method_debug_alloc_unmanaged_memory");
		}

		public void method_debug_log_1000(int a0)
		{
			throw StandIn.NotHere("RootBase.method_debug_log_1000");
		}

		public void method_debug_managed_crash()
		{
			throw StandIn.NotHere("RootBase.method_debug_managed_crash");
		}

		public void method_debug_native_crash()
		{
			throw StandIn.NotHere("RootBase.method_debug_native_crash");
		}

		public void method_debug_writecriticals(int a0)
		{
			throw StandIn.NotHere("RootBase.method_debug_writecriticals");
		}

		public void method_debug_writeexceptions(int a0)
		{
			throw StandIn.NotHere("RootBase.method_debug_writeexceptions");
		}

		public void method_get_album_by_bookmark_id(string a0, Action<string,Eldelin.Broker.Api.AlbumLite> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_album_by_bookmark_id"), default);
		}

		public void method_get_all_album_stats()
		{
			throw StandIn.NotHere("RootBase.method_get_all_album_stats");
		}

		public void method_get_all_tags(Action<string,Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.TagLite>> a0)
		{
			a0(StandIn.Cannot("RootBase.method_get_all_tags"), default);
		}

		public object method_get_bookmark_id()
		{
			throw StandIn.NotHere("RootBase.method_get_bookmark_id");
		}

		public void method_get_discover_data(Eldelin.Broker.Api.Profile a0, int a1, int a2, Action<string,Eldelin.Broker.Api.DiscoverResult> a3)
		{
			a3(StandIn.Cannot("RootBase.method_get_discover_data"), default);
		}

		public void method_get_extended_track_info(IList<Eldelin.Broker.Api.TrackBase> a0, Action<string,IList<Eldelin.Broker.Api.ExtendedTrackInfo>> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_extended_track_info"), default);
		}

		public void method_get_genres_tree(Eldelin.Client.Models.GenreFocus a0, RootBase.FilterKey a1, Action<IList<Eldelin.Broker.Api.GenreLite>> a2)
		{
			throw StandIn.NotHere("RootBase.method_get_genres_tree");
		}

		public void method_get_home_data(Eldelin.Broker.Api.Profile a0, int a1, Action<string,Eldelin.Broker.Api.HomeResult> a2)
		{
			a2(StandIn.Cannot("RootBase.method_get_home_data"), default);
		}

		public void method_get_performer(long a0, Action<string,Eldelin.Broker.Api.PerformerLite> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_performer"), default);
		}

		public void method_get_performer_by_bookmark_id(string a0, Action<string,Eldelin.Broker.Api.PerformerLite> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_performer_by_bookmark_id"), default);
		}

		public void method_get_playlist(Eldelin.Broker.Api.PlaylistBase a0, Action<string,Eldelin.Broker.Api.Playlist> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_playlist"), default);
		}

		public void method_get_tag_by_bookmark_id(string a0, Action<string,Eldelin.Broker.Api.Tag> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_tag_by_bookmark_id"), default);
		}

		public void method_get_tags_for_albums(IList<Eldelin.Broker.Api.AlbumLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_albums");
		}

		public void method_get_tags_for_composers(IList<Eldelin.Broker.Api.PerformerLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_composers");
		}

		public void method_get_tags_for_genres(IList<Eldelin.Broker.Api.GenreLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_genres");
		}

		public void method_get_tags_for_performers(IList<Eldelin.Broker.Api.PerformerLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_performers");
		}

		public void method_get_tags_for_playlists(IList<Eldelin.Broker.Api.Playlist> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_playlists");
		}

		public void method_get_tags_for_tags(IList<Eldelin.Broker.Api.TagLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_tags");
		}

		public void method_get_tags_for_tracks(IList<Eldelin.Broker.Api.TrackLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_tracks");
		}

		public void method_get_tags_for_works(IList<Eldelin.Broker.Api.WorkLite> a0, Action<List<Eldelin.Client.TagRet>> a1)
		{
			throw StandIn.NotHere("RootBase.method_get_tags_for_works");
		}

		public void method_get_work(long a0, Action<string,Eldelin.Broker.Api.Work> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_work"), default);
		}

		public void method_get_work_by_bookmark_id(string a0, Action<string,Eldelin.Broker.Api.Work> a1)
		{
			a1(StandIn.Cannot("RootBase.method_get_work_by_bookmark_id"), default);
		}

		public void method_group_duplicates(IList<Eldelin.Broker.Api.AlbumBase> a0, Action<string,Eldelin.Broker.Api.AlbumLite> a1)
		{
			a1(StandIn.Cannot("RootBase.method_group_duplicates"), default);
		}

		public void method_image_process(QuameRio.ImageSpec a0, string a1, Action<QuameRio.ImageSpec> a2)
		{
			throw StandIn.NotHere("RootBase.method_image_process");
		}

		public void method_kart_data(string a0, string a1, bool a2)
		{
			throw StandIn.NotHere("RootBase.method_kart_data");
		}

		public void method_kart_hit(string a0, bool a1)
		{
			throw StandIn.NotHere("RootBase.method_kart_hit");
		}

		public void method_kart_hit(string a0, int a1, bool a2)
		{
			throw StandIn.NotHere("RootBase.method_kart_hit");
		}

		public void method_kart_state(string a0, string a1, bool a2)
		{
			throw StandIn.NotHere("RootBase.method_kart_state");
		}

		public void method_kart_state_bool(string a0, bool a1, bool a2)
		{
			throw StandIn.NotHere("RootBase.method_kart_state_bool");
		}

		public void method_launch_google_play()
		{
			throw StandIn.NotHere("RootBase.method_launch_google_play");
		}

		public void method_load_image(object a0, Action<Eldelin.Broker.Api.Image> a1)
		{
			throw StandIn.NotHere("RootBase.method_load_image");
		}

		public void method_load_profile_photo_file_spec(string a0, Action<QuameRio.ImageSpec> a1)
		{
			throw StandIn.NotHere("RootBase.method_load_profile_photo_file_spec");
		}

		public object method_make_playlistbase(Sooid a0)
		{
			throw StandIn.NotHere("RootBase.method_make_playlistbase");
		}

		public object method_make_tagbase(Sooid a0)
		{
			throw StandIn.NotHere("RootBase.method_make_tagbase");
		}

		public void method_new_focus_from_bookmark(Zendazo.Runtime.BrooMap a0, Action<object> a1)
		{
			throw StandIn.NotHere("RootBase.method_new_focus_from_bookmark");
		}

		// Writes the support package of support id a0 and posts it to the address that -supporturl= names;
		// a1 gets the PostResult, or the error, as text.
		public void method_post_support_package(string a0, Action<string> a1)
		{
			var url = EldelinCommandLine.Get("supporturl");
			if (url == null)
			{
				a1("no support address is set (-supporturl=)");
				return;
			}
			CallingThread.Current.DoThreadPoolWork(cx =>
			{
				string result;
				try { result = Eldelin.Support.LogPoster.Post(url, new Eldelin.Support.SupportPackage(a0, null)).ToString(); }
				catch (Exception e) { result = e.Message; }
				cx.Post(() => a1(result));
			});
		}

		public void method_remove_genre_mapping(string a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("RootBase.method_remove_genre_mapping"));
		}

		public void method_save_tags_to_albums(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.AlbumBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_albums");
		}

		public void method_save_tags_to_composers(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.PerformerBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_composers");
		}

		public void method_save_tags_to_genres(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.GenreLite> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_genres");
		}

		public void method_save_tags_to_performers(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.PerformerBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_performers");
		}

		public void method_save_tags_to_playlists(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.Playlist> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_playlists");
		}

		public void method_save_tags_to_tags(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.TagBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_tags");
		}

		public void method_save_tags_to_tracks(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.TrackBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_tracks");
		}

		public void method_save_tags_to_works(IList<Eldelin.Broker.Api.TagLite> a0, IList<Eldelin.Broker.Api.TagLite> a1, IList<Eldelin.Broker.Api.WorkBase> a2)
		{
			throw StandIn.NotHere("RootBase.method_save_tags_to_works");
		}

		public void method_translate_album_link(Eldelin.Broker.Api.Broker a0, string a1)
		{
			throw StandIn.NotHere("RootBase.method_translate_album_link");
		}

		public void method_translate_performer_link(Eldelin.Broker.Api.Broker a0, string a1)
		{
			throw StandIn.NotHere("RootBase.method_translate_performer_link");
		}

		public void method_update_bits()
		{
			throw StandIn.NotHere("RootBase.method_update_bits");
		}
	}
}
