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
		public int property_birth_place_count { get { return _List("birth_place").Count; } }
		public bool property_classical { get; set; }
		public int property_composer_tag_count { get { return _List("composer_tag").Count; } }
		public int property_country_count { get { return _List("country").Count; } }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public int property_death_place_count { get { return _List("death_place").Count; } }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public bool property_favorites { get; set; }
		public int property_genre_count { get { return _List("genre").Count; } }
		public bool property_has_biography { get; set; }
		public bool property_has_genres { get; set; }
		public int property_image_count { get; set; }
		public bool property_is_composer_exportable { get; set; }
		public bool property_is_exportable { get; set; }
		public object property_jump_type { get; set; }
		public int property_location_count { get { return _List("location").Count; } }
		public object property_min_rating { get; set; }
		public Eldelin.Broker.Api.PerformerOrdering property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public int property_performer_tag_count { get { return _List("performer_tag").Count; } }
		public object property_performer_types { get; set; }
		public int property_period_count { get { return _List("period").Count; } }
		public string property_text_filter { get; set; }

		public object constmethod_get_birth_place(string a0)
		{
			return _List("birth_place").Contains(a0);
		}

		public object constmethod_get_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			return _List("composer_tag").Contains(a0);
		}

		public object constmethod_get_country(string a0)
		{
			return _List("country").Contains(a0);
		}

		public object constmethod_get_death_place(string a0)
		{
			return _List("death_place").Contains(a0);
		}

		public object constmethod_get_genre(string a0)
		{
			return _List("genre").Contains(a0);
		}

		public object constmethod_get_location(Eldelin.Broker.Api.Location a0)
		{
			return _List("location").Contains(a0);
		}

		public object constmethod_get_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			return _List("performer_tag").Contains(a0);
		}

		public object constmethod_get_period(string a0)
		{
			return _List("period").Contains(a0);
		}

		public void method_add_birth_place(string a0)
		{
			_Add("birth_place", a0);
		}

		public void method_add_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Add("composer_tag", a0);
		}

		public void method_add_country(string a0)
		{
			_Add("country", a0);
		}

		public void method_add_death_place(string a0)
		{
			_Add("death_place", a0);
		}

		public void method_add_genre(string a0)
		{
			_Add("genre", a0);
		}

		public void method_add_location(Eldelin.Broker.Api.Location a0)
		{
			_Add("location", a0);
		}

		public void method_add_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Add("performer_tag", a0);
		}

		public void method_add_period(string a0)
		{
			_Add("period", a0);
		}

		public void method_clear_birth_places()
		{
			_Clear("birth_place");
		}

		public void method_clear_composer_tags()
		{
			_Clear("composer_tag");
		}

		public void method_clear_countries()
		{
			_Clear("country");
		}

		public void method_clear_death_places()
		{
			_Clear("death_place");
		}

		public void method_clear_genres()
		{
			_Clear("genre");
		}

		public void method_clear_locations()
		{
			_Clear("location");
		}

		public void method_clear_performer_tags()
		{
			_Clear("performer_tag");
		}

		public void method_clear_periods()
		{
			_Clear("period");
		}

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_remove_birth_place(string a0)
		{
			_Remove("birth_place", a0);
		}

		public void method_remove_composer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Remove("composer_tag", a0);
		}

		public void method_remove_country(string a0)
		{
			_Remove("country", a0);
		}

		public void method_remove_death_place(string a0)
		{
			_Remove("death_place", a0);
		}

		public void method_remove_genre(string a0)
		{
			_Remove("genre", a0);
		}

		public void method_remove_location(Eldelin.Broker.Api.Location a0)
		{
			_Remove("location", a0);
		}

		public void method_remove_performer_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Remove("performer_tag", a0);
		}

		public void method_remove_period(string a0)
		{
			_Remove("period", a0);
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
		public int property_composer_count { get { return _List("composer").Count; } }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public string property_direction { get; set; }
		public bool property_favorites { get; set; }
		public int property_form_count { get { return _List("form").Count; } }
		public int property_genre_count { get { return _List("genre").Count; } }
		public bool property_has_description { get; set; }
		public object property_jump_type { get; set; }
		public int property_location_count { get { return _List("location").Count; } }
		public string property_numbering_system { get; set; }
		public string property_order { get; set; }
		public bool property_order_by_last_name { get; set; }
		public bool property_order_composers_by_last_name { get; set; }
		public int property_performance_count { get; set; }
		public int property_period_count { get { return _List("period").Count; } }
		public int property_tag_count { get { return _List("tag").Count; } }
		public string property_work_composer_filter { get; set; }
		public string property_work_form_filter { get; set; }
		public string property_work_instrumentation_filter { get; set; }
		public string property_work_period_filter { get; set; }
		public string property_work_title_filter { get; set; }

		public object constmethod_get_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			return _List("composer").Contains(a0);
		}

		public object constmethod_get_form(string a0)
		{
			return _List("form").Contains(a0);
		}

		public object constmethod_get_genre(string a0)
		{
			return _List("genre").Contains(a0);
		}

		public object constmethod_get_location(Eldelin.Broker.Api.Location a0)
		{
			return _List("location").Contains(a0);
		}

		public object constmethod_get_period(string a0)
		{
			return _List("period").Contains(a0);
		}

		public object constmethod_get_tag(Eldelin.Broker.Api.TagLite a0)
		{
			return _List("tag").Contains(a0);
		}

		public void method_add_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			_Add("composer", a0);
		}

		public void method_add_form(string a0)
		{
			_Add("form", a0);
		}

		public void method_add_genre(string a0)
		{
			_Add("genre", a0);
		}

		public void method_add_location(Eldelin.Broker.Api.Location a0)
		{
			_Add("location", a0);
		}

		public void method_add_period(string a0)
		{
			_Add("period", a0);
		}

		public void method_add_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Add("tag", a0);
		}

		public void method_clear_composers()
		{
			_Clear("composer");
		}

		public void method_clear_forms()
		{
			_Clear("form");
		}

		public void method_clear_genres()
		{
			_Clear("genre");
		}

		public void method_clear_locations()
		{
			_Clear("location");
		}

		public void method_clear_periods()
		{
			_Clear("period");
		}

		public void method_clear_tags()
		{
			_Clear("tag");
		}

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_remove_composer(Eldelin.Broker.Api.PerformerLite a0)
		{
			_Remove("composer", a0);
		}

		public void method_remove_form(string a0)
		{
			_Remove("form", a0);
		}

		public void method_remove_genre(string a0)
		{
			_Remove("genre", a0);
		}

		public void method_remove_location(Eldelin.Broker.Api.Location a0)
		{
			_Remove("location", a0);
		}

		public void method_remove_period(string a0)
		{
			_Remove("period", a0);
		}

		public void method_remove_tag(Eldelin.Broker.Api.TagLite a0)
		{
			_Remove("tag", a0);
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
