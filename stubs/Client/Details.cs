// Stand-in for the client library (Eldelin.Client), which is not part of this program: the detail models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlbumDetail
	{
		public object property_album { get; set; }
		public object property_credits { get; set; }
		public bool property_deleted { get; set; }
		public object property_discs { get; set; }
		public bool property_is_loaded { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_get_albums(Eldelin.Broker.Api.Album a0, Eldelin.Broker.Api.GetAlbumsMode a1, Eldelin.Broker.Api.AlbumDatePreference a2, Eldelin.Broker.Api.AlbumOrdering a3, Eldelin.Broker.Api.OrderingDirection a4, Action<object> a5)
		{
			throw StandIn.NotHere("AlbumDetail.method_get_albums");
		}

		public void method_load(Eldelin.Broker.Api.AlbumBase a0, bool a1, Action<string, string> a2, Action<Eldelin.Broker.Api.AlbumBase> a3)
		{
			a2(StandIn.Cannot("AlbumDetail.method_load"), default);
		}

		public void method_register_lazy_handler(Action a0)
		{
			throw StandIn.NotHere("AlbumDetail.method_register_lazy_handler");
		}
	}

	public class ComposerDetail
	{
		public object property_composer { get; set; }
		public bool property_deleted { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_direction { get; set; }
		public bool property_is_loaded { get; set; }
		public object property_loading_works { get; set; }
		public string property_numbering_system { get; set; }
		public Eldelin.Broker.Api.WorkOrdering property_order { get; set; }
		public object property_sections { get; set; }
		public string property_text_filter { get; set; }
		public object property_work_errors { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.PerformerLite a0, Action<string, string> a1, Action<Eldelin.Broker.Api.PerformerBase> a2)
		{
			a1(StandIn.Cannot("ComposerDetail.method_load"), default);
		}

		public void method_refresh_works()
		{
			throw StandIn.NotHere("ComposerDetail.method_refresh_works");
		}

		public class WorksSection
		{
			public object property_source { get; set; }
			public object property_works { get; set; }
		}
	}

	public class CreditByPerformer
	{
		public Eldelin.Broker.Api.PerformerLite Performer { get; set; }
		public List<string> Roles { get; set; }
	}

	public class CreditByRole
	{
		public List<Eldelin.Broker.Api.PerformerLite> Performers { get; set; }
		public string Role { get; set; }
	}

	public class Credits
	{
		public List<Eldelin.Client.Models.CreditByPerformer> AllByPerformer { get; set; }
		public List<Eldelin.Client.Models.CreditByRole> MusicalByRole { get; set; }
		public List<Eldelin.Client.Models.CreditByRole> ProductionByRole { get; set; }
	}

	public class Disc
	{
		public object property_all_tracks_info { get; set; }
		public object property_media_number { get; set; }
		public object property_tracklines { get; set; }

		public class ComputedTrackInfo
		{
			public object property_all_credits { get; set; }
			public object property_also_main_performers { get; set; }
			public object property_composers { get; set; }
			public object property_composition_date { get; set; }
			public object property_conductors { get; set; }
			public object property_date { get; set; }
			public object property_ensembles { get; set; }
			public bool property_is_live { get; set; }
			public object property_location { get; set; }
			public object property_main_performers { get; set; }
		}

		public class TrackLine
		{
			public object property_info { get; set; }
			public Eldelin.Broker.Api.WorkLite property_library_work_link { get; set; }
			public object property_line_type { get; set; }
			public object property_parts { get; set; }
			public Eldelin.Broker.Api.WorkLite property_tidal_work_link { get; set; }
			public object property_track { get; set; }
		}
	}

	public class GenericImage
	{
	}

	public class GenericImages
	{
		public object GetObject(object a0)
		{
			throw StandIn.NotHere("GenericImages.GetObject");
		}
	}

	public class PerformerDetail
	{
		public object property_album_errors { get; set; }
		public Eldelin.Broker.Api.OrderingDirection property_albums_direction { get; set; }
		public Eldelin.Broker.Api.AlbumDatePreference property_date_order_mode { get; set; }
		public bool property_deleted { get; set; }
		public bool property_is_loaded { get; set; }
		public object property_loading_albums { get; set; }
		public object property_performer { get; set; }
		public object property_sections { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_get_best_tracks(Action<string,Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.TrackLite>> a0)
		{
			a0(StandIn.Cannot("PerformerDetail.method_get_best_tracks"), default);
		}

		public void method_load(Eldelin.Broker.Api.PerformerBase a0, Action<string, string> a1, Action<Eldelin.Broker.Api.PerformerBase> a2)
		{
			a1(StandIn.Cannot("PerformerDetail.method_load"), default);
		}

		public void method_refresh_albums()
		{
			throw StandIn.NotHere("PerformerDetail.method_refresh_albums");
		}

		public void method_register_lazy_handler(Action a0)
		{
			throw StandIn.NotHere("PerformerDetail.method_register_lazy_handler");
		}

		public class AlbumsSection
		{
			public object property_albums { get; set; }
			public object property_mode { get; set; }
			public object property_source { get; set; }
			public object property_with_artists { get; set; }
		}
	}

	public class WorkDetail
	{
		public bool property_deleted { get; set; }
		public Eldelin.Client.Models.WorkPerformanceFocus property_focus { get; set; }
		public bool property_is_loaded { get; set; }
		public object property_loading_performances { get; set; }
		public object property_performance_errors { get; set; }
		public object property_sections { get; set; }
		public object property_work { get; set; }

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_load(Eldelin.Broker.Api.WorkBase a0, Action<string, string> a1, Action<Eldelin.Broker.Api.WorkBase> a2)
		{
			a1(StandIn.Cannot("WorkDetail.method_load"), default);
		}

		public void method_refresh()
		{
			throw StandIn.NotHere("WorkDetail.method_refresh");
		}

		public void method_refresh_performances()
		{
			throw StandIn.NotHere("WorkDetail.method_refresh_performances");
		}

		public class PerformancesSection
		{
			public object property_browser { get; set; }
			public object property_source { get; set; }
		}
	}
}
