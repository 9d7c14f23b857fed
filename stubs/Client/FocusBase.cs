// Stand-in for the client library (Eldelin.Client), which is not part of this program: the focus of a
// browser (its filters), the focus units, and the track and album focus that the album browser reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Eldelin.Broker.Api;

namespace Eldelin.Client.Models
{
	// One filter of a focus.
	public class FocusUnit
	{
		public event Eldelin.Callback<FocusUnit> Changed;

		public object Type { get; set; }
		public bool CanToggle { get; set; }
		public virtual bool IsEmpty { get { return true; } }

		string _plusminus = "+";
		public string PlusMinus
		{
			get { return _plusminus; }
			set { _plusminus = value; NotifyChanged(); }
		}

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public virtual void Clear()
		{
			NotifyChanged();
		}

		public void Invert()
		{
			PlusMinus = PlusMinus == "-" ? "+" : "-";
		}
	}

	// A focus unit that lets through the objects of a set.
	public class SetFocusUnit<T> : FocusUnit
	{
		readonly List<T> _list = new List<T>();

		public int property_count { get { return _list.Count; } }
		public IList<T> property_list { get { return _list; } }
		public override bool IsEmpty { get { return _list.Count == 0; } }

		public void method_add(T item)
		{
			if (!_list.Contains(item))
				_list.Add(item);
			NotifyChanged();
		}

		public void method_remove(T item)
		{
			_list.Remove(item);
			NotifyChanged();
		}

		public void method_toggle(T item)
		{
			if (!_list.Remove(item))
				_list.Add(item);
			NotifyChanged();
		}

		public override void Clear()
		{
			_list.Clear();
			NotifyChanged();
		}
	}

	// The focus of a browser: the focus units it is made of; a change tells the browser to list its objects again.
	public class BrowserFocus : IDataSource
	{
		protected readonly List<FocusUnit> _units = new List<FocusUnit>();

		public event DataSourceChangedDelegate Changed;

		public int Count { get { return _units.Count; } }
		public object this[int index] { get { return _units[index]; } }

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		readonly Dictionary<string, List<object>> _sets = new Dictionary<string, List<object>>();

		protected List<object> _List(string name)
		{
			List<object> l;
			if (!_sets.TryGetValue(name, out l))
				_sets[name] = l = new List<object>();
			return l;
		}

		protected void _Add(string name, object o)
		{
			var l = _List(name);
			if (!l.Contains(o))
				l.Add(o);
			NotifyChanged();
		}

		protected void _Remove(string name, object o)
		{
			_List(name).Remove(o);
			NotifyChanged();
		}

		protected void _Clear(string name)
		{
			_List(name).Clear();
			NotifyChanged();
		}

		public void Remove(FocusUnit unit)
		{
			unit.Clear();
			_units.Remove(unit);
			NotifyChanged();
		}

		public void Discard()
		{
			// nothing is held that needs releasing
		}
	}

	public class TrackFocus : BrowserFocus
	{
		string _pathfilter, _composerfilter, _mainperformerfilter, _performedbyfilter, _albumtitlefilter, _tracktitlefilter;
		AlbumDatePreference _dateordermode;
		OrderingDirection _direction;
		TrackOrdering _order;
		bool _favorites, _orderbylastname, _ordercomposersbylastname;

		void _Set<T>(ref T field, T value)
		{
			field = value;
			NotifyChanged();
		}

		public string property_path_filter { get { return _pathfilter; } set { _Set(ref _pathfilter, value); } }
		public string property_track_composer_filter { get { return _composerfilter; } set { _Set(ref _composerfilter, value); } }
		public string property_track_main_performer_filter { get { return _mainperformerfilter; } set { _Set(ref _mainperformerfilter, value); } }
		public string property_album_performed_by_filter { get { return _performedbyfilter; } set { _Set(ref _performedbyfilter, value); } }
		public string property_album_title_filter { get { return _albumtitlefilter; } set { _Set(ref _albumtitlefilter, value); } }
		public string property_track_title_filter { get { return _tracktitlefilter; } set { _Set(ref _tracktitlefilter, value); } }
		public AlbumDatePreference property_date_order_mode { get { return _dateordermode; } set { _Set(ref _dateordermode, value); } }
		public bool property_order_composers_by_last_name { get { return _ordercomposersbylastname; } set { _Set(ref _ordercomposersbylastname, value); } }
		public bool property_order_by_last_name { get { return _orderbylastname; } set { _Set(ref _orderbylastname, value); } }
		public OrderingDirection property_direction { get { return _direction; } set { _Set(ref _direction, value); } }
		public TrackOrdering property_order { get { return _order; } set { _Set(ref _order, value); } }
		public bool property_favorites { get { return _favorites; } set { _Set(ref _favorites, value); } }

		public int property_composer_count { get { return _List("composer").Count; } }
		public int property_production_count { get { return _List("production").Count; } }
		public int property_performer_count { get { return _List("performer").Count; } }
		public int property_main_performer_count { get { return _List("main_performer").Count; } }
		public int property_genre_count { get { return _List("genre").Count; } }
		public int property_location_count { get { return _List("location").Count; } }
		public int property_label_count { get { return _List("label").Count; } }
		public int property_tag_count { get { return _List("tag").Count; } }

		public object property_jump_type { get; set; }
		public object property_require_in_directory { get; set; }
		public object property_file_formats { get; set; }
		public object property_channel_layout { get; set; }
		public object property_bits_per_sample { get; set; }
		public object property_sample_rates { get; set; }
		public object property_bit_rate { get; set; }
		public object property_play_count { get; set; }
		public object property_most_played { get; set; }
		public bool property_has_deezer_tracks { get; set; }
		public bool property_has_lossy_tracks { get; set; }
		public bool property_has_lossless_tracks { get; set; }
		public bool property_has_local_tracks { get; set; }
		public bool property_has_rhapsody_tracks { get; set; }
		public bool property_has_lyrics { get; set; }
		public object property_bans { get; set; }
		public object property_corrupt { get; set; }
		public bool property_is_identified { get; set; }
		public object property_picks { get; set; }
		public object property_mqa { get; set; }
		public object property_live { get; set; }
		public bool property_is_exportable { get; set; }
		public object property_min_rating { get; set; }
		public object property_played_in_the_last_days { get; set; }
		public object property_added_in_the_last_days { get; set; }
		public object property_import_date { get; set; }
		public object property_year { get; set; }

		public bool constmethod_get_composer(PerformerLite p) { return _List("composer").Contains(p); }
		public bool constmethod_get_production(PerformerLite p) { return _List("production").Contains(p); }
		public bool constmethod_get_performer(PerformerLite p) { return _List("performer").Contains(p); }
		public bool constmethod_get_genre(string g) { return _List("genre").Contains(g); }
		public bool constmethod_get_location(Location l) { return _List("location").Contains(l); }
		public bool constmethod_get_label(string l) { return _List("label").Contains(l); }
		public bool constmethod_get_tag(TagLite t) { return _List("tag").Contains(t); }

		public void method_remove_composer(PerformerLite p) { _Remove("composer", p); }
		public void method_remove_production(PerformerLite p) { _Remove("production", p); }
		public void method_remove_performer(PerformerLite p) { _Remove("performer", p); }
		public void method_remove_main_performer(PerformerLite p) { _Remove("main_performer", p); }
		public void method_remove_tag(TagLite t) { _Remove("tag", t); }
		public void method_remove_location(Location l) { _Remove("location", l); }
		public void method_remove_label(string l) { _Remove("label", l); }
		public void method_remove_genre(string g) { _Remove("genre", g); }
		public void method_add_composer(PerformerLite p) { _Add("composer", p); }
		public void method_add_production(PerformerLite p) { _Add("production", p); }
		public void method_add_performer(PerformerLite p) { _Add("performer", p); }
		public void method_add_main_performer(PerformerLite p) { _Add("main_performer", p); }
		public void method_add_tag(TagLite t) { _Add("tag", t); }
		public void method_add_location(Location l) { _Add("location", l); }
		public void method_add_label(string l) { _Add("label", l); }
		public void method_add_genre(string g) { _Add("genre", g); }
		public void method_clear_composers() { _Clear("composer"); }
		public void method_clear_production() { _Clear("production"); }
		public void method_clear_performers() { _Clear("performer"); }
		public void method_clear_main_performers() { _Clear("main_performer"); }
		public void method_clear_genres() { _Clear("genre"); }
		public void method_clear_locations() { _Clear("location"); }
		public void method_clear_labels() { _Clear("label"); }
		public void method_clear_tags() { _Clear("tag"); }

		public object method_clone()
		{
			return MemberwiseClone();
		}

		public void method_save_for_bookmark(Action<Zendazo.Runtime.BrooMap> done)
		{
			throw new NotSupportedException("TrackFocus.method_save_for_bookmark: the stand-in client keeps no bookmarks");
		}
	}

	// The focus of the album browser: the track focus's filters, over albums; 007 adapts it through TrackFocus.
	public class AlbumFocus : TrackFocus
	{
	}

	public enum ChannelOrdering
	{
	}

	public enum HistoryOrdering
	{
	}

	public enum TagOrdering
	{
	}
}

namespace Eldelin.Client
{
	// The strings (or playlists) of a focus, each with its plus or minus.
	public class FocusStrings<T> : IDataSource
	{
		public class FItem
		{
			public T property_item { get; set; }
			public string property_plus_minus { get; set; }
		}

		readonly List<FItem> _items = new List<FItem>();

		public event DataSourceChangedDelegate Changed;

		public int Count { get { return _items.Count; } }
		public object this[int index] { get { return _items[index]; } }
		public int property_count { get { return _items.Count; } }
		public string property_formatted_list { get { return string.Join(", ", _items.Select(i => (i.property_plus_minus == "-" ? "-" : "") + i.property_item)); } }

		void _NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		// The list as text of at most maxitems items, the rest counted after more.
		public string constmethod_formatted_list_with_regions(int maxitems, string more)
		{
			var shown = _items.Take(maxitems).Select(i => (i.property_plus_minus == "-" ? "-" : "") + i.property_item);
			var s = string.Join(", ", shown);
			return _items.Count > maxitems ? s + " " + string.Format(more ?? "", _items.Count - maxitems) : s;
		}

		public void method_add(T item, bool? plus)
		{
			method_remove(item);
			_items.Add(new FItem { property_item = item, property_plus_minus = plus == false ? "-" : "+" });
			_NotifyChanged();
		}

		public void method_remove(T item)
		{
			_items.RemoveAll(i => EqualityComparer<T>.Default.Equals(i.property_item, item));
			_NotifyChanged();
		}

		public void method_clear()
		{
			_items.Clear();
			_NotifyChanged();
		}
	}
}
