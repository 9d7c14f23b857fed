// Stand-in for the client library (Eldelin.Client), which is not part of this program: the brooexposure_* helpers of Eldelin.Client, which give the scripts members of the core's objects.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client
{
	public static class brooexposure_BROKERAccounts
	{
		public static void method_bump_machine(Eldelin.Broker.Api.Accounts a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAccounts.method_bump_machine"));
		}

		public static void method_login(Eldelin.Broker.Api.Accounts a0, string a1, string a2, Action<string,Eldelin.Broker.Api.Account> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERAccounts.method_login"), default);
		}

		public static void method_refresh_account_data(Eldelin.Broker.Api.Accounts a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAccounts.method_refresh_account_data"));
		}

		public static void method_refresh_machine_status(Eldelin.Broker.Api.Accounts a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAccounts.method_refresh_machine_status"));
		}

		public static void method_reset_password(Eldelin.Broker.Api.Accounts a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAccounts.method_reset_password"));
		}

		public static void method_user_create(Eldelin.Broker.Api.Accounts a0, string a1, string a2, string a3, string a4, string a5, string a6, bool a7, string a8, bool? a9, Action<string> a10)
		{
			a10(StandIn.Cannot("brooexposure_BROKERAccounts.method_user_create"));
		}
	}

	public static class brooexposure_BROKERBackgroundOperation
	{
		public static object property_get_has_completed_items(Eldelin.Broker.Api.BackgroundOperation a0)
		{
			return a0.CompletedItems > 0;
		}

		public static object property_get_has_total_items(Eldelin.Broker.Api.BackgroundOperation a0)
		{
			return a0.TotalItems > 0;
		}
	}

	public static class brooexposure_BROKERBroker
	{
		public static object property_get_is_local(Eldelin.Broker.Api.Broker a0)
		{
			return a0 is Eldelin.Broker.Api.Root;
		}

		public static object property_get_is_remote(Eldelin.Broker.Api.Broker a0)
		{
			return !(a0 is Eldelin.Broker.Api.Root);
		}
	}

	public static class brooexposure_BROKERBrokerClientData
	{
		public static object property_get_count(Eldelin.Broker.Api.ClientData a0)
		{
			return a0.Data.Count;
		}

		public static object subscript_get(Eldelin.Broker.Api.ClientData a0, string a1)
		{
			string value;
			return a0.Data.TryGetValue(a1, out value) ? value : null;
		}
	}

	public static class brooexposure_BROKERDeviceDb
	{
		public static void method_get_products(Eldelin.Broker.Api.DeviceDb a0, Eldelin.Broker.Api.ProductCriteria a1, Action<string,Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Product>> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERDeviceDb.method_get_products"), default);
		}

		public static void method_get_vendors(Eldelin.Broker.Api.DeviceDb a0, Eldelin.Broker.Api.VendorCriteria a1, Action<string,Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Vendor>> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERDeviceDb.method_get_vendors"), default);
		}

		public static object method_new_product_criteria(Eldelin.Broker.Api.DeviceDb a0)
		{
			return new Eldelin.Broker.Api.ProductCriteria();
		}

		public static object method_new_vendor_criteria(Eldelin.Broker.Api.DeviceDb a0)
		{
			return new Eldelin.Broker.Api.VendorCriteria();
		}
	}

	public static class brooexposure_BROKERDiscoverResult
	{
		public static void method_discard(Eldelin.Broker.Api.DiscoverResult a0)
		{
			// nothing held to release
		}

		public static void Subscribe(Eldelin.Broker.Api.DiscoverResult a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.DiscoverResult a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_seq(Eldelin.Broker.Api.DiscoverResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERDiscoverResult.property_get_seq");
		}
	}

	public static class brooexposure_BROKERDropbox
	{
		public static void method_authenticate(Eldelin.Broker.Api.Dropbox a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERDropbox.method_authenticate"));
		}

		public static void method_get_authentication_url(Eldelin.Broker.Api.Dropbox a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERDropbox.method_get_authentication_url"));
		}
	}

	public static class brooexposure_BROKERExtendedTrackInfo
	{
		public static object property_get_creation_time(Eldelin.Broker.Api.ExtendedTrackInfo a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERExtendedTrackInfo.property_get_creation_time");
		}

		public static object property_get_file_tags(Eldelin.Broker.Api.ExtendedTrackInfo a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERExtendedTrackInfo.property_get_file_tags");
		}

		public static object property_get_modification_time(Eldelin.Broker.Api.ExtendedTrackInfo a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERExtendedTrackInfo.property_get_modification_time");
		}

		public static object property_get_navigable_path(Eldelin.Broker.Api.ExtendedTrackInfo a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERExtendedTrackInfo.property_get_navigable_path");
		}
	}

	public static class brooexposure_BROKERExtension
	{
		public static void method_authorize(Eldelin.Broker.Api.ZalsabexApiExtension a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERExtension.method_authorize"));
		}

		public static void method_deauthorize(Eldelin.Broker.Api.ZalsabexApiExtension a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERExtension.method_deauthorize"));
		}

		public static void method_get_settings(Eldelin.Broker.Api.ZalsabexApiExtension a0, Action<Eldelin.Client.BrooZalsabexApiSettings> a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERExtension.method_get_settings");
		}

		public static void method_pair(Eldelin.Broker.Api.ZalsabexApiExtension a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERExtension.method_pair"));
		}
	}

	public static class brooexposure_BROKERHomeResult
	{
		public static void method_discard(Eldelin.Broker.Api.HomeResult a0)
		{
			// nothing held to release
		}

		public static void Subscribe(Eldelin.Broker.Api.HomeResult a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.HomeResult a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_seq(Eldelin.Broker.Api.HomeResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERHomeResult.property_get_seq");
		}
	}

	public static class brooexposure_BROKERLibrary
	{
		public static void method_delete_commit(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.DeleteTrackPreview> a1, Action<IList<Eldelin.Broker.Api.DeleteTrackResult>> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_delete_commit");
		}

		public static void method_delete_history(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.HistoryPlayBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_delete_history");
		}

		public static void method_delete_media_preview(Eldelin.Broker.Api.Library a0, IList<long> a1, Action<IList<Eldelin.Broker.Api.DeleteTrackPreview>> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_delete_media_preview");
		}

		public static void method_delete_tags(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TagBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_delete_tags"));
		}

		public static void method_edit_settings(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.LibrarySettingsEdit a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_edit_settings"));
		}

		public static void method_favorite_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_favorite_albums");
		}

		public static void method_favorite_performers(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_favorite_performers");
		}

		public static void method_favorite_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_favorite_tracks");
		}

		public static void method_favorite_works(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.WorkBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_favorite_works");
		}

		public static void method_get_genre(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.GetGenreParameters a1, string a2, Action<string,Eldelin.Broker.Api.Genre> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_genre"), default);
		}

		public static void method_get_genre_mapping_edit_info(Eldelin.Broker.Api.Library a0, Action<string,Eldelin.Broker.Api.GenreMappingEditInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_genre_mapping_edit_info"), default);
		}

		public static void method_get_maintenance_info(Eldelin.Broker.Api.Library a0, Action<string,Eldelin.Broker.Api.LibraryMaintenanceInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_maintenance_info"), default);
		}

		public static void method_get_performer_lites(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerBase> a1, Action<IList<Eldelin.Broker.Api.PerformerLite>> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_get_performer_lites");
		}

		public static void method_get_performer_mapping_edit_info(Eldelin.Broker.Api.Library a0, Action<string,Eldelin.Broker.Api.PerformerMappingEditInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_performer_mapping_edit_info"), default);
		}

		public static void method_get_settings_info(Eldelin.Broker.Api.Library a0, Action<string,Eldelin.Broker.Api.LibrarySettingsInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_settings_info"), default);
		}

		public static void method_get_skipped_files(Eldelin.Broker.Api.Library a0, string a1, string a2, Action<string,Eldelin.Client.SkippedFiles> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_skipped_files"), default);
		}

		public static void method_get_tag(Eldelin.Broker.Api.Library a0, Sooid a1, Action<string,Eldelin.Broker.Api.Tag> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_tag"), default);
		}

		public static void method_get_toplevel_genres(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.GetGenreParameters a1, Action<string,Eldelin.Broker.Api.ToplevelGenres> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_toplevel_genres"), default);
		}

		public static void method_get_tracklites(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1, Action<string,IList<Eldelin.Broker.Api.TrackLite>> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_tracklites"), default);
		}

		public static void method_get_work_lites(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.WorkBase> a1, Action<IList<Eldelin.Broker.Api.WorkLite>> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_get_work_lites");
		}

		public static void method_get_work_mapping_edit_info(Eldelin.Broker.Api.Library a0, Action<string,Eldelin.Broker.Api.WorkMappingEditInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERLibrary.method_get_work_mapping_edit_info"), default);
		}

		public static void method_hide_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_hide_albums");
		}

		public static void method_hide_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_hide_tracks");
		}

		public static void method_merge_performers(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerBase> a1, Eldelin.Broker.Api.PerformerBase a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_merge_performers"));
		}

		public static void method_merge_works(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.WorkBase> a1, Eldelin.Broker.Api.WorkBase a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_merge_works"));
		}

		public static void method_move_history(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.HistoryPlayBase> a1, Eldelin.Broker.Api.Profile a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_move_history");
		}

		public static object method_new_autocomplete_parameters(Eldelin.Broker.Api.Library a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_new_autocomplete_parameters");
		}

		public static object method_new_genre_parameters(Eldelin.Broker.Api.Library a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_new_genre_parameters");
		}

		public static object method_new_library_maintenance(Eldelin.Broker.Api.Library a0)
		{
			return new Eldelin.Broker.Api.LibraryMaintenance();
		}

		public static object method_new_settings_edit(Eldelin.Broker.Api.Library a0)
		{
			return new Eldelin.Broker.Api.LibrarySettingsEdit();
		}

		public static void method_perform_maintenance(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.LibraryMaintenance a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_perform_maintenance"));
		}

		public static void method_reanalyze_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_reanalyze_albums"));
		}

		public static void method_reanalyze_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_reanalyze_tracks"));
		}

		public static void method_reidentify_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_reidentify_albums"));
		}

		public static void method_reidentify_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_reidentify_tracks"));
		}

		public static void method_remove_performer_mappings(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerMappingInfo> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_remove_performer_mappings"));
		}

		public static void method_remove_work_mappings(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.WorkMappingInfo> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_remove_work_mappings"));
		}

		public static void method_rename_tag(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.TagBase a1, string a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_rename_tag"));
		}

		public static void method_rescan_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_rescan_albums"));
		}

		public static void method_rescan_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_rescan_tracks"));
		}

		public static void method_revert_album_edits(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_revert_album_edits");
		}

		public static void method_revert_performer_edits(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_revert_performer_edits");
		}

		public static void method_revert_track_edits(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_revert_track_edits");
		}

		public static void method_search_autocomplete(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.AutoCompleteParameters a1, Action<string, IList<string>> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLibrary.method_search_autocomplete"), default);
		}

		public static void method_set_main_image(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.AlbumBase a1, Eldelin.Broker.Api.AuxFileBase a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERLibrary.method_set_main_image"));
		}

		public static void method_set_tag_owner(Eldelin.Broker.Api.Library a0, Eldelin.Broker.Api.TagBase a1, Eldelin.Broker.Api.Profile a2, string a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERLibrary.method_set_tag_owner"));
		}

		public static void method_unfavorite_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unfavorite_albums");
		}

		public static void method_unfavorite_performers(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.PerformerBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unfavorite_performers");
		}

		public static void method_unfavorite_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unfavorite_tracks");
		}

		public static void method_unfavorite_works(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.WorkBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unfavorite_works");
		}

		public static void method_unhide_albums(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.AlbumBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unhide_albums");
		}

		public static void method_unhide_tracks(Eldelin.Broker.Api.Library a0, IList<Eldelin.Broker.Api.TrackBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERLibrary.method_unhide_tracks");
		}

		public static object property_get_is_local(Eldelin.Broker.Api.Library a0)
		{
			return a0.Broker is Eldelin.Broker.Api.Root;
		}
	}

	public static class brooexposure_BROKERLicenseExpiringSoon
	{
		public static object property_get_expiration(Eldelin.Broker.Api.LicenseExpiringSoon a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLicenseExpiringSoon.property_get_expiration");
		}
	}

	public static class brooexposure_BROKERLoadStatus
	{
		public static object property_get_loading(Eldelin.Broker.Api.LoadStatus a0)
		{
			return a0.IsStartup || a0.IsLibraryLoading || a0.IsTransportLoading;
		}
	}

	public static class brooexposure_BROKERLocation
	{
		public static void method_select_import_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLocation.method_select_import_location");
		}

		public static object property_get_free_mb(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLocation.property_get_free_mb");
		}

		public static object property_get_last_scan_time(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLocation.property_get_last_scan_time");
		}

		public static object property_get_total_mb(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLocation.property_get_total_mb");
		}
	}

	public static class brooexposure_BROKERLocations
	{
		public static void method_create_location(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.FileSystemEntry a1, bool a2, bool a3, IList<string> a4, int a5, Action<string,Eldelin.Broker.Api.Location> a6)
		{
			a6(StandIn.Cannot("brooexposure_BROKERLocations.method_create_location"), default);
		}

		public static void method_disable_storage(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.Location a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLocations.method_disable_storage"));
		}

		public static void method_edit_location(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.Location a1, Eldelin.Broker.Api.FileSystemEntry a2, bool? a3, bool? a4, IList<string> a5, int? a6, Action<string> a7)
		{
			a7(StandIn.Cannot("brooexposure_BROKERLocations.method_edit_location"));
		}

		public static void method_enable_storage(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.Location a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLocations.method_enable_storage"));
		}

		public static void method_force_scan(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.Location a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLocations.method_force_scan"));
		}

		public static void method_get_storage(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.FileSystemEntry a1, Action<string,Eldelin.Broker.Api.Location> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLocations.method_get_storage"), default);
		}

		public static void method_remove_storage(Eldelin.Broker.Api.Locations a0, Eldelin.Broker.Api.Location a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERLocations.method_remove_storage"));
		}
	}

	public static class brooexposure_BROKERProfile
	{
		public static void method_delete(Eldelin.Broker.Api.Profile a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_delete"));
		}

		public static void method_edit(Eldelin.Broker.Api.Profile a0, string a1, string a2, bool a3, QuameRio.ImageSpec a4, Action<string> a5)
		{
			a5(StandIn.Cannot("brooexposure_BROKERProfile.method_edit"));
		}

		public static void method_facebook_authenticate(Eldelin.Broker.Api.Profile a0, Action<string, string> a1, Action<string> a2)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_facebook_authenticate"), default);
		}

		public static void method_facebook_logout(Eldelin.Broker.Api.Profile a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_facebook_logout"));
		}

		public static void method_get_facebook_info(Eldelin.Broker.Api.Profile a0, Action<string,Eldelin.Client.FacebookInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_get_facebook_info"), default);
		}

		public static void method_get_scrobbler_info(Eldelin.Broker.Api.Profile a0, Action<string,Eldelin.Client.ScrobblerInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_get_scrobbler_info"), default);
		}

		public static void method_get_twitter_info(Eldelin.Broker.Api.Profile a0, Action<string,Eldelin.Client.TwitterInfo> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_get_twitter_info"), default);
		}

		public static void method_scrobbler_login(Eldelin.Broker.Api.Profile a0, string a1, string a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERProfile.method_scrobbler_login"));
		}

		public static void method_scrobbler_logout(Eldelin.Broker.Api.Profile a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_scrobbler_logout"));
		}

		public static void method_share_to_facebook(Eldelin.Broker.Api.Profile a0, Eldelin.Broker.Api.ImageShare a1, Action<string, string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERProfile.method_share_to_facebook"), default);
		}

		public static void method_share_to_twitter(Eldelin.Broker.Api.Profile a0, Eldelin.Broker.Api.ImageShare a1, Action<string, string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERProfile.method_share_to_twitter"), default);
		}

		public static void method_twitter_authenticate(Eldelin.Broker.Api.Profile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERProfile.method_twitter_authenticate");
		}

		public static void method_twitter_logout(Eldelin.Broker.Api.Profile a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERProfile.method_twitter_logout"));
		}

		public static object property_get_birth_date(Eldelin.Broker.Api.Profile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERProfile.property_get_birth_date");
		}

		public static object property_get_birth_year(Eldelin.Broker.Api.Profile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERProfile.property_get_birth_year");
		}

		public static object property_get_image(Eldelin.Broker.Api.Profile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERProfile.property_get_image");
		}
	}

	public static class brooexposure_BROKERRoot
	{
		public static object property_get_protocol_hash(Eldelin.Broker.Api.Root a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERRoot.property_get_protocol_hash");
		}

		public static object property_get_protocol_version(Eldelin.Broker.Api.Root a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERRoot.property_get_protocol_version");
		}
	}

	public static class brooexposure_BROKERServiceLibrarySyncStatus
	{
		public static object property_get_last_sync_time(Eldelin.Broker.Api.ServiceLibrarySyncStatus a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERServiceLibrarySyncStatus.property_get_last_sync_time");
		}
	}

	public static class brooexposure_BROKERSettings
	{
		public static void method_set_machine_name(Eldelin.Broker.Api.Settings a0, string a1, Action a2)
		{
			a0.MachineName = a1;
			a2?.Invoke();
		}

		public static void method_set_update_mode(Eldelin.Broker.Api.Settings a0, Eldelin.Broker.Api.UpdateMode a1, Action a2)
		{
			a0.UpdateMode = a1.ToString();
			a2?.Invoke();
		}
	}

	public static class brooexposure_BROKERSongkick
	{
		public static void method_filter(Eldelin.Broker.Api.Songkick a0, string a1, IList<Eldelin.Broker.Api.SongkickEvent> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERSongkick.method_filter");
		}

		public static void method_get_concerts_by_location(Eldelin.Broker.Api.Songkick a0, string a1, Action<string,IList<Eldelin.Broker.Api.SongkickEvent>> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSongkick.method_get_concerts_by_location"), default);
		}

		public static void method_get_local_concerts(Eldelin.Broker.Api.Songkick a0, Action<string,IList<Eldelin.Broker.Api.SongkickEvent>> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERSongkick.method_get_local_concerts"), default);
		}

		public static void method_get_performer_concerts(Eldelin.Broker.Api.Songkick a0, long a1, Action<QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent>,QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent>> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERSongkick.method_get_performer_concerts");
		}
	}

	public static class brooexposure_BROKERTidal
	{
		public static void method_get_collections(Eldelin.Broker.Api.Tidal a0, Action<string,IList<Eldelin.Broker.Api.TidalCollection>> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERTidal.method_get_collections"), default);
		}

		public static void method_get_discovery_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_discovery_albums"), default);
		}

		public static void method_get_discovery_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_discovery_tracks"), default);
		}

		public static void method_get_exclusive_playlists(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_exclusive_playlists"), default);
		}

		public static void method_get_favorite_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_favorite_albums"), default);
		}

		public static void method_get_favorite_artists(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.PerformerLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_favorite_artists"), default);
		}

		public static void method_get_favorite_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_favorite_tracks"), default);
		}

		public static void method_get_genre_albums(Eldelin.Broker.Api.Tidal a0, Eldelin.Broker.Api.TidalGenre a1, int a2, int a3, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERTidal.method_get_genre_albums"), default);
		}

		public static void method_get_genre_playlists(Eldelin.Broker.Api.Tidal a0, Eldelin.Broker.Api.TidalGenre a1, int a2, int a3, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERTidal.method_get_genre_playlists"), default);
		}

		public static void method_get_genre_tracks(Eldelin.Broker.Api.Tidal a0, Eldelin.Broker.Api.TidalGenre a1, int a2, int a3, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERTidal.method_get_genre_tracks"), default);
		}

		public static void method_get_genres(Eldelin.Broker.Api.Tidal a0, Action<string,QuameRio.ListDataSource<Eldelin.Broker.Api.TidalGenre>> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERTidal.method_get_genres"), default);
		}

		public static void method_get_masters_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_masters_albums"), default);
		}

		public static void method_get_masters_playlists(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_masters_playlists"), default);
		}

		public static void method_get_mood_playlists(Eldelin.Broker.Api.Tidal a0, Eldelin.Broker.Api.TidalMood a1, int a2, int a3, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERTidal.method_get_mood_playlists"), default);
		}

		public static void method_get_moods(Eldelin.Broker.Api.Tidal a0, Action<string,QuameRio.ListDataSource<Eldelin.Broker.Api.TidalMood>> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERTidal.method_get_moods"), default);
		}

		public static void method_get_new_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_new_albums"), default);
		}

		public static void method_get_new_playlists(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_new_playlists"), default);
		}

		public static void method_get_new_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_new_tracks"), default);
		}

		public static void method_get_recommended_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_recommended_albums"), default);
		}

		public static void method_get_recommended_playlists(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_recommended_playlists"), default);
		}

		public static void method_get_recommended_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_recommended_tracks"), default);
		}

		public static void method_get_rising_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_rising_albums"), default);
		}

		public static void method_get_rising_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_rising_tracks"), default);
		}

		public static void method_get_top_albums(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_top_albums"), default);
		}

		public static void method_get_top_tracks(Eldelin.Broker.Api.Tidal a0, int a1, int a2, Action<string,Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_get_top_tracks"), default);
		}

		public static void method_import_collections(Eldelin.Broker.Api.Tidal a0, IList<string> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTidal.method_import_collections"));
		}

		public static void method_login(Eldelin.Broker.Api.Tidal a0, string a1, string a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERTidal.method_login"));
		}

		public static void method_retry_login(Eldelin.Broker.Api.Tidal a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERTidal.method_retry_login"));
		}

		public static void method_set_disabled(Eldelin.Broker.Api.Tidal a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTidal.method_set_disabled"));
		}

		public static object property_get_has_error(Eldelin.Broker.Api.Tidal a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTidal.property_get_has_error");
		}

		public static object property_get_is_logged_in(Eldelin.Broker.Api.Tidal a0)
		{
			return !string.IsNullOrEmpty(a0.Username);
		}

		public static object property_get_is_trial(Eldelin.Broker.Api.Tidal a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTidal.property_get_is_trial");
		}

		public static object property_get_trial_days_left(Eldelin.Broker.Api.Tidal a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTidal.property_get_trial_days_left");
		}
	}

	public static class brooexposure_BROKERTransport
	{
		public static void method_add_hqplayer_audio_device(Eldelin.Broker.Api.Transport a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTransport.method_add_hqplayer_audio_device"));
		}

		public static void method_refresh(Eldelin.Broker.Api.Transport a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTransport.method_refresh");
		}

		public static void method_set_songcast_direct_subnet(Eldelin.Broker.Api.Transport a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTransport.method_set_songcast_direct_subnet"));
		}
	}

	public static class brooexposure_BROKERVolumeNormalizationData
	{
		public static object property_get_album_gain_db(Eldelin.Broker.Api.VolumeNormalizationData a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERVolumeNormalizationData.property_get_album_gain_db");
		}

		public static object property_get_album_peak_db(Eldelin.Broker.Api.VolumeNormalizationData a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERVolumeNormalizationData.property_get_album_peak_db");
		}

		public static object property_get_track_gain_db(Eldelin.Broker.Api.VolumeNormalizationData a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERVolumeNormalizationData.property_get_track_gain_db");
		}

		public static object property_get_track_peak_db(Eldelin.Broker.Api.VolumeNormalizationData a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERVolumeNormalizationData.property_get_track_peak_db");
		}
	}

	public static class brooexposure_BROKERZalsabexApiAuthorization
	{
		public static void method_deauthorize(Eldelin.Broker.Api.ZalsabexApiAuthorization a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERZalsabexApiAuthorization.method_deauthorize"));
		}
	}

	public static class brooexposure_BROKERZalsabexApiSettingsButtonPressResult
	{
		public static object property_get_layout(Eldelin.Broker.Api.ZalsabexApiSettingsButtonPressResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZalsabexApiSettingsButtonPressResult.property_get_layout");
		}

		public static object property_get_settings(Eldelin.Broker.Api.ZalsabexApiSettingsButtonPressResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZalsabexApiSettingsButtonPressResult.property_get_settings");
		}
	}

	public static class brooexposure_BROKERZalsabexApiSettingsSaveResult
	{
		public static object property_get_layout(Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZalsabexApiSettingsSaveResult.property_get_layout");
		}

		public static object property_get_settings(Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZalsabexApiSettingsSaveResult.property_get_settings");
		}
	}

	public static class brooexposure_DateTime
	{
		public static object constmethod_add_days(DateTime a0, int a1)
		{
			return a0.AddDays(a1);
		}

		public static object constmethod_add_hours(DateTime a0, int a1)
		{
			return a0.AddHours(a1);
		}

		public static object constmethod_add_minutes(DateTime a0, int a1)
		{
			return a0.AddMinutes(a1);
		}

		public static object constmethod_add_seconds(DateTime a0, int a1)
		{
			return a0.AddSeconds(a1);
		}

		public static object constmethod_is_after(DateTime a0, DateTime? a1)
		{
			return a1.HasValue && a0 > a1.Value;
		}

		public static object constmethod_is_before(DateTime a0, DateTime? a1)
		{
			return a1.HasValue && a0 < a1.Value;
		}

		public static object constmethod_is_equal(DateTime a0, DateTime? a1)
		{
			return a1.HasValue && a0 == a1.Value;
		}

		public static object constmethod_to_string(DateTime a0)
		{
			return a0.ToString();
		}

		public static object property_get_day(DateTime a0)
		{
			return a0.Day;
		}

		public static object property_get_days_ago(DateTime a0)
		{
			return (DateTime.Now.Date - a0.ToLocalTime().Date).Days;
		}

		public static object property_get_hour(DateTime a0)
		{
			return a0.Hour;
		}

		public static object property_get_minute(DateTime a0)
		{
			return a0.Minute;
		}

		public static object property_get_month(DateTime a0)
		{
			return a0.Month;
		}

		public static object property_get_second(DateTime a0)
		{
			return a0.Second;
		}

		public static object property_get_time_as_string(DateTime a0)
		{
			return a0.ToLocalTime().ToShortTimeString();
		}

		public static object property_get_total_milliseconds(DateTime a0)
		{
			return (long)(a0.ToUniversalTime() - DateTime.UnixEpoch).TotalMilliseconds;
		}

		public static object property_get_total_seconds(DateTime a0)
		{
			return (long)(a0.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;
		}

		public static object property_get_year(DateTime a0)
		{
			return a0.Year;
		}
	}

	public static class brooexposure_NullDate
	{
		public static object property_get_as_int(Eldelin.NullDate a0)
		{
			return (a0.Year ?? 0) * 10000 + (a0.Month ?? 0) * 100 + (a0.Day ?? 0);
		}

		public static object property_get_day(Eldelin.NullDate a0)
		{
			return a0.Day;
		}

		public static object property_get_days_ago(Eldelin.NullDate a0)
		{
			if (a0.AnyEmpty || !a0.IsValid) return null;
			return (DateTime.Now.Date - new DateTime(a0.Year.Value, a0.Month.Value, a0.Day.Value)).Days;
		}

		public static object property_get_month(Eldelin.NullDate a0)
		{
			return a0.Month;
		}

		public static object property_get_year(Eldelin.NullDate a0)
		{
			return a0.Year;
		}
	}

	public static class brooexposure_NullDateTime
	{
		public static object constmethod_subtract(Eldelin.NullDateTime a0, Eldelin.NullDateTime a1)
		{
			if (!a0.Value.HasValue || !a1.Value.HasValue) return null;
			return (a0.Value.Value - a1.Value.Value).TotalSeconds;
		}

		public static object property_get_day(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Day;
		}

		public static object property_get_days_ago(Eldelin.NullDateTime a0)
		{
			return a0.Value.HasValue ? brooexposure_DateTime.property_get_days_ago(a0.Value.Value) : null;
		}

		public static object property_get_hour(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Hour;
		}

		public static object property_get_minute(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Minute;
		}

		public static object property_get_month(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Month;
		}

		public static object property_get_second(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Second;
		}

		public static object property_get_time_as_string(Eldelin.NullDateTime a0)
		{
			return a0.Value.HasValue ? brooexposure_DateTime.property_get_time_as_string(a0.Value.Value) : null;
		}

		public static object property_get_total_milliseconds(Eldelin.NullDateTime a0)
		{
			return a0.Value.HasValue ? brooexposure_DateTime.property_get_total_milliseconds(a0.Value.Value) : null;
		}

		public static object property_get_total_seconds(Eldelin.NullDateTime a0)
		{
			return a0.Value.HasValue ? brooexposure_DateTime.property_get_total_seconds(a0.Value.Value) : null;
		}

		public static object property_get_year(Eldelin.NullDateTime a0)
		{
			return a0.Value?.Year;
		}
	}

	public static class brooexposure_Sooid
	{
		public static object constmethod_encode(Sooid a0)
		{
			return a0.Encode();
		}
	}
}
