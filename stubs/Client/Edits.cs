// Stand-in for the client library (Eldelin.Client), which is not part of this program: the edit models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlbumEdit
	{
		public object property_album { get; set; }
		public object property_catalog_number { get; set; }
		public object property_country { get; set; }
		public object property_credits { get; set; }
		public object property_genres { get; set; }
		public object property_images { get; set; }
		public bool property_is_bootleg { get; set; }
		public bool property_is_compilation { get; set; }
		public bool property_is_explicit { get; set; }
		public bool property_is_hidden { get; set; }
		public bool property_is_live { get; set; }
		public bool property_is_pick { get; set; }
		public object property_labels { get; set; }
		public object property_main_image { get; set; }
		public object property_main_performers { get; set; }
		public object property_original_release_date { get; set; }
		public object property_performance_grouping { get; set; }
		public object property_performed_by { get; set; }
		public object property_product_code { get; set; }
		public object property_rating { get; set; }
		public object property_recording_end_date { get; set; }
		public object property_recording_start_date { get; set; }
		public object property_release_date { get; set; }
		public object property_title { get; set; }
		public object property_type { get; set; }
		public object property_version { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.AlbumBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("AlbumEdit.method_load"));
		}

		public void method_save(Action<string> a0)
		{
			a0(StandIn.Cannot("AlbumEdit.method_save"));
		}
	}

	public class AudioDeviceCommonConfigEdit
	{
		public event Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public bool property_enable_mqa_core_decoder { get; set; }
		public bool property_enable_stereo_channel_mapping { get; set; }
		public object property_external_source_controls { get; set; }
		Eldelin.Broker.Api.ExternalVolumeControl _externalvolumecontrol;
		public Eldelin.Broker.Api.ExternalVolumeControl property_external_volume_control { get { return _externalvolumecontrol; } set { _externalvolumecontrol = value; NotifyChanged(); } }
		public object property_mqa_capabilities { get; set; }
		public object property_output_channels { get; set; }
		public object property_output_mixing { get; set; }
		public object property_supported_mqa_capabilities { get; set; }
		public object property_supported_output_channels { get; set; }
		public object property_supported_output_mixing { get; set; }
		public bool property_supports_enable_mqa_core_decoder { get; set; }
		public bool property_supports_enable_stereo_channel_mapping { get; set; }
		public bool property_supports_external_source_control { get; set; }
		public bool property_supports_external_volume_control { get; set; }
		public bool property_supports_mqa_capabilities { get; set; }
		public bool property_supports_output_channels { get; set; }
		public bool property_supports_output_mixing { get; set; }
		public bool property_supports_swap_rear_and_surround_channels { get; set; }
		public object property_swap_rear_and_surround_channels { get; set; }

		public void method_add_external_source_control(Eldelin.Broker.Api.ExternalSourceControl a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_add_external_source_control");
		}

		public void method_remove_external_source_control(Eldelin.Broker.Api.ExternalSourceControl a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_remove_external_source_control");
		}

		public void method_save()
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_save");
		}

		public void method_set_enable_mqa_core_decoder(bool a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_enable_mqa_core_decoder");
		}

		public void method_set_enable_stereo_channel_mapping(bool a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_enable_stereo_channel_mapping");
		}

		public void method_set_mqa_capabilities(string a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_mqa_capabilities");
		}

		public void method_set_output_channels(string a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_output_channels");
		}

		public void method_set_output_mixing(string a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_output_mixing");
		}

		public void method_set_swap_rear_and_surround_channels(bool a0)
		{
			throw StandIn.NotHere("AudioDeviceCommonConfigEdit.method_set_swap_rear_and_surround_channels");
		}
	}

	public class CreditsEditUnit
	{
		public void method_add_value_edit(Eldelin.Broker.Api.PerformerLite a0, string a1, Eldelin.Broker.Api.CreditType a2)
		{
			throw StandIn.NotHere("CreditsEditUnit.method_add_value_edit");
		}

		public object method_create_fake(string a0)
		{
			throw StandIn.NotHere("CreditsEditUnit.method_create_fake");
		}
	}

	public class DateEditUnit
	{
		public bool property_is_valid { get; set; }
	}

	public class DateTimeEditUnit
	{
		public bool property_is_valid { get; set; }
	}

	public class GenreEdit
	{
		public object property_description { get; set; }
		public object property_parent { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_is_valid_parent_genre(Eldelin.Broker.Api.GenreLite a0)
		{
			throw StandIn.NotHere("GenreEdit.method_is_valid_parent_genre");
		}

		public void method_load(string a0, Action<string> a1)
		{
			a1(StandIn.Cannot("GenreEdit.method_load"));
		}

		public void method_save(Action<string> a0)
		{
			a0(StandIn.Cannot("GenreEdit.method_save"));
		}
	}

	public class ImportDateTimeEditUnit
	{
		public object property_file_creation_datetime { get; set; }
		public object property_file_modification_datetime { get; set; }
	}

	// An edit that keeps named values (its properties and its subscripts are one store) until it is saved.
	public abstract class NamedValuesEdit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object property_get(string a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}

		public void property_set(string a0, string a1)
		{
			_values[a0] = a1;
			NotifyChanged();
		}

		public object subscript_get(string a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}

		public void subscript_set(string a0, string a1)
		{
			_values[a0] = a1;
			NotifyChanged();
		}

		public void method_discard()
		{
			// nothing is held that needs releasing
		}
	}

	public class ManyAlbumEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.AlbumBase> a0)
		{
			throw StandIn.NotHere("ManyAlbumEdit.method_save");
		}
	}

	public class ManyTrackEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.TrackBase> a0)
		{
			throw StandIn.NotHere("ManyTrackEdit.method_save");
		}
	}

	public class ManyWorkEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.WorkBase> a0)
		{
			throw StandIn.NotHere("ManyWorkEdit.method_save");
		}
	}

	public class MultiAlbumEdit
	{
		public object property_country { get; set; }
		public object property_credits { get; set; }
		public object property_genres { get; set; }
		public bool property_is_bootleg { get; set; }
		public bool property_is_compilation { get; set; }
		public bool property_is_explicit { get; set; }
		public bool property_is_hidden { get; set; }
		public bool property_is_live { get; set; }
		public bool property_is_pick { get; set; }
		public object property_labels { get; set; }
		public object property_main_performers { get; set; }
		public object property_original_release_date { get; set; }
		public object property_performance_grouping { get; set; }
		public object property_performed_by { get; set; }
		public object property_recording_end_date { get; set; }
		public object property_recording_start_date { get; set; }
		public object property_release_date { get; set; }
		public object property_type { get; set; }
		public object property_version { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(IList<Eldelin.Broker.Api.AlbumBase> a0, Action<string> a1)
		{
			a1(StandIn.Cannot("MultiAlbumEdit.method_load"));
		}

		public void method_save()
		{
			throw StandIn.NotHere("MultiAlbumEdit.method_save");
		}
	}

	public class MultiCreditsEditUnit
	{
		public object property_changed { get; set; }
		public object property_existing { get; set; }
		public bool property_is_valid { get; set; }
		public object property_value_adds { get; set; }
		public object property_value_dels { get; set; }

		public void method_add_value_adds(Eldelin.Broker.Api.PerformerLite a0, string a1, Eldelin.Broker.Api.CreditType a2)
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_add_value_adds");
		}

		public void method_add_value_dels(Eldelin.Broker.Api.Credit a0)
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_add_value_dels");
		}

		public object method_create_fake(string a0)
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_create_fake");
		}

		public void method_remove_value_adds(Eldelin.Broker.Api.Credit a0)
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_remove_value_adds");
		}

		public void method_remove_value_dels(Eldelin.Broker.Api.Credit a0)
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_remove_value_dels");
		}

		public void method_revert()
		{
			throw StandIn.NotHere("MultiCreditsEditUnit.method_revert");
		}
	}

	public class MultiDateEditUnit
	{
		public bool property_is_valid { get; set; }
	}

	public class MultiDateTimeEditUnit
	{
		public bool property_is_valid { get; set; }
	}

	public class MultiEditScalar
	{
		public object property_mixed { get; set; }
	}

	public class MultiImportDateTimeEditUnit
	{
		public object property_changed { get; set; }
		public bool property_has_file_creation_datetime { get; set; }
		public bool property_has_file_modification_datetime { get; set; }
		public bool property_is_valid { get; set; }
		public bool property_use_file_creation_datetime { get; set; }
		public bool property_use_file_modification_datetime { get; set; }
	}

	public class MultiPerformersEditUnit
	{
		public object property_changed { get; set; }
		public object property_existing { get; set; }
		public bool property_is_valid { get; set; }
		public object property_value_adds { get; set; }
		public object property_value_dels { get; set; }

		public void method_add_value_adds(Eldelin.Broker.Api.PerformerLite a0)
		{
			property_value_adds = EditLists.Change(property_value_adds, a0, true);
		}

		public void method_add_value_dels(Eldelin.Broker.Api.PerformerLite a0)
		{
			property_value_dels = EditLists.Change(property_value_dels, a0, true);
		}

		public object method_create_fake(string a0)
		{
			throw StandIn.NotHere("MultiPerformersEditUnit.method_create_fake");
		}

		public void method_remove_value_adds(Eldelin.Broker.Api.PerformerLite a0)
		{
			property_value_adds = EditLists.Change(property_value_adds, a0, false);
		}

		public void method_remove_value_dels(Eldelin.Broker.Api.PerformerLite a0)
		{
			property_value_dels = EditLists.Change(property_value_dels, a0, false);
		}

		public void method_revert()
		{
			property_value_adds = null;
			property_value_dels = null;
		}
	}

	public class MultiStringsEditUnit
	{
		public object property_changed { get; set; }
		public bool property_is_valid { get; set; }
		public object property_value_adds { get; set; }
		public object property_value_dels { get; set; }

		public void method_add_value_adds(string a0)
		{
			property_value_adds = EditLists.Change(property_value_adds, a0, true);
		}

		public void method_add_value_dels(string a0)
		{
			property_value_dels = EditLists.Change(property_value_dels, a0, true);
		}

		public void method_remove_value_adds(string a0)
		{
			property_value_adds = EditLists.Change(property_value_adds, a0, false);
		}

		public void method_remove_value_dels(string a0)
		{
			property_value_dels = EditLists.Change(property_value_dels, a0, false);
		}

		public void method_revert()
		{
			property_value_adds = null;
			property_value_dels = null;
		}
	}

	public class MultiTrackEdit
	{
		public object property_credits { get; set; }
		public object property_import_date { get; set; }
		public bool property_is_explicit { get; set; }
		public bool property_is_hidden { get; set; }
		public bool property_is_live { get; set; }
		public bool property_is_pick { get; set; }
		public object property_media_number { get; set; }
		public object property_performance_end_date { get; set; }
		public object property_performance_location { get; set; }
		public object property_performance_start_date { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(IList<Eldelin.Broker.Api.TrackBase> a0, Action<string> a1)
		{
			a1(StandIn.Cannot("MultiTrackEdit.method_load"));
		}

		public void method_save()
		{
			throw StandIn.NotHere("MultiTrackEdit.method_save");
		}
	}

	public class MultiWorkEdit
	{
		public object property_composers { get; set; }
		public object property_composition_end_date { get; set; }
		public object property_composition_start_date { get; set; }
		public object property_form { get; set; }
		public object property_period { get; set; }
		public object property_type { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(IList<Eldelin.Broker.Api.WorkBase> a0, Action<string> a1)
		{
			a1(StandIn.Cannot("MultiWorkEdit.method_load"));
		}

		public void method_save()
		{
			throw StandIn.NotHere("MultiWorkEdit.method_save");
		}
	}

	public class PerformerEdit
	{
		public object property_birth_date { get; set; }
		public object property_birth_place { get; set; }
		public object property_country { get; set; }
		public object property_death_date { get; set; }
		public object property_death_place { get; set; }
		public object property_genres { get; set; }
		public object property_images { get; set; }
		public bool property_is_classical_composer { get; set; }
		public object property_last_first_name { get; set; }
		public object property_main_image { get; set; }
		public object property_name { get; set; }
		public object property_performer { get; set; }
		public object property_type { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.PerformerBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("PerformerEdit.method_load"));
		}

		public void method_save(Action<string> a0)
		{
			a0(StandIn.Cannot("PerformerEdit.method_save"));
		}
	}

	public class PerformersEditUnit
	{
		public void method_add_value_edit(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("PerformersEditUnit.method_add_value_edit");
		}

		public object method_create_fake(string a0)
		{
			throw StandIn.NotHere("PerformersEditUnit.method_create_fake");
		}
	}

	public class RevertAlbumEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.AlbumBase> a0)
		{
			throw StandIn.NotHere("RevertAlbumEdit.method_save");
		}
	}

	public class RevertPerformerEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.PerformerBase> a0)
		{
			throw StandIn.NotHere("RevertPerformerEdit.method_save");
		}
	}

	public class RevertTrackEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.TrackBase> a0)
		{
			throw StandIn.NotHere("RevertTrackEdit.method_save");
		}
	}

	public class RevertWorkEdit : NamedValuesEdit
	{
		public void method_save(IList<Eldelin.Broker.Api.WorkBase> a0)
		{
			throw StandIn.NotHere("RevertWorkEdit.method_save");
		}
	}

	public class ScalarEditUnit
	{
		public object property_currently_from { get; set; }
		public bool property_is_valid { get; set; }
	}

	public class StringsEditUnit
	{
		public void method_add_value_edit(string a0)
		{
			throw StandIn.NotHere("StringsEditUnit.method_add_value_edit");
		}
	}

	public class TrackEdit
	{
		public object property_credits { get; set; }
		public object property_import_date { get; set; }
		public bool property_is_explicit { get; set; }
		public bool property_is_hidden { get; set; }
		public bool property_is_live { get; set; }
		public bool property_is_pick { get; set; }
		public object property_media_number { get; set; }
		public object property_performance_end_date { get; set; }
		public object property_performance_location { get; set; }
		public object property_performance_start_date { get; set; }
		public object property_title { get; set; }
		public object property_track { get; set; }
		public object property_track_number { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.TrackBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("TrackEdit.method_load"));
		}

		public void method_save(Action<string> a0)
		{
			a0(StandIn.Cannot("TrackEdit.method_save"));
		}
	}

	public class TrackWrapForMerge
	{
		public int? property_media_number { get; set; }
		public object property_track { get; set; }
		public int? property_track_number { get; set; }
	}

	public class WorkEdit
	{
		public object property_composers { get; set; }
		public object property_composition_end_date { get; set; }
		public object property_composition_start_date { get; set; }
		public object property_form { get; set; }
		public object property_period { get; set; }
		public object property_title { get; set; }
		public object property_type { get; set; }
		public object property_work { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.WorkBase a0, Action<string> a1)
		{
			a1(StandIn.Cannot("WorkEdit.method_load"));
		}

		public void method_save(Action<string> a0)
		{
			a0(StandIn.Cannot("WorkEdit.method_save"));
		}
	}

	// The values a multi-edit unit adds or deletes, kept in its value_adds/value_dels properties.
	static class EditLists
	{
		public static List<T> Change<T>(object list, T value, bool add)
		{
			var l = list as List<T> ?? new List<T>();
			l.Remove(value);
			if (add)
				l.Add(value);
			return l;
		}
	}
}
