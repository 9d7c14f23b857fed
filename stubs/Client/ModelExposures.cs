// Stand-in for the client library (Eldelin.Client), which is not part of this program: the brooexposure_* helpers of Eldelin.Client.Models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public static class brooexposer_BROKERDspPresets
	{
		public static void method_delete(Eldelin.Broker.Api.DspPresets a0, Eldelin.Broker.Api.DspPreset a1)
		{
			throw StandIn.NotHere("brooexposer_BROKERDspPresets.method_delete");
		}

		public static void method_rename(Eldelin.Broker.Api.DspPresets a0, Eldelin.Broker.Api.DspPreset a1, string a2)
		{
			throw StandIn.NotHere("brooexposer_BROKERDspPresets.method_rename");
		}

		public static void method_save(Eldelin.Broker.Api.DspPresets a0, Eldelin.Broker.Api.DspConfig a1, string a2)
		{
			throw StandIn.NotHere("brooexposer_BROKERDspPresets.method_save");
		}
	}

	public static class brooexposer_BROKERParametricEqualizerPresets
	{
		public static void method_delete(Eldelin.Broker.Api.ParametricEqualizerPresets a0, Eldelin.Broker.Api.ParametricEqualizerPreset a1)
		{
			throw StandIn.NotHere("brooexposer_BROKERParametricEqualizerPresets.method_delete");
		}

		public static void method_rename(Eldelin.Broker.Api.ParametricEqualizerPresets a0, Eldelin.Broker.Api.ParametricEqualizerPreset a1, string a2)
		{
			throw StandIn.NotHere("brooexposer_BROKERParametricEqualizerPresets.method_rename");
		}

		public static void method_save(Eldelin.Broker.Api.ParametricEqualizerPresets a0, Eldelin.Broker.Api.ParametricEqualizerConfig a1, string a2)
		{
			throw StandIn.NotHere("brooexposer_BROKERParametricEqualizerPresets.method_save");
		}
	}

	public static class brooexposure_AirPlayAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.AirPlayAudioDevice a0, bool a1, string a2, Action<string,Eldelin.Broker.Api.Zone> a3)
		{
			a3(StandIn.Cannot("brooexposure_AirPlayAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_error_message");
		}

		public static object property_get_name(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			return a0.Name;
		}

		public static object property_get_output_name(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_serial");
		}

		public static object property_get_status(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_type");
		}

		public static object property_get_version(Eldelin.Broker.Api.AirPlayAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_AirPlayAudioDevice.property_get_version");
		}
	}

	public static class brooexposure_Alert
	{
		public static object property_get_type(Eldelin.Client.Models.Alert a0)
		{
			throw StandIn.NotHere("brooexposure_Alert.property_get_type");
		}
	}

	public static class brooexposure_Alerts
	{
		public static void method_set_dismissed_alert_handler(Eldelin.Client.Models.Alerts a0, Eldelin.Client.Models.brooexposure_Alerts.AlertHandler a1)
		{
			throw StandIn.NotHere("brooexposure_Alerts.method_set_dismissed_alert_handler");
		}

		public static void method_set_new_alert_handler(Eldelin.Client.Models.Alerts a0, Eldelin.Client.Models.brooexposure_Alerts.AlertHandler a1)
		{
			throw StandIn.NotHere("brooexposure_Alerts.method_set_new_alert_handler");
		}

		public delegate void AlertHandler(Alert alert);
	}

	public static class brooexposure_AudioDeviceCommonConfig
	{
		public static void method_create_edit(Eldelin.Broker.Api.AudioDeviceCommonConfig a0, Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit> a1)
		{
			throw StandIn.NotHere("brooexposure_AudioDeviceCommonConfig.method_create_edit");
		}

		public static void method_get_dsp_config(Eldelin.Broker.Api.AudioDeviceCommonConfig a0, Action<Eldelin.Broker.Api.DspConfig> a1)
		{
			throw StandIn.NotHere("brooexposure_AudioDeviceCommonConfig.method_get_dsp_config");
		}
	}

	public static class brooexposure_BROKERAlbum
	{
		public static void method_delete_image(Eldelin.Broker.Api.Album a0, string a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbum.method_delete_image");
		}

		public static void method_set_main_image(Eldelin.Broker.Api.Album a0, string a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbum.method_set_main_image");
		}

		public static void Subscribe(Eldelin.Broker.Api.Album a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.Album a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_all_highres_images(Eldelin.Broker.Api.Album a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbum.property_get_all_highres_images");
		}

		public static object property_get_has_version(Eldelin.Broker.Api.Album a0)
		{
			return !string.IsNullOrEmpty(a0.Version);
		}

		public static object property_get_images(Eldelin.Broker.Api.Album a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbum.property_get_images");
		}

		public static object property_get_length_seconds(Eldelin.Broker.Api.Album a0)
		{
			double seconds = 0;
			if (a0.Tracks != null) foreach (var t in a0.Tracks) seconds += t.LengthSeconds;
			return seconds;
		}

		public static object property_get_tidal_album(Eldelin.Broker.Api.Album a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbum.property_get_tidal_album");
		}
	}

	public static class brooexposure_BROKERAlbumBase
	{
		public static void method_edit_add_image(Eldelin.Broker.Api.AlbumBase a0, byte[] a1, Action<string,Eldelin.Broker.Api.Image> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_edit_add_image"), default);
		}

		public static void method_edit_get_images(Eldelin.Broker.Api.AlbumBase a0, Action<string,List<Eldelin.Broker.Api.Image>> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_edit_get_images"), default);
		}

		public static void method_edit_remove_image(Eldelin.Broker.Api.AlbumBase a0, Eldelin.Broker.Api.Image a1, bool a2, Action<string> a3)
		{
			a3(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_edit_remove_image"));
		}

		public static void method_edit_set_main_image(Eldelin.Broker.Api.AlbumBase a0, Eldelin.Broker.Api.Image a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_edit_set_main_image"));
		}

		public static void method_generate_bookmark_id(Eldelin.Broker.Api.AlbumBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_generate_bookmark_id"));
		}

		public static void method_set_version(Eldelin.Broker.Api.AlbumBase a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumBase.method_set_version"));
		}
	}

	public static class brooexposure_BROKERAlbumFormat
	{
		public static object property_get_compact_string(Eldelin.Broker.Api.AlbumFormat a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumFormat.property_get_compact_string");
		}
	}

	public static class brooexposure_BROKERAlbumLite
	{
		// The main performers' names (or keys) in one line, as an album row shows them.
		static object _Performers(Eldelin.Broker.Api.AlbumLite a0, Converter<Eldelin.Broker.Api.PerformerLite, string> f)
		{
			return a0.MainPerformers == null ? null : string.Join(", ", new List<Eldelin.Broker.Api.PerformerLite>(a0.MainPerformers).ConvertAll(f));
		}

		public static object constmethod_get_last_played_time(Eldelin.Broker.Api.AlbumLite a0, Eldelin.Broker.Api.Profile a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.constmethod_get_last_played_time");
		}

		public static object constmethod_get_play_count(Eldelin.Broker.Api.AlbumLite a0, Eldelin.Broker.Api.Profile a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.constmethod_get_play_count");
		}

		public static void method_remove_duplicate(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.method_remove_duplicate");
		}

		public static void method_set_is_banned(Eldelin.Broker.Api.AlbumLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumLite.method_set_is_banned"));
		}

		public static void method_set_is_favorite(Eldelin.Broker.Api.AlbumLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumLite.method_set_is_favorite"));
		}

		public static void method_set_primary_duplicate(Eldelin.Broker.Api.AlbumLite a0, IList<Eldelin.Broker.Api.AlbumLite> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.method_set_primary_duplicate");
		}

		public static void method_set_profile_rating(Eldelin.Broker.Api.AlbumLite a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAlbumLite.method_set_profile_rating"));
		}

		public static object property_get_compact_format(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_compact_format");
		}

		public static object property_get_date(Eldelin.Broker.Api.AlbumLite a0)
		{
			return a0.ReleaseDate;
		}

		public static object property_get_editorial_rating(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_editorial_rating");
		}

		public static object property_get_has_image(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_has_image");
		}

		public static object property_get_image(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_image");
		}

		public static object property_get_imageobj(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_imageobj");
		}

		public static object property_get_import_date(Eldelin.Broker.Api.AlbumLite a0)
		{
			return a0.ImportDate;
		}

		public static object property_get_is_banned(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_is_banned");
		}

		public static object property_get_is_deezer(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_is_deezer");
		}

		public static object property_get_is_favorite(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_is_favorite");
		}

		public static object property_get_is_local(Eldelin.Broker.Api.AlbumLite a0)
		{
			return a0.Source == null;
		}

		public static object property_get_is_local_and_mixed(Eldelin.Broker.Api.AlbumLite a0)
		{
			return a0.Source == null && a0.AlbumFormat != null && a0.AlbumFormat.IsMixed;
		}

		public static object property_get_is_rhapsody(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_is_rhapsody");
		}

		public static object property_get_is_tidal(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_is_tidal");
		}

		public static object property_get_last_first_performed_by_sort_key(Eldelin.Broker.Api.AlbumLite a0)
		{
			return _Performers(a0, p => p.LastFirstSortKey);
		}

		public static object property_get_performed_by(Eldelin.Broker.Api.AlbumLite a0)
		{
			return _Performers(a0, p => p.Name);
		}

		public static object property_get_profile_rating(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_profile_rating");
		}

		public static object property_get_rating(Eldelin.Broker.Api.AlbumLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAlbumLite.property_get_rating");
		}

		public static object property_get_release_year(Eldelin.Broker.Api.AlbumLite a0)
		{
			return a0.ReleaseDate?.Year;
		}
	}

	public static class brooexposure_BROKERAudezePresetsItem
	{
		public static void method_set_filter_type(Eldelin.Broker.Api.AudezePresetsItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezePresetsItem.method_set_filter_type"));
		}

		public static void method_set_mix(Eldelin.Broker.Api.AudezePresetsItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezePresetsItem.method_set_mix"));
		}

		public static void method_set_preset(Eldelin.Broker.Api.AudezePresetsItem a0, Eldelin.Broker.Api.AudezePreset a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezePresetsItem.method_set_preset"));
		}
	}

	public static class brooexposure_BROKERAudezeSpatializerItem
	{
		public static void method_set_bass_gain_db(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_bass_gain_db"));
		}

		public static void method_set_crossfeed_gain_db(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_crossfeed_gain_db"));
		}

		public static void method_set_depth(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_depth"));
		}

		public static void method_set_hrtf(Eldelin.Broker.Api.AudezeSpatializerItem a0, Eldelin.Broker.Api.AudezePreset a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_hrtf"));
		}

		public static void method_set_intertemporal_distance(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_intertemporal_distance"));
		}

		public static void method_set_preset(Eldelin.Broker.Api.AudezeSpatializerItem a0, Eldelin.Broker.Api.AudezePreset a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_preset"));
		}

		public static void method_set_resonance_frequency(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_resonance_frequency"));
		}

		public static void method_set_resonance_gain_db(Eldelin.Broker.Api.AudezeSpatializerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudezeSpatializerItem.method_set_resonance_gain_db"));
		}
	}

	public static class brooexposure_BROKERAudioDevice
	{
		public static void method_begin_setup(Eldelin.Broker.Api.AudioDevice a0, Action<string,Eldelin.Broker.Api.AudioDeviceSetup> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAudioDevice.method_begin_setup"), default);
		}
	}

	public static class brooexposure_BROKERAudioDeviceSetup
	{
		public static void method_abort(Eldelin.Broker.Api.AudioDeviceSetup a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_abort"));
		}

		public static void method_commit(Eldelin.Broker.Api.AudioDeviceSetup a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_commit"));
		}

		public static void method_devialet_set_buffer_size(Eldelin.Broker.Api.AudioDeviceSetup a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_devialet_set_buffer_size"));
		}

		public static void method_raat_set_buffer_size(Eldelin.Broker.Api.AudioDeviceSetup a0, double? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_buffer_size"));
		}

		public static void method_raat_set_clock_master_priority(Eldelin.Broker.Api.AudioDeviceSetup a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_clock_master_priority"));
		}

		public static void method_raat_set_disable_mqa_device_support(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_disable_mqa_device_support"));
		}

		public static void method_raat_set_event_driven_mode(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_event_driven_mode"));
		}

		public static void method_raat_set_force_max_volume(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_force_max_volume"));
		}

		public static void method_raat_set_integer_mode(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_integer_mode"));
		}

		public static void method_raat_set_nasty_format_probe(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_nasty_format_probe"));
		}

		public static void method_raat_set_sync_adjustment(Eldelin.Broker.Api.AudioDeviceSetup a0, double? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_sync_adjustment"));
		}

		public static void method_raat_set_use_max_buffer_size(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_use_max_buffer_size"));
		}

		public static void method_raat_set_use_power_of_two_buffer_size(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_raat_set_use_power_of_two_buffer_size"));
		}

		public static void method_restore_defaults(Eldelin.Broker.Api.AudioDeviceSetup a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_restore_defaults"));
		}

		public static void method_set_bridged_product(Eldelin.Broker.Api.AudioDeviceSetup a0, Eldelin.Broker.Api.Product a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_bridged_product"));
		}

		public static void method_set_dsd_strategy(Eldelin.Broker.Api.AudioDeviceSetup a0, Eldelin.Broker.Api.DsdStrategy a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_dsd_strategy"));
		}

		public static void method_set_enable_mqa_core_decoder(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_enable_mqa_core_decoder"));
		}

		public static void method_set_enable_stereo_channel_mapping(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_enable_stereo_channel_mapping"));
		}

		public static void method_set_exclusive_mode(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_exclusive_mode"));
		}

		public static void method_set_external_source_controls(Eldelin.Broker.Api.AudioDeviceSetup a0, IList<Eldelin.Broker.Api.ExternalSourceControl> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_external_source_controls"));
		}

		public static void method_set_is_private(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_is_private"));
		}

		public static void method_set_max_bits_per_sample(Eldelin.Broker.Api.AudioDeviceSetup a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_max_bits_per_sample"));
		}

		public static void method_set_max_dsd_sample_rate_multiplier(Eldelin.Broker.Api.AudioDeviceSetup a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_max_dsd_sample_rate_multiplier"));
		}

		public static void method_set_max_sample_rate_multiplier(Eldelin.Broker.Api.AudioDeviceSetup a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_max_sample_rate_multiplier"));
		}

		public static void method_set_mqa_capabilities(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_mqa_capabilities"));
		}

		public static void method_set_output_channels(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_output_channels"));
		}

		public static void method_set_output_mixing(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_output_mixing"));
		}

		public static void method_set_product(Eldelin.Broker.Api.AudioDeviceSetup a0, Eldelin.Broker.Api.Product a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_product"));
		}

		public static void method_set_resync_delay(Eldelin.Broker.Api.AudioDeviceSetup a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_resync_delay"));
		}

		public static void method_set_swap_rear_and_surround_channels(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_swap_rear_and_surround_channels"));
		}

		public static void method_set_volume_control(Eldelin.Broker.Api.AudioDeviceSetup a0, Eldelin.Broker.Api.AudioDeviceVolumeControl a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_volume_control"));
		}

		public static void method_set_volume_limits(Eldelin.Broker.Api.AudioDeviceSetup a0, double? a1, double? a2, double? a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_set_volume_limits"));
		}

		public static void method_squeezebox_set_brightness(Eldelin.Broker.Api.AudioDeviceSetup a0, int a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_brightness"));
		}

		public static void method_squeezebox_set_inactive_display(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_inactive_display"));
		}

		public static void method_squeezebox_set_nowplaying_display(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_nowplaying_display"));
		}

		public static void method_squeezebox_set_nowplaying_display2(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_nowplaying_display2"));
		}

		public static void method_squeezebox_set_timezone(Eldelin.Broker.Api.AudioDeviceSetup a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_timezone"));
		}

		public static void method_squeezebox_set_use_24hour_clock(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_use_24hour_clock"));
		}

		public static void method_squeezebox_set_use_flac_compression(Eldelin.Broker.Api.AudioDeviceSetup a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERAudioDeviceSetup.method_squeezebox_set_use_flac_compression"));
		}
	}

	public static class brooexposure_BROKERAuxFile
	{
		public static void method_open(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.method_open");
		}

		public static object property_get_file_name(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_file_name");
		}

		public static object property_get_image(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_image");
		}

		public static object property_get_image1024(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_image1024");
		}

		public static object property_get_image2048(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_image2048");
		}

		public static object property_get_image256(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_image256");
		}

		public static object property_get_image512(Eldelin.Broker.Api.AuxFile a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERAuxFile.property_get_image512");
		}
	}

	public static class brooexposure_BROKERAuxFileImageProperties
	{
		public static object property_get_aspect_ratio(Eldelin.Broker.Api.AuxFileImageProperties a0)
		{
			return a0.Height == 0 ? 0.0 : (double)a0.Width / a0.Height;
		}
	}

	public static class brooexposure_BROKERBS2BItem
	{
		public static void method_set_cut_frequency(Eldelin.Broker.Api.BS2BItem a0, int a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERBS2BItem.method_set_cut_frequency"));
		}

		public static void method_set_feed_level_db(Eldelin.Broker.Api.BS2BItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERBS2BItem.method_set_feed_level_db"));
		}

		public static void method_set_preset(Eldelin.Broker.Api.BS2BItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERBS2BItem.method_set_preset"));
		}
	}

	public static class brooexposure_BROKERConvolutionItem
	{
		public static void method_clear(Eldelin.Broker.Api.ConvolutionItem a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERConvolutionItem.method_clear"));
		}

		public static void method_upload_filter(Eldelin.Broker.Api.ConvolutionItem a0, object a1, Action<Eldelin.Broker.Api.ConvolutionFilterParseResult> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERConvolutionItem.method_upload_filter");
		}
	}

	public static class brooexposure_BROKERDspConfigItem
	{
		public static void method_set_enabled(Eldelin.Broker.Api.DspConfigItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERDspConfigItem.method_set_enabled"));
		}
	}

	public static class brooexposure_BROKEREndpoint
	{
		public static void method_begin_increment_volume(Eldelin.Broker.Api.Endpoint a0, double a1, string a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_begin_increment_volume");
		}

		public static void method_begin_set_ganged_volume(Eldelin.Broker.Api.Endpoint a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_begin_set_ganged_volume");
		}

		public static void method_begin_set_volume(Eldelin.Broker.Api.Endpoint a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_begin_set_volume");
		}

		public static void method_clear_tmp_volume(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_clear_tmp_volume");
		}

		public static void method_end_increment_volume(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_end_increment_volume");
		}

		public static void method_end_set_ganged_volume(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_end_set_ganged_volume");
		}

		public static void method_end_set_volume(Eldelin.Broker.Api.Endpoint a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_end_set_volume");
		}

		public static void method_increment_volume(Eldelin.Broker.Api.Endpoint a0, double a1)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_increment_volume");
		}

		public static void method_set_volume(Eldelin.Broker.Api.Endpoint a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.method_set_volume");
		}

		public static void method_set_volume_limits(Eldelin.Broker.Api.Endpoint a0, double? a1, double? a2, double? a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKEREndpoint.method_set_volume_limits"));
		}

		public static object property_get_airplay_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_airplay_audio_device");
		}

		public static object property_get_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_audio_device");
		}

		public static object property_get_cast_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_cast_audio_device");
		}

		public static object property_get_devialet_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_devialet_audio_device");
		}

		public static object property_get_is_private(Eldelin.Broker.Api.Endpoint a0)
		{
			return a0.PrivateToMachineId != null;
		}

		public static object property_get_kef_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_kef_audio_device");
		}

		public static object property_get_meridian_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_meridian_audio_device");
		}

		public static object property_get_raat_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_raat_audio_device");
		}

		public static object property_get_raatserver_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_raatserver_audio_device");
		}

		public static object property_get_songcast_direct_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_songcast_direct_audio_device");
		}

		public static object property_get_sonos_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_sonos_audio_device");
		}

		public static object property_get_squeezebox_audio_device(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_squeezebox_audio_device");
		}

		public static object property_get_volume(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume");
		}

		public static object property_get_volume_hard_limit_max(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_hard_limit_max");
		}

		public static object property_get_volume_hard_limit_min(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_hard_limit_min");
		}

		public static object property_get_volume_max(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_max");
		}

		public static object property_get_volume_min(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_min");
		}

		public static object property_get_volume_soft_limit(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_soft_limit");
		}

		public static object property_get_volume_step(Eldelin.Broker.Api.Endpoint a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREndpoint.property_get_volume_step");
		}
	}

	public static class brooexposure_BROKEREqualizerBand
	{
		public static void method_begin_set_gain_db(Eldelin.Broker.Api.EqualizerBand a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerBand.method_begin_set_gain_db");
		}

		public static void method_end_set_gain_db(Eldelin.Broker.Api.EqualizerBand a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerBand.method_end_set_gain_db");
		}

		public static void method_set_gain_db(Eldelin.Broker.Api.EqualizerBand a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKEREqualizerBand.method_set_gain_db"));
		}

		public static object property_get_gain_db(Eldelin.Broker.Api.EqualizerBand a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerBand.property_get_gain_db");
		}
	}

	public static class brooexposure_BROKEREqualizerItem
	{
		public static void method_begin_set_preamp_gain_db(Eldelin.Broker.Api.EqualizerItem a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerItem.method_begin_set_preamp_gain_db");
		}

		public static void method_end_set_preamp_gain_db(Eldelin.Broker.Api.EqualizerItem a0, double a1, Action a2)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerItem.method_end_set_preamp_gain_db");
		}

		public static void method_reset_all(Eldelin.Broker.Api.EqualizerItem a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKEREqualizerItem.method_reset_all"));
		}

		public static void method_set_preamp_gain_db(Eldelin.Broker.Api.EqualizerItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKEREqualizerItem.method_set_preamp_gain_db"));
		}

		public static object property_get_preamp_gain_db(Eldelin.Broker.Api.EqualizerItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKEREqualizerItem.property_get_preamp_gain_db");
		}
	}

	public static class brooexposure_BROKERHeadroomAdjustmentItem
	{
		public static void method_set_clipping_indicator(Eldelin.Broker.Api.HeadroomAdjustmentItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERHeadroomAdjustmentItem.method_set_clipping_indicator"));
		}

		public static void method_set_gain_db(Eldelin.Broker.Api.HeadroomAdjustmentItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERHeadroomAdjustmentItem.method_set_gain_db"));
		}
	}

	public static class brooexposure_BROKERImage
	{
		public static object property_get_aspect_ratio(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_aspect_ratio");
		}

		public static object property_get_format(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_format");
		}

		public static object property_get_height(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_height");
		}

		public static object property_get_image(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image");
		}

		public static object property_get_image1024(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image1024");
		}

		public static object property_get_image2048(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image2048");
		}

		public static object property_get_image256(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image256");
		}

		public static object property_get_image512(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image512");
		}

		public static object property_get_image_id(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_image_id");
		}

		public static object property_get_is_generic(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_is_generic");
		}

		public static object property_get_width(Eldelin.Broker.Api.Image a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERImage.property_get_width");
		}
	}

	public static class brooexposure_BROKERImageShare
	{
		public static void method_generate_album_image(Eldelin.Broker.Api.ImageShare a0, Eldelin.Broker.Api.AlbumBase a1, string a2, string a3, int? a4, string a5, string a6, string a7, IList<Eldelin.Broker.Api.PerformerBase> a8, IList<string> a9, IList<string> a10, bool a11, Action<string> a12)
		{
			a12(StandIn.Cannot("brooexposure_BROKERImageShare.method_generate_album_image"));
		}

		public static void method_generate_artist_image(Eldelin.Broker.Api.ImageShare a0, Eldelin.Broker.Api.PerformerBase a1, string a2, string a3, string a4, IList<Eldelin.Broker.Api.AlbumBase> a5, IList<Eldelin.Broker.Api.PerformerBase> a6, IList<string> a7, IList<string> a8, IList<string> a9, IList<string> a10, Action<string> a11)
		{
			a11(StandIn.Cannot("brooexposure_BROKERImageShare.method_generate_artist_image"));
		}

		public static void method_generate_track_image(Eldelin.Broker.Api.ImageShare a0, Eldelin.Broker.Api.TrackBase a1, string a2, string a3, string a4, string a5, string a6, IList<string> a7, IList<Eldelin.Broker.Api.PerformerBase> a8, IList<string> a9, Action<string> a10)
		{
			a10(StandIn.Cannot("brooexposure_BROKERImageShare.method_generate_track_image"));
		}

		public static void method_save(Eldelin.Broker.Api.ImageShare a0, Action<string, string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERImageShare.method_save"), default);
		}

		public static void method_share_to_imgur(Eldelin.Broker.Api.ImageShare a0, Action<string, string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERImageShare.method_share_to_imgur"), default);
		}
	}

	public static class brooexposure_BROKERLyrics
	{
		public static object property_get_lyrics_sooid(Eldelin.Broker.Api.Lyrics a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERLyrics.property_get_lyrics_sooid");
		}

		public static object property_get_text_without_blanklines(Eldelin.Broker.Api.Lyrics a0)
		{
			return a0.Text == null ? null : string.Join("\n", Array.FindAll(a0.Text.Replace("\r", "").Split('\n'), l => l.Trim().Length > 0));
		}
	}

	public static class brooexposure_BROKERLyricsResult
	{
		public static object constmethod_highlight_lyrics(Eldelin.Broker.Api.LyricsResult a0, string a1, int a2, int a3, string a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERLyricsResult.constmethod_highlight_lyrics");
		}
	}

	public static class brooexposure_BROKERPEQChannel
	{
		public static void method_set_enabled(Eldelin.Broker.Api.PEQChannel a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQChannel.method_set_enabled"));
		}
	}

	public static class brooexposure_BROKERPEQDelayRule
	{
		public static void method_set_delay_ms(Eldelin.Broker.Api.PEQDelayRule a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQDelayRule.method_set_delay_ms"));
		}
	}

	public static class brooexposure_BROKERPEQFilter
	{
		public static void method_set_enabled(Eldelin.Broker.Api.PEQFilter a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQFilter.method_set_enabled"));
		}
	}

	public static class brooexposure_BROKERPEQGain
	{
		public static void method_set_gain_db(Eldelin.Broker.Api.PEQGain a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQGain.method_set_gain_db"));
		}
	}

	public static class brooexposure_BROKERPEQItem
	{
		public static void method_add_filter(Eldelin.Broker.Api.PEQItem a0, string a1, Action<Eldelin.Broker.Api.PEQFilter> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERPEQItem.method_add_filter");
		}

		public static void method_remove_filters(Eldelin.Broker.Api.PEQItem a0, IList<Eldelin.Broker.Api.PEQFilter> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQItem.method_remove_filters"));
		}

		public static void method_reorder_filters(Eldelin.Broker.Api.PEQItem a0, IList<Eldelin.Broker.Api.PEQFilter> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQItem.method_reorder_filters"));
		}

		public static void method_set_show_all_channels(Eldelin.Broker.Api.PEQItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQItem.method_set_show_all_channels"));
		}
	}

	public static class brooexposure_BROKERPEQParametricEqualizer
	{
		public static void method_load_preset(Eldelin.Broker.Api.PEQParametricEqualizer a0, Eldelin.Broker.Api.ParametricEqualizerPreset a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPEQParametricEqualizer.method_load_preset");
		}

		public static void method_reset_to_default(Eldelin.Broker.Api.PEQParametricEqualizer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPEQParametricEqualizer.method_reset_to_default");
		}

		public static object property_get_design(Eldelin.Broker.Api.PEQParametricEqualizer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPEQParametricEqualizer.property_get_design");
		}
	}

	public static class brooexposure_BROKERPEQRemix
	{
		public static void method_create_rule(Eldelin.Broker.Api.PEQRemix a0, Eldelin.Broker.Api.DspChannel a1, Eldelin.Broker.Api.DspChannel a2, double a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERPEQRemix.method_create_rule"));
		}

		public static void method_remove_rules(Eldelin.Broker.Api.PEQRemix a0, IList<Eldelin.Broker.Api.PEQRemixRule> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQRemix.method_remove_rules"));
		}
	}

	public static class brooexposure_BROKERPEQRemixRule
	{
		public static void method_set_gain_db(Eldelin.Broker.Api.PEQRemixRule a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQRemixRule.method_set_gain_db"));
		}

		public static void method_set_input_channel(Eldelin.Broker.Api.PEQRemixRule a0, Eldelin.Broker.Api.DspChannel a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQRemixRule.method_set_input_channel"));
		}

		public static void method_set_invert_phase(Eldelin.Broker.Api.PEQRemixRule a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQRemixRule.method_set_invert_phase"));
		}

		public static void method_set_output_channel(Eldelin.Broker.Api.PEQRemixRule a0, Eldelin.Broker.Api.DspChannel a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQRemixRule.method_set_output_channel"));
		}
	}

	public static class brooexposure_BROKERPEQSOS
	{
		public static void method_set_a1(Eldelin.Broker.Api.PEQSOS a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQSOS.method_set_a1"));
		}

		public static void method_set_a2(Eldelin.Broker.Api.PEQSOS a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQSOS.method_set_a2"));
		}

		public static void method_set_b0(Eldelin.Broker.Api.PEQSOS a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQSOS.method_set_b0"));
		}

		public static void method_set_b1(Eldelin.Broker.Api.PEQSOS a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQSOS.method_set_b1"));
		}

		public static void method_set_b2(Eldelin.Broker.Api.PEQSOS a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPEQSOS.method_set_b2"));
		}
	}

	public static class brooexposure_BROKERParametricEqualizerItem
	{
		public static void method_load_preset(Eldelin.Broker.Api.ParametricEqualizerItem a0, Eldelin.Broker.Api.ParametricEqualizerPreset a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERParametricEqualizerItem.method_load_preset");
		}

		public static void method_reset_to_default(Eldelin.Broker.Api.ParametricEqualizerItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERParametricEqualizerItem.method_reset_to_default");
		}

		public static object property_get_design(Eldelin.Broker.Api.ParametricEqualizerItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERParametricEqualizerItem.property_get_design");
		}
	}

	public static class brooexposure_BROKERPerformance
	{
		public static void Subscribe(Eldelin.Broker.Api.Performance a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.Performance a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_credits(Eldelin.Broker.Api.Performance a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformance.property_get_credits");
		}

		public static object property_get_date(Eldelin.Broker.Api.Performance a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformance.property_get_date");
		}

		public static object property_get_date1(Eldelin.Broker.Api.Performance a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformance.property_get_date1");
		}

		public static object property_get_date2(Eldelin.Broker.Api.Performance a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformance.property_get_date2");
		}

		public static object property_get_location(Eldelin.Broker.Api.Performance a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformance.property_get_location");
		}
	}

	public static class brooexposure_BROKERPerformer
	{
		public static void method_delete_image(Eldelin.Broker.Api.Performer a0, string a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.method_delete_image");
		}

		public static void method_set_main_image(Eldelin.Broker.Api.Performer a0, string a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.method_set_main_image");
		}

		public static void Subscribe(Eldelin.Broker.Api.Performer a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.Performer a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_all_highres_images(Eldelin.Broker.Api.Performer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.property_get_all_highres_images");
		}

		public static object property_get_banner_images(Eldelin.Broker.Api.Performer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.property_get_banner_images");
		}

		public static object property_get_images(Eldelin.Broker.Api.Performer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.property_get_images");
		}

		public static object property_get_max_year_active(Eldelin.Broker.Api.Performer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.property_get_max_year_active");
		}

		public static object property_get_min_year_active(Eldelin.Broker.Api.Performer a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformer.property_get_min_year_active");
		}
	}

	public static class brooexposure_BROKERPerformerBase
	{
		public static void method_generate_bookmark_id(Eldelin.Broker.Api.PerformerBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERPerformerBase.method_generate_bookmark_id"));
		}
	}

	public static class brooexposure_BROKERPerformerLite
	{
		public static object constmethod_get_favorite_count(Eldelin.Broker.Api.PerformerLite a0, Eldelin.Broker.Api.Profile a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.constmethod_get_favorite_count");
		}

		public static object constmethod_get_play_count(Eldelin.Broker.Api.PerformerLite a0, Eldelin.Broker.Api.Profile a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.constmethod_get_play_count");
		}

		public static void method_set_is_banned(Eldelin.Broker.Api.PerformerLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPerformerLite.method_set_is_banned"));
		}

		public static void method_set_is_favorite(Eldelin.Broker.Api.PerformerLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERPerformerLite.method_set_is_favorite"));
		}

		public static object property_get_image(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.property_get_image");
		}

		public static object property_get_imageobj(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.property_get_imageobj");
		}

		public static object property_get_is_banned(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.property_get_is_banned");
		}

		public static object property_get_is_favorite(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPerformerLite.property_get_is_favorite");
		}
	}

	public static class brooexposure_BROKERPlaylist
	{
		public static void method_add_composers(Eldelin.Broker.Api.Playlist a0, IList<Eldelin.Broker.Api.PerformerBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_composers");
		}

		public static void method_add_disc(Eldelin.Broker.Api.Playlist a0, int a1, Eldelin.Broker.Api.Album a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_disc");
		}

		public static void method_add_media(Eldelin.Broker.Api.Playlist a0, IList<long> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_media");
		}

		public static void method_add_performances(Eldelin.Broker.Api.Playlist a0, IList<Eldelin.Broker.Api.PerformanceBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_performances");
		}

		public static void method_add_performers(Eldelin.Broker.Api.Playlist a0, IList<Eldelin.Broker.Api.PerformerBase> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_performers");
		}

		public static void method_add_playlists(Eldelin.Broker.Api.Playlist a0, IList<Eldelin.Broker.Api.Playlist> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_add_playlists");
		}

		public static void method_copy_items_to(Eldelin.Broker.Api.Playlist a0, Eldelin.Broker.Api.Playlist a1, IEnumerable<Eldelin.Broker.Api.PlaylistItem> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_copy_items_to");
		}

		public static void method_delete(Eldelin.Broker.Api.Playlist a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERPlaylist.method_delete"));
		}

		public static void method_get_item_browser(Eldelin.Broker.Api.Playlist a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_get_item_browser");
		}

		public static void method_move_item(Eldelin.Broker.Api.Playlist a0, Eldelin.Client.Models.PlaylistItemBrowser a1, int a2, int a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERPlaylist.method_move_item"));
		}

		public static void method_move_items_to(Eldelin.Broker.Api.Playlist a0, Eldelin.Broker.Api.Playlist a1, IEnumerable<Eldelin.Broker.Api.PlaylistItem> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_move_items_to");
		}

		public static void method_remove_items(Eldelin.Broker.Api.Playlist a0, IList<Eldelin.Broker.Api.PlaylistItem> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERPlaylist.method_remove_items");
		}
	}

	public static class brooexposure_BROKERProduct
	{
		public static object property_get_line_art_image(Eldelin.Broker.Api.Product a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERProduct.property_get_line_art_image");
		}
	}

	public static class brooexposure_BROKERQueue
	{
		public static void method_get_item_browser(Eldelin.Broker.Api.Queue a0, Action<string,Eldelin.Client.Models.QueueItemBrowser> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERQueue.method_get_item_browser"), default);
		}

		public static void method_move_item(Eldelin.Broker.Api.Queue a0, Eldelin.Client.Models.QueueItemBrowser a1, int a2, int a3, Action<string> a4)
		{
			a4(StandIn.Cannot("brooexposure_BROKERQueue.method_move_item"));
		}

		public static void method_move_items(Eldelin.Broker.Api.Queue a0, Eldelin.Client.Models.QueueItemBrowser a1, int a2, int a3, int a4, bool a5, Action<string> a6)
		{
			a6(StandIn.Cannot("brooexposure_BROKERQueue.method_move_items"));
		}

		public static void method_play_now(Eldelin.Broker.Api.Queue a0, object a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERQueue.method_play_now");
		}

		public static void method_skip_to(Eldelin.Broker.Api.Queue a0, object a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERQueue.method_skip_to");
		}

		public static object property_get_current_item_index(Eldelin.Broker.Api.Queue a0)
		{
			for (int i = 0; i < a0.Items.Count; i++) if (a0.Items[i].IsCurrent) return i;
			return -1;
		}
	}

	public static class brooexposure_BROKERRadio
	{
		public static object constmethod_validate_url(Eldelin.Broker.Api.Radio a0, string a1)
		{
			Uri uri;
			return Uri.TryCreate(a1, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		public static void method_create_or_edit(Eldelin.Broker.Api.Radio a0, Eldelin.Broker.Api.ChannelData a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERRadio.method_create_or_edit"));
		}

		public static void method_delete(Eldelin.Broker.Api.Radio a0, IList<Eldelin.Broker.Api.Channel> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERRadio.method_delete"));
		}

		public static void method_get_channel_data(Eldelin.Broker.Api.Radio a0, Eldelin.Broker.Api.Channel a1, Action<string,Eldelin.Broker.Api.ChannelData> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERRadio.method_get_channel_data"), default);
		}

		public static void method_get_new_channel_data(Eldelin.Broker.Api.Radio a0, string a1, Action<string,Eldelin.Broker.Api.ChannelData> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERRadio.method_get_new_channel_data"), default);
		}
	}

	public static class brooexposure_BROKERRemoteBroker
	{
		public static object property_get_is_connected(Eldelin.Broker.Api.RemoteBroker a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERRemoteBroker.property_get_is_connected");
		}

		public static object property_get_last_seen(Eldelin.Broker.Api.RemoteBroker a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERRemoteBroker.property_get_last_seen");
		}
	}

	public static class brooexposure_BROKERSampleRateConversionItem
	{
		public static void method_set_allow_dsd_processing(Eldelin.Broker.Api.SampleRateConversionItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_allow_dsd_processing"));
		}

		public static void method_set_dsd_modulator(Eldelin.Broker.Api.SampleRateConversionItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_dsd_modulator"));
		}

		public static void method_set_dsd_output_gain_adjustment_db(Eldelin.Broker.Api.SampleRateConversionItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_dsd_output_gain_adjustment_db"));
		}

		public static void method_set_dsd_output_rate(Eldelin.Broker.Api.SampleRateConversionItem a0, int a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_dsd_output_rate"));
		}

		public static void method_set_dsd_to_pcm_filter(Eldelin.Broker.Api.SampleRateConversionItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_dsd_to_pcm_filter"));
		}

		public static void method_set_dsd_to_pcm_gain(Eldelin.Broker.Api.SampleRateConversionItem a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_dsd_to_pcm_gain"));
		}

		public static void method_set_parallel_dsd_modulator(Eldelin.Broker.Api.SampleRateConversionItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_parallel_dsd_modulator"));
		}

		public static void method_set_sample_rate_conversion_mode(Eldelin.Broker.Api.SampleRateConversionItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_sample_rate_conversion_mode"));
		}

		public static void method_set_src_filter_type(Eldelin.Broker.Api.SampleRateConversionItem a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionItem.method_set_src_filter_type"));
		}
	}

	public static class brooexposure_BROKERSampleRateConversionRule
	{
		public static void method_set_output_sample_rate(Eldelin.Broker.Api.SampleRateConversionRule a0, int? a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSampleRateConversionRule.method_set_output_sample_rate"));
		}
	}

	public static class brooexposure_BROKERSharing
	{
		public static void method_new_image_share(Eldelin.Broker.Api.Sharing a0, Action<string,Eldelin.Broker.Api.ImageShare> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERSharing.method_new_image_share"), default);
		}
	}

	public static class brooexposure_BROKERSourceControl
	{
		public static void method_convenience_switch(Eldelin.Broker.Api.SourceControl a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERSourceControl.method_convenience_switch"));
		}
	}

	public static class brooexposure_BROKERSpeakerSetupItem
	{
		public static void method_set_invert_phase(Eldelin.Broker.Api.SpeakerSetupItem a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSpeakerSetupItem.method_set_invert_phase"));
		}
	}

	public static class brooexposure_BROKERSpeakerSetupRule
	{
		public static void method_set_distance_cm(Eldelin.Broker.Api.SpeakerSetupRule a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSpeakerSetupRule.method_set_distance_cm"));
		}

		public static void method_set_gain_db(Eldelin.Broker.Api.SpeakerSetupRule a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSpeakerSetupRule.method_set_gain_db"));
		}

		public static void method_set_invert_phase(Eldelin.Broker.Api.SpeakerSetupRule a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSpeakerSetupRule.method_set_invert_phase"));
		}
	}

	public static class brooexposure_BROKERSwim
	{
		public static void method_dump_log(Eldelin.Broker.Api.Swim a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERSwim.method_dump_log"));
		}

		public static void method_get_item_browser(Eldelin.Broker.Api.Swim a0, Action<string,Eldelin.Client.Models.SwimItemBrowser> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERSwim.method_get_item_browser"), default);
		}

		public static void method_set_familiarity(Eldelin.Broker.Api.Swim a0, double a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERSwim.method_set_familiarity"));
		}
	}

	public static class brooexposure_BROKERSwimDescription
	{
		public static object property_get_genres(Eldelin.Broker.Api.SwimDescription a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERSwimDescription.property_get_genres");
		}

		public static object property_get_labels(Eldelin.Broker.Api.SwimDescription a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERSwimDescription.property_get_labels");
		}

		public static object property_get_tags(Eldelin.Broker.Api.SwimDescription a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERSwimDescription.property_get_tags");
		}
	}

	public static class brooexposure_BROKERTrackBase
	{
		public static void method_get_lyrics(Eldelin.Broker.Api.TrackBase a0, Action<Eldelin.Broker.Api.Lyrics> a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackBase.method_get_lyrics");
		}
	}

	public static class brooexposure_BROKERTrackLite
	{
		public static void method_set_is_banned(Eldelin.Broker.Api.TrackLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTrackLite.method_set_is_banned"));
		}

		public static void method_set_is_favorite(Eldelin.Broker.Api.TrackLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERTrackLite.method_set_is_favorite"));
		}

		public static object property_get_composers(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_composers");
		}

		public static object property_get_date(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_date");
		}

		public static object property_get_date1(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_date1");
		}

		public static object property_get_date2(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_date2");
		}

		public static object property_get_ensembles(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_ensembles");
		}

		public static object property_get_image(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_image");
		}

		public static object property_get_import_date(Eldelin.Broker.Api.TrackLite a0)
		{
			return a0.ImportDate;
		}

		public static object property_get_is_banned(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_is_banned");
		}

		public static object property_get_is_favorite(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_is_favorite");
		}

		public static object property_get_last_played_time(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_last_played_time");
		}

		public static object property_get_main_performers(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_main_performers");
		}

		public static object property_get_play_count(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_play_count");
		}

		public static object property_get_track_browser_track_artists(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_track_browser_track_artists");
		}

		public static object property_get_track_browser_track_composers(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_track_browser_track_composers");
		}

		public static object property_get_track_performers_summary(Eldelin.Broker.Api.TrackLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTrackLite.property_get_track_performers_summary");
		}
	}

	public static class brooexposure_BROKERTransportItem
	{
		public static object property_get_last_played(Eldelin.Broker.Api.TransportItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTransportItem.property_get_last_played");
		}

		public static object property_get_length_seconds(Eldelin.Broker.Api.TransportItem a0)
		{
			double seconds = 0;
			if (a0.Tracks != null) foreach (var t in a0.Tracks) seconds += t.LengthSeconds;
			return seconds;
		}

		public static object property_get_profile_id(Eldelin.Broker.Api.TransportItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTransportItem.property_get_profile_id");
		}

		public static object property_get_seconds_played(Eldelin.Broker.Api.TransportItem a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERTransportItem.property_get_seconds_played");
		}
	}

	public static class brooexposure_BROKERVendor
	{
		public static object property_get_image(Eldelin.Broker.Api.Vendor a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERVendor.property_get_image");
		}
	}

	public static class brooexposure_BROKERWorkBase
	{
		public static void method_generate_bookmark_id(Eldelin.Broker.Api.WorkBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_BROKERWorkBase.method_generate_bookmark_id"));
		}
	}

	public static class brooexposure_BROKERWorkLite
	{
		public static void method_set_is_banned(Eldelin.Broker.Api.WorkLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERWorkLite.method_set_is_banned"));
		}

		public static void method_set_is_favorite(Eldelin.Broker.Api.WorkLite a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERWorkLite.method_set_is_favorite"));
		}

		public static object property_get_composition_dates(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_composition_dates");
		}

		public static object property_get_composition_year(Eldelin.Broker.Api.WorkLite a0)
		{
			return a0.CompositionStartDate?.Year;
		}

		public static object property_get_date(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_date");
		}

		public static object property_get_has_content(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_has_content");
		}

		public static object property_get_image(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_image");
		}

		public static object property_get_is_banned(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_is_banned");
		}

		public static object property_get_is_classical_work(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_is_classical_work");
		}

		public static object property_get_is_favorite(Eldelin.Broker.Api.WorkLite a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERWorkLite.property_get_is_favorite");
		}
	}

	public static class brooexposure_BROKERZone
	{
		public static void method_begin_transport_seek(Eldelin.Broker.Api.Zone a0, int a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_begin_transport_seek");
		}

		public static void method_end_transport_seek(Eldelin.Broker.Api.Zone a0, int a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_end_transport_seek");
		}

		public static void method_link(Eldelin.Broker.Api.Zone a0, IList<Eldelin.Broker.Api.Endpoint> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERZone.method_link"));
		}

		public static void method_play_albums(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.AlbumBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_albums");
		}

		public static void method_play_browser(Eldelin.Broker.Api.Zone a0, string a1, object a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_browser");
		}

		public static void method_play_channel(Eldelin.Broker.Api.Zone a0, Eldelin.Broker.Api.Channel a1, Action<Eldelin.Broker.Api.PlayFeedback> a2)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_channel");
		}

		public static void method_play_composers(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformerBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_composers");
		}

		public static void method_play_disc(Eldelin.Broker.Api.Zone a0, string a1, int a2, Eldelin.Broker.Api.Album a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_disc");
		}

		public static void method_play_discs(Eldelin.Broker.Api.Zone a0, string a1, IList<int> a2, Eldelin.Broker.Api.Album a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_discs");
		}

		public static void method_play_genres(Eldelin.Broker.Api.Zone a0, string a1, IList<string> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_genres");
		}

		public static void method_play_labels(Eldelin.Broker.Api.Zone a0, string a1, IList<string> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_labels");
		}

		public static void method_play_performances(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformanceBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_performances");
		}

		public static void method_play_performers(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformerBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_performers");
		}

		public static void method_play_playlist_from(Eldelin.Broker.Api.Zone a0, string a1, Eldelin.Broker.Api.Playlist a2, Eldelin.Broker.Api.PlaylistItem a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_playlist_from");
		}

		public static void method_play_playlist_items(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PlaylistItem> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_playlist_items");
		}

		public static void method_play_playlists(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.Playlist> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_playlists");
		}

		public static void method_play_swim_albums(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.AlbumBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_albums");
		}

		public static void method_play_swim_browser(Eldelin.Broker.Api.Zone a0, string a1, object a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_browser");
		}

		public static void method_play_swim_composers(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformerBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_composers");
		}

		public static void method_play_swim_discs(Eldelin.Broker.Api.Zone a0, string a1, IList<int> a2, Eldelin.Broker.Api.Album a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_discs");
		}

		public static void method_play_swim_genres(Eldelin.Broker.Api.Zone a0, string a1, IList<string> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_genres");
		}

		public static void method_play_swim_labels(Eldelin.Broker.Api.Zone a0, string a1, IList<string> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_labels");
		}

		public static void method_play_swim_performances(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformanceBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_performances");
		}

		public static void method_play_swim_performers(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PerformerBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_performers");
		}

		public static void method_play_swim_playlist_from(Eldelin.Broker.Api.Zone a0, string a1, Eldelin.Broker.Api.Playlist a2, Eldelin.Broker.Api.PlaylistItem a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_playlist_from");
		}

		public static void method_play_swim_playlist_items(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.PlaylistItem> a2, int a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_playlist_items");
		}

		public static void method_play_swim_playlists(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.Playlist> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_playlists");
		}

		public static void method_play_swim_tags(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.TagBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_tags");
		}

		public static void method_play_swim_tracks(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.TrackBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_tracks");
		}

		public static void method_play_swim_tracks(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.TrackBase> a2, int a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_tracks");
		}

		public static void method_play_swim_transport_item(Eldelin.Broker.Api.Zone a0, string a1, Eldelin.Broker.Api.TransportItem a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_transport_item");
		}

		public static void method_play_swim_works(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.WorkBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_swim_works");
		}

		public static void method_play_tags(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.TagBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_tags");
		}

		public static void method_play_tracks(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.TrackBase> a2, int a3, Action<Eldelin.Broker.Api.PlayFeedback> a4)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_tracks");
		}

		public static void method_play_works(Eldelin.Broker.Api.Zone a0, string a1, IList<Eldelin.Broker.Api.WorkBase> a2, Action<Eldelin.Broker.Api.PlayFeedback> a3)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_play_works");
		}

		public static void method_set_name(Eldelin.Broker.Api.Zone a0, string a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_set_name");
		}

		public static void method_skip_to(Eldelin.Broker.Api.Zone a0, Eldelin.Broker.Api.TransportTrack a1)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.method_skip_to");
		}

		public static void method_transfer_to(Eldelin.Broker.Api.Zone a0, Eldelin.Broker.Api.Zone a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERZone.method_transfer_to"));
		}

		public static void method_unlink(Eldelin.Broker.Api.Zone a0, IList<Eldelin.Broker.Api.Endpoint> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_BROKERZone.method_unlink"));
		}

		public static object property_get_auto_swim(Eldelin.Broker.Api.Zone a0)
		{
			return a0.AutoSwim;
		}

		public static object property_get_crossfade_time(Eldelin.Broker.Api.Zone a0)
		{
			return a0.CrossfadeTime;
		}

		public static object property_get_current_song_time_remaining(Eldelin.Broker.Api.Zone a0)
		{
			return a0.NowPlaying == null ? null : (object)(a0.NowPlaying.Track.LengthSeconds - a0.SeekPosition);
		}

		public static object property_get_is_private(Eldelin.Broker.Api.Zone a0)
		{
			return a0.PrivateToMachineId != null;
		}

		public static object property_get_leveling(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Leveling;
		}

		public static object property_get_leveling_default(Eldelin.Broker.Api.Zone a0)
		{
			return a0.LevelingDefault;
		}

		public static object property_get_leveling_target(Eldelin.Broker.Api.Zone a0)
		{
			return a0.LevelingTarget;
		}

		public static object property_get_loading(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "loading";
		}

		public static object property_get_loop(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Loop;
		}

		public static object property_get_name(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Name;
		}

		public static object property_get_next_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_next_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_pause_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "playing";
		}

		public static object property_get_pause_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "playing";
		}

		public static object property_get_paused(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "paused";
		}

		public static object property_get_play_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State != "playing" && a0.Queue.Count > 0;
		}

		public static object property_get_play_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State != "playing";
		}

		public static object property_get_playing(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "playing";
		}

		public static object property_get_previous_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_previous_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_seek_position(Eldelin.Broker.Api.Zone a0)
		{
			return a0.SeekPosition;
		}

		public static object property_get_seekbar_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.NowPlaying != null && a0.State != "stopped";
		}

		public static object property_get_seekbar_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.NowPlaying != null;
		}

		public static object property_get_shuffle(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Shuffle;
		}

		public static object property_get_skip_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_skip_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.Queue.Count > 0;
		}

		public static object property_get_stop_sensitivity(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State != "stopped";
		}

		public static object property_get_stop_visibility(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State != "stopped";
		}

		public static object property_get_stopped(Eldelin.Broker.Api.Zone a0)
		{
			return a0.State == "stopped";
		}

		public static object property_get_supports_leveling_default(Eldelin.Broker.Api.Zone a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.property_get_supports_leveling_default");
		}

		public static object property_get_supports_leveling_target(Eldelin.Broker.Api.Zone a0)
		{
			throw StandIn.NotHere("brooexposure_BROKERZone.property_get_supports_leveling_target");
		}

		public static void property_set_auto_swim(Eldelin.Broker.Api.Zone a0, bool a1)
		{
			a0.SetAutoSwim(a1);
		}

		public static void property_set_crossfade_time(Eldelin.Broker.Api.Zone a0, int a1)
		{
			a0.SetCrossfadeTime(a1);
		}

		public static void property_set_leveling(Eldelin.Broker.Api.Zone a0, string a1)
		{
			a0.SetLeveling(a1);
		}

		public static void property_set_leveling_default(Eldelin.Broker.Api.Zone a0, double a1)
		{
			a0.SetLevelingDefault(a1);
		}

		public static void property_set_leveling_target(Eldelin.Broker.Api.Zone a0, double a1)
		{
			a0.SetLevelingTarget(a1);
		}

		public static void property_set_loop(Eldelin.Broker.Api.Zone a0, Eldelin.Broker.Api.LoopMode a1)
		{
			a0.SetLoop(a1);
		}

		public static void property_set_shuffle(Eldelin.Broker.Api.Zone a0, bool a1)
		{
			a0.SetShuffle(a1);
		}
	}

	public static class brooexposure_CastAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.CastAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_CastAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_error_message(Eldelin.Broker.Api.CastAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_CastAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.CastAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_CastAudioDevice.property_get_output_name");
		}

		public static object property_get_status(Eldelin.Broker.Api.CastAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_CastAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.CastAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_CastAudioDevice.property_get_type");
		}
	}

	public static class brooexposure_Channel
	{
		public static void method_delete(Eldelin.Broker.Api.Channel a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_Channel.method_delete"));
		}

		public static object property_get_import_date(Eldelin.Broker.Api.Channel a0)
		{
			return a0.ImportDate;
		}
	}

	public static class brooexposure_Channels
	{
		public static void method_add_to_library(Eldelin.Client.Models.Channels a0, Sooid a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_Channels.method_add_to_library"));
		}
	}

	public static class brooexposure_DateFocusUnit
	{
		public static void method_set_max(Eldelin.Client.Models.DateFocusUnit a0, Eldelin.NullDate a1)
		{
			a0.Max = a1;
		}

		public static void method_set_min(Eldelin.Client.Models.DateFocusUnit a0, Eldelin.NullDate a1)
		{
			a0.Min = a1;
		}

		public static void method_set_year(Eldelin.Client.Models.DateFocusUnit a0, int a1)
		{
			a0.Min = new Eldelin.NullDate(a1, null, null);
			a0.Max = new Eldelin.NullDate(a1, null, null);
		}
	}

	public static class brooexposure_DevialetAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.DevialetAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_DevialetAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_serial");
		}

		public static object property_get_status(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.DevialetAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_DevialetAudioDevice.property_get_type");
		}
	}

	public static class brooexposure_DspConfig
	{
		public static void method_add_item(Eldelin.Broker.Api.DspConfig a0, string a1, Action<Eldelin.Broker.Api.DspConfigItem> a2)
		{
			throw StandIn.NotHere("brooexposure_DspConfig.method_add_item");
		}

		public static void method_apply(Eldelin.Broker.Api.DspConfig a0)
		{
			throw StandIn.NotHere("brooexposure_DspConfig.method_apply");
		}

		public static void method_load_preset(Eldelin.Broker.Api.DspConfig a0, Eldelin.Broker.Api.DspPreset a1)
		{
			throw StandIn.NotHere("brooexposure_DspConfig.method_load_preset");
		}

		public static void method_remove_items(Eldelin.Broker.Api.DspConfig a0, IList<Eldelin.Broker.Api.DspConfigItem> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_DspConfig.method_remove_items"));
		}

		public static void method_reorder_items(Eldelin.Broker.Api.DspConfig a0, IList<Eldelin.Broker.Api.DspConfigItem> a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_DspConfig.method_reorder_items"));
		}

		public static void method_reset_to_default(Eldelin.Broker.Api.DspConfig a0)
		{
			throw StandIn.NotHere("brooexposure_DspConfig.method_reset_to_default");
		}

		public static void method_set_auto_apply(Eldelin.Broker.Api.DspConfig a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_DspConfig.method_set_auto_apply"));
		}

		public static void method_set_enabled(Eldelin.Broker.Api.DspConfig a0, bool a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_DspConfig.method_set_enabled"));
		}
	}

	public static class brooexposure_FocusUnit
	{
		public static object property_get_is_set(Eldelin.Client.Models.FocusUnit a0)
		{
			return !a0.IsEmpty;
		}
	}

	public static class brooexposure_GenericImage
	{
		public static object property_get_aspect_ratio(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_aspect_ratio");
		}

		public static object property_get_format(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_format");
		}

		public static object property_get_height(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_height");
		}

		public static object property_get_image(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_image");
		}

		public static object property_get_image1024(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_image1024");
		}

		public static object property_get_image256(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_image256");
		}

		public static object property_get_image512(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_image512");
		}

		public static object property_get_is_generic(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_is_generic");
		}

		public static object property_get_width(Eldelin.Client.Models.GenericImage a0)
		{
			throw StandIn.NotHere("brooexposure_GenericImage.property_get_width");
		}
	}

	public static class brooexposure_GenericImages
	{
		public static object constmethod_random(Eldelin.Client.Models.GenericImages a0, object a1)
		{
			throw StandIn.NotHere("brooexposure_GenericImages.constmethod_random");
		}
	}

	public static class brooexposure_HQPlayerAudioDevice
	{
		public static void method_remove(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.method_remove");
		}

		public static object property_get_config_url(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_error_message");
		}

		public static object property_get_is_enabled(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_is_enabled");
		}

		public static object property_get_model(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_model");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_serial");
		}

		public static object property_get_status(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_type");
		}

		public static object property_get_version(Eldelin.Broker.Api.HQPlayerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_HQPlayerAudioDevice.property_get_version");
		}
	}

	public static class brooexposure_INotification
	{
		public static void method_dismiss(Eldelin.Client.Models.INotification a0)
		{
			throw StandIn.NotHere("brooexposure_INotification.method_dismiss");
		}

		public static object property_get_notification_type(Eldelin.Client.Models.INotification a0)
		{
			throw StandIn.NotHere("brooexposure_INotification.property_get_notification_type");
		}
	}

	public static class brooexposure_IntRangeFocusUnit
	{
		public static object property_get_has_max(Eldelin.Client.Models.IntRangeFocusUnit a0)
		{
			return a0.Max.HasValue;
		}

		public static object property_get_has_min(Eldelin.Client.Models.IntRangeFocusUnit a0)
		{
			return a0.Min.HasValue;
		}
	}

	public static class brooexposure_KefAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.KefAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_KefAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.KefAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_KefAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.KefAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_KefAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.KefAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_KefAudioDevice.property_get_output_name");
		}

		public static object property_get_status(Eldelin.Broker.Api.KefAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_KefAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.KefAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_KefAudioDevice.property_get_type");
		}
	}

	public static class brooexposure_MeridianAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.MeridianAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_MeridianAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_error_message");
		}

		public static object property_get_is_enabled(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_is_enabled");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_output_name");
		}

		public static object property_get_status(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_type");
		}

		public static object property_get_version(Eldelin.Broker.Api.MeridianAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_MeridianAudioDevice.property_get_version");
		}
	}

	public static class brooexposure_Notifications
	{
		public static void method_remove(Eldelin.Client.Models.Notifications a0, Eldelin.Client.Models.INotification a1)
		{
			throw StandIn.NotHere("brooexposure_Notifications.method_remove");
		}
	}

	public static class brooexposure_RaatAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.RaatAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_RaatAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_error_message(Eldelin.Broker.Api.RaatAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatAudioDevice.property_get_error_message");
		}

		public static object property_get_name(Eldelin.Broker.Api.RaatAudioDevice a0)
		{
			return a0.Name;
		}

		public static object property_get_status(Eldelin.Broker.Api.RaatAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.RaatAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatAudioDevice.property_get_type");
		}

		public static object property_get_vendor_model(Eldelin.Broker.Api.RaatAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatAudioDevice.property_get_vendor_model");
		}
	}

	public static class brooexposure_RaatServer
	{
		public static void method_refresh(Eldelin.Broker.Api.RaatServer a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_RaatServer.method_refresh"));
		}
	}

	public static class brooexposure_RaatServerAudioDevice
	{
		public static void method_get_config(Eldelin.Broker.Api.RaatServerAudioDevice a0, Action<string, string> a1)
		{
			a1(StandIn.Cannot("brooexposure_RaatServerAudioDevice.method_get_config"), default);
		}

		public static void method_get_config_info(Eldelin.Broker.Api.RaatServerAudioDevice a0, string a1, Action<string,Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo> a2)
		{
			a2(StandIn.Cannot("brooexposure_RaatServerAudioDevice.method_get_config_info"), default);
		}

		public static void method_retry(Eldelin.Broker.Api.RaatServerAudioDevice a0, Action<string> a1)
		{
			a1(StandIn.Cannot("brooexposure_RaatServerAudioDevice.method_retry"));
		}

		public static void method_set_config(Eldelin.Broker.Api.RaatServerAudioDevice a0, string a1, Action<string> a2)
		{
			a2(StandIn.Cannot("brooexposure_RaatServerAudioDevice.method_set_config"));
		}

		public static void method_set_enabled(Eldelin.Broker.Api.RaatServerAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_RaatServerAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatServerAudioDevice.property_get_config_url");
		}

		public static object property_get_ip_address(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatServerAudioDevice.property_get_ip_address");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatServerAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatServerAudioDevice.property_get_serial");
		}

		public static object property_get_type(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			return a0.Type;
		}

		public static object property_get_version(Eldelin.Broker.Api.RaatServerAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_RaatServerAudioDevice.property_get_version");
		}
	}

	public static class brooexposure_SongcastDirectAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.SongcastDirectAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_SongcastDirectAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_error_message(Eldelin.Broker.Api.SongcastDirectAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SongcastDirectAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.SongcastDirectAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SongcastDirectAudioDevice.property_get_output_name");
		}

		public static object property_get_status(Eldelin.Broker.Api.SongcastDirectAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SongcastDirectAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.SongcastDirectAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SongcastDirectAudioDevice.property_get_type");
		}
	}

	public static class brooexposure_SonosAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.SonosAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_SonosAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_serial");
		}

		public static object property_get_status(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.SonosAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SonosAudioDevice.property_get_type");
		}
	}

	public static class brooexposure_SqueezeboxAudioDevice
	{
		public static void method_set_enabled(Eldelin.Broker.Api.SqueezeboxAudioDevice a0, bool a1, Action<string,Eldelin.Broker.Api.Zone> a2)
		{
			a2(StandIn.Cannot("brooexposure_SqueezeboxAudioDevice.method_set_enabled"), default);
		}

		public static object property_get_config_url(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_config_url");
		}

		public static object property_get_error_message(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_error_message");
		}

		public static object property_get_output_name(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_output_name");
		}

		public static object property_get_serial(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_serial");
		}

		public static object property_get_status(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_status");
		}

		public static object property_get_type(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_type");
		}

		public static object property_get_version(Eldelin.Broker.Api.SqueezeboxAudioDevice a0)
		{
			throw StandIn.NotHere("brooexposure_SqueezeboxAudioDevice.property_get_version");
		}
	}

	public static class brooexposure_Status
	{
		public static object property_get_value(Base.Status a0)
		{
			throw StandIn.NotHere("brooexposure_Status.property_get_value");
		}
	}

	public static class brooexposure_Themes
	{
		public static object subscript_get(Eldelin.Client.Models.Themes a0, int a1)
		{
			throw StandIn.NotHere("brooexposure_Themes.subscript_get");
		}
	}

	public static class brooexposure_Zones
	{
		public static object property_get_current_zone(Eldelin.Client.Models.Zones a0)
		{
			return a0.CurrentZone;
		}

		public static void property_set_current_zone(Eldelin.Client.Models.Zones a0, Eldelin.Broker.Api.Zone a1)
		{
			a0.CurrentZone = a1;
		}
	}
}
