// Stand-in for the client library (Eldelin.Client), which is not part of this program: the focuses (filters and orderings of a browser).
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class ChannelFocus : BrowserFocus
	{
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public Eldelin.Client.Models.ChannelOrdering property_order { get; set; }
		public string property_text_filter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("ChannelFocus.method_save_for_bookmark");
		}
	}

	public class CountryFocus : BrowserFocus
	{
		public string TextFilter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}

	public class CreditRoleFocus : BrowserFocus
	{
		public string TextFilter { get; set; }
		public IList<Eldelin.Broker.Api.PerformerLite> property_performers { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}

	public class GenreFocus : BrowserFocus
	{
		public string LimitToParent { get; set; }
		public int? MaximumLevel { get; set; }
		public bool? RequireDirectlyInUse { get; set; }
		public bool? RequireInUse { get; set; }
		public string TextFilter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}

	public class HistoryFocus : BrowserFocus
	{
		public object property_albums { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public object property_jump_type { get; set; }
		public Eldelin.Client.Models.HistoryOrdering property_order { get; set; }
		public object property_performers { get; set; }
		public object property_play_datetime { get; set; }
		public string property_text_filter { get; set; }
		public object property_tracks { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("HistoryFocus.method_save_for_bookmark");
		}
	}

	public class LabelFocus : BrowserFocus
	{
		public string TextFilter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}

	public class PerformerFocus : BrowserFocus
	{
		public object property_active_year { get; set; }
		public int property_album_count { get; set; }
		public object property_alive_year { get; set; }
		public object property_bans { get; set; }
		public int property_birth_place_count { get; set; }
		public bool property_classical { get; set; }
		public int property_composer_tag_count { get; set; }
		public int property_country_count { get; set; }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public int property_death_place_count { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public bool property_favorites { get; set; }
		public int property_genre_count { get; set; }
		public bool property_has_biography { get; set; }
		public bool property_has_genres { get; set; }
		public int property_image_count { get; set; }
		public bool property_is_composer_exportable { get; set; }
		public bool property_is_exportable { get; set; }
		public object property_jump_type { get; set; }
		public int property_location_count { get; set; }
		public object property_min_rating { get; set; }
		public Eldelin.Broker.Api.PerformerOrdering property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public int property_performer_tag_count { get; set; }
		public object property_performer_types { get; set; }
		public int property_period_count { get; set; }
		public string property_text_filter { get; set; }

		public object constmethod_get_birth_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_birth_place");
		}

		public object constmethod_get_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_composer_tag");
		}

		public object constmethod_get_country(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_country");
		}

		public object constmethod_get_death_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_death_place");
		}

		public object constmethod_get_genre(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_genre");
		}

		public object constmethod_get_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_location");
		}

		public object constmethod_get_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_performer_tag");
		}

		public object constmethod_get_period(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.constmethod_get_period");
		}

		public void method_add_birth_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_birth_place");
		}

		public void method_add_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_composer_tag");
		}

		public void method_add_country(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_country");
		}

		public void method_add_death_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_death_place");
		}

		public void method_add_genre(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_genre");
		}

		public void method_add_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_location");
		}

		public void method_add_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_performer_tag");
		}

		public void method_add_period(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_add_period");
		}

		public void method_clear_birth_places()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_birth_places");
		}

		public void method_clear_composer_tags()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_composer_tags");
		}

		public void method_clear_countries()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_countries");
		}

		public void method_clear_death_places()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_death_places");
		}

		public void method_clear_genres()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_genres");
		}

		public void method_clear_locations()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_locations");
		}

		public void method_clear_performer_tags()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_performer_tags");
		}

		public void method_clear_periods()
		{
			throw StandIn.NotHere("PerformerFocus.method_clear_periods");
		}

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_remove_birth_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_birth_place");
		}

		public void method_remove_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_composer_tag");
		}

		public void method_remove_country(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_country");
		}

		public void method_remove_death_place(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_death_place");
		}

		public void method_remove_genre(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_genre");
		}

		public void method_remove_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_location");
		}

		public void method_remove_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_performer_tag");
		}

		public void method_remove_period(string a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_remove_period");
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("PerformerFocus.method_save_for_bookmark");
		}
	}

	public class PerformerWorkFocus : BrowserFocus
	{
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public string property_direction { get; set; }
		public object property_jump_type { get; set; }
		public string property_numbering_system { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public string property_text_filter { get; set; }
	}

	public class PlaceFocus : BrowserFocus
	{
		public string TextFilter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}

	public class PlaylistItemFocus : BrowserFocus
	{
		public string property_album_performed_by_filter { get; set; }
		public string property_album_title_filter { get; set; }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public string property_path_filter { get; set; }
		public bool property_require_duplicates { get; set; }
		public string property_track_composer_filter { get; set; }
		public string property_track_main_performer_filter { get; set; }
		public string property_track_title_filter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("PlaylistItemFocus.method_save_for_bookmark");
		}
	}

	public class TagFocus : BrowserFocus
	{
		public bool property_include_global { get; set; }
		public Eldelin.Client.Models.TagOrdering property_order { get; set; }
		public Sooid? property_profile_id { get; set; }
		public string property_text_filter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("TagFocus.method_save_for_bookmark");
		}
	}

	public class TagItemFocus : BrowserFocus
	{
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public string property_sort_various_artists_by { get; set; }
		public string property_text_filter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("TagItemFocus.method_save_for_bookmark");
		}
	}

	public class WorkFocus : BrowserFocus
	{
		public object property_bans { get; set; }
		public bool property_classical { get; set; }
		public int property_composer_count { get; set; }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public string property_direction { get; set; }
		public bool property_favorites { get; set; }
		public int property_form_count { get; set; }
		public int property_genre_count { get; set; }
		public bool property_has_description { get; set; }
		public object property_jump_type { get; set; }
		public int property_location_count { get; set; }
		public string property_numbering_system { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public int property_performance_count { get; set; }
		public int property_period_count { get; set; }
		public int property_tag_count { get; set; }
		public string property_work_composer_filter { get; set; }
		public string property_work_form_filter { get; set; }
		public string property_work_instrumentation_filter { get; set; }
		public string property_work_period_filter { get; set; }
		public string property_work_title_filter { get; set; }

		public object constmethod_get_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_composer");
		}

		public object constmethod_get_form(string a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_form");
		}

		public object constmethod_get_genre(string a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_genre");
		}

		public object constmethod_get_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_location");
		}

		public object constmethod_get_period(string a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_period");
		}

		public object constmethod_get_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("WorkFocus.constmethod_get_tag");
		}

		public void method_add_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_composer");
		}

		public void method_add_form(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_form");
		}

		public void method_add_genre(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_genre");
		}

		public void method_add_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_location");
		}

		public void method_add_period(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_period");
		}

		public void method_add_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("WorkFocus.method_add_tag");
		}

		public void method_clear_composers()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_composers");
		}

		public void method_clear_forms()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_forms");
		}

		public void method_clear_genres()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_genres");
		}

		public void method_clear_locations()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_locations");
		}

		public void method_clear_periods()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_periods");
		}

		public void method_clear_tags()
		{
			throw StandIn.NotHere("WorkFocus.method_clear_tags");
		}

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_remove_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_composer");
		}

		public void method_remove_form(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_form");
		}

		public void method_remove_genre(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_genre");
		}

		public void method_remove_location(Eldelin.Broker.Api.Location a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_location");
		}

		public void method_remove_period(string a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_period");
		}

		public void method_remove_tag(Eldelin.Broker.Api.TagLite a0)
		{
			throw StandIn.NotHere("WorkFocus.method_remove_tag");
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> a0)
		{
			throw StandIn.NotHere("WorkFocus.method_save_for_bookmark");
		}
	}

	public class WorkPerformanceFocus : BrowserFocus
	{
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public string property_direction { get; set; }
		public object property_jump_type { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public string property_text_filter { get; set; }

		public object method_clone()
		{
			return MemberwiseClone();
		}
	}
}
