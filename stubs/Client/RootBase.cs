// Stand-in for the client library (Eldelin.Client), which is not part of this program: RootBase, the object
// the UI scripts start from. It holds the window, the engine, the load context and the core (Broker), makes
// the focuses, browsers and edits over the core, and does on this machine what needs no core.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using QuameRio;

namespace Eldelin.Client
{
	public partial class RootBase
	{
		// A device found on the network by scan_for_roonboxes.
		public class DiscoveredZalsabexBox
		{
			public string property_serial { get; set; }
			public string property_model { get; set; }
			public string property_vendor { get; set; }
			public string property_version { get; set; }
			public int property_web_port { get; set; }
			public string property_ip { get; set; }
		}

		// The bits (feature switches) for the scripts.
		public class BitWrapper
		{
			public object constmethod_get(string name)
			{
				return Bits.Get(name);
			}
		}

		public static class brooexposure_Bit
		{
			public static object constmethod_get(Bit bit, object defaultvalue)
			{
				return bit.GetObject(defaultvalue);
			}
		}

		// A text prepared for matching against filters: lower case, without accents, single spaces.
		public class FilterKey
		{
			public readonly string Text;

			public FilterKey(string s)
			{
				var d = Regex.Replace(s ?? "", @"\s+", " ").Trim().ToLowerInvariant().Normalize(System.Text.NormalizationForm.FormD);
				Text = new string(d.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
			}
		}

		Action _wmawarninghandler, _helphandler, _preferenceshandler, _aboutboxhandler, _brokermayneedcheckhandler;
		Eldelin.Broker.Api.Root _broker;

		public RootBase(string branding, bool isroonessentials, Window w, Engine e, LoadContext lc)
		{
			Window = w;
			Engine = e;
			LoadContext = lc;
			property_branding = branding;
			property_os = Base.Utils.Platform;
			property_os_version = Base.Utils.OSVersion;
			property_locale = CultureInfo.CurrentCulture.Name;
			property_geo_region = RegionInfo.CurrentRegion.TwoLetterISORegionName;
			property_is_dev_environment = Base.Utils.IsDevEnvironment;
			property_recent_searches = new List<string>();
			property_connected_remote_brokers = new List<Eldelin.Broker.Api.Broker>();
			property_all_remote_brokers = new List<Eldelin.Broker.Api.Broker>();
		}

		public Window Window { get; private set; }
		public Engine Engine { get; private set; }
		public LoadContext LoadContext { get; private set; }

		// The core that the models ask; the start hands it over once the core is up.
		public Eldelin.Broker.Api.Root Broker
		{
			get { return _broker; }
			set
			{
				if (_broker != null && _broker.Library != null)
					_broker.Library.Changed -= _LibraryChanged;
				_broker = value;
				if (_broker != null && _broker.Library != null)
					_broker.Library.Changed += _LibraryChanged;
				property_libraryseq++;
				NotifyChanged(this);
			}
		}

		void _LibraryChanged(Library l)
		{
			property_libraryseq++;
			NotifyChanged(this);
		}

		// Tells the scripts that properties of o changed.
		public void NotifyChanged(object o)
		{
			if (LoadContext != null && LoadContext.ZendazoContext != null)
				LoadContext.ZendazoContext.NotifyChanged(o);
		}

		// Runs the scripts' start callbacks.
		public void Initialize(bool isrestart)
		{
			if (property_app_preinit_callback != null)
				property_app_preinit_callback();
			if (property_app_init_callback != null)
				property_app_init_callback();
		}

		// Another app opened us with a x-callback-url (zalsabex://x-callback-url/...?x-source=Name&x-success=url):
		// remember where "back to app" goes.
		public void _ParseBackToAppUrl(string url)
		{
			int q = url.IndexOf('?');
			if (q < 0)
				return;
			foreach (var kv in url.Substring(q + 1).Split('&'))
			{
				int eq = kv.IndexOf('=');
				if (eq < 0)
					continue;
				var k = Uri.UnescapeDataString(kv.Substring(0, eq));
				var v = Uri.UnescapeDataString(kv.Substring(eq + 1).Replace('+', ' '));
				if (k == "x-success")
					property_back_to_app_url = v;
				else if (k == "x-source")
					property_back_to_app_name = v;
			}
			NotifyChanged(this);
		}

		public string property_machine_id { get { return _broker == null ? null : _broker.MachineId; } }
		public string property_serial_number { get { return _broker == null ? null : _broker.HardwareSerialNumber; } }
		public string property_os { get; private set; }
		public string property_os_version { get; private set; }
		public bool property_is_dev_environment { get; private set; }
		public bool property_is_dev_environment_or_branch { get { return property_is_dev_environment || !string.IsNullOrEmpty(property_version_branch); } }
		public string property_branding { get; private set; }
		public string property_version_branch { get { return Eldelin.Debug.Version == null ? null : Eldelin.Debug.Version.Branch; } }
		public string property_display_version { get { return Eldelin.Debug.Version == null ? null : Eldelin.Debug.Version.DisplayValue; } }
		public List<string> property_recent_searches { get; private set; }
		public int property_max_texture_megabytes { get; set; }
		public string property_back_to_app_url { get; private set; }
		public string property_back_to_app_name { get; private set; }
		public bool property_show_hidden { get; set; }
		public string property_composer_verbosity { get; set; }
		public bool property_has_own_fullscreen { get; set; }
		public string property_geo_region { get; private set; }
		public string property_locale { get; private set; }
		public bool property_hide_cursor { get; set; }
		public bool property_wake_screen { get; set; }
		public string property_user_branding_id { get; set; }
		public bool property_remote_broker_incompatibility_exists { get; set; }
		public bool property_remote_broker_is_actively_scanning { get; set; }
		public bool property_remote_broker_strict_version_checking { get; set; }
		public List<Eldelin.Broker.Api.Broker> property_connected_remote_brokers { get; private set; }
		public List<Eldelin.Broker.Api.Broker> property_all_remote_brokers { get; private set; }
		public string property_network_status { get; set; }
		public int property_libraryseq { get; private set; }
		public Action property_app_preinit_callback { get; set; }
		public Action property_app_init_callback { get; set; }
		public Action property_wake_handler { get; set; }

		// ---- focuses, browsers and edits over the core

		// A query that answers that the core keeps no such objects.
		static void _None<T>(string what, Action<string, IList<T>> done)
		{
			done("the stand-in core keeps no " + what, null);
		}

		void _Albums(TrackFocus focus, Action<string, IList<AlbumLite>> done)
		{
			if (_broker == null || _broker.Library == null)
				done("no core is connected", null);
			else
				_broker.Library.FindAlbums(focus.property_album_title_filter ?? "", done);
		}

		public AlbumFocus method_new_album_focus() { return new AlbumFocus(); }
		public TrackFocus method_new_track_focus() { return new TrackFocus(); }
		public PerformerFocus method_new_performer_focus() { return new PerformerFocus(); }
		public PerformerFocus method_new_composer_focus() { return new PerformerFocus(); }
		public WorkFocus method_new_work_focus() { return new WorkFocus(); }
		public ChannelFocus method_new_channel_focus() { return new ChannelFocus(); }
		public CountryFocus method_new_country_focus() { return new CountryFocus(); }
		public CreditRoleFocus method_new_credit_role_focus() { return new CreditRoleFocus(); }
		public GenreFocus method_new_genre_focus() { return new GenreFocus(); }
		public HistoryFocus method_new_history_focus() { return new HistoryFocus(); }
		public LabelFocus method_new_label_focus() { return new LabelFocus(); }
		public PlaceFocus method_new_place_focus() { return new PlaceFocus(); }
		public TagFocus method_new_tag_focus() { return new TagFocus(); }

		public object method_new_album_browser() { return new AlbumBrowser().Over(new AlbumFocus(), _Albums, _broker == null ? null : _broker.Library); }
		public object method_new_track_browser() { return new TrackBrowser().Over(new TrackFocus(), (f, d) => _None("track list", d)); }
		public object method_new_tag_browser() { return new TagBrowser().Over(new TagFocus(), (f, d) => _None("tags", d)); }
		public object method_new_work_browser() { return new WorkBrowser().Over(new PerformerWorkFocus(), (f, d) => _None("works", d)); }
		public object method_new_channel_browser() { return new Browser<Channel, ChannelFocus>().Over(new ChannelFocus(), (f, d) => _None("channels", d)); }
		public object method_new_country_browser() { return new Browser<CountryLite, CountryFocus>().Over(new CountryFocus(), (f, d) => _None("countries", d)); }
		public object method_new_credit_role_browser() { return new Browser<CreditRoleLite, CreditRoleFocus>().Over(new CreditRoleFocus(), (f, d) => _None("credit roles", d)); }
		public object method_new_genre_browser() { return new Browser<GenreLite, GenreFocus>().Over(new GenreFocus(), (f, d) => _None("genres", d)); }
		public object method_new_history_browser() { return new Browser<HistoryPlay, HistoryFocus>().Over(new HistoryFocus(), (f, d) => _None("history", d)); }
		public object method_new_label_browser() { return new Browser<LabelLite, LabelFocus>().Over(new LabelFocus(), (f, d) => _None("labels", d)); }
		public object method_new_place_browser() { return new Browser<PlaceLite, PlaceFocus>().Over(new PlaceFocus(), (f, d) => _None("places", d)); }
		public PerformerBrowser method_new_performer_browser() { return new PerformerBrowser(); }
		public ComposerBrowser method_new_composer_browser() { return new ComposerBrowser(); }
		public Eldelin.Client.Models.FileBrowser.FileBrowser method_new_file_browser() { return new Eldelin.Client.Models.FileBrowser.FileBrowser(); }

		public object method_new_virtual_album_browser() { return new VirtualAlbumBrowser().Over(new AlbumFocus(), _Albums); }
		public object method_new_virtual_track_browser() { return new VirtualTrackBrowser().Over(new TrackFocus(), (f, d) => _None("track list", d)); }
		public object method_new_virtual_work_browser() { return new VirtualWorkBrowser().Over(new WorkFocus(), (f, d) => _None("works", d)); }
		public object method_new_virtual_history_browser() { return new VirtualHistoryBrowser().Over(new HistoryFocus(), (f, d) => _None("history", d)); }
		public object method_new_virtual_performer_browser() { return new VirtualPerformerBrowser().Over(new PerformerFocus(), (f, d) => _None("performers", d)); }
		public object method_new_virtual_composer_browser() { return new VirtualComposerBrowser().Over(new PerformerFocus(), (f, d) => _None("composers", d)); }
		public object method_new_virtual_people_browser() { return new VirtualPeopleBrowser().Over(new PerformerFocus(), (f, d) => _None("people", d)); }

		public AlbumDetail method_create_album_detail() { return new AlbumDetail(); }
		public ComposerDetail method_create_composer_detail() { return new ComposerDetail(); }
		public PerformerDetail method_create_performer_detail() { return new PerformerDetail(); }
		public WorkDetail method_create_work_detail() { return new WorkDetail(); }
		public AlbumEdit method_create_album_edit() { return new AlbumEdit(); }
		public TrackEdit method_create_track_edit() { return new TrackEdit(); }
		public WorkEdit method_create_work_edit() { return new WorkEdit(); }
		public PerformerEdit method_create_performer_edit() { return new PerformerEdit(); }
		public GenreEdit method_create_genre_edit() { return new GenreEdit(); }
		public ManyAlbumEdit method_create_many_album_edit() { return new ManyAlbumEdit(); }
		public ManyTrackEdit method_create_many_track_edit() { return new ManyTrackEdit(); }
		public ManyWorkEdit method_create_many_work_edit() { return new ManyWorkEdit(); }
		public MultiAlbumEdit method_create_multi_album_edit() { return new MultiAlbumEdit(); }
		public MultiTrackEdit method_create_multi_track_edit() { return new MultiTrackEdit(); }
		public MultiWorkEdit method_create_multi_work_edit() { return new MultiWorkEdit(); }
		public RevertAlbumEdit method_create_revert_album_edit() { return new RevertAlbumEdit(); }
		public RevertTrackEdit method_create_revert_track_edit() { return new RevertTrackEdit(); }
		public RevertWorkEdit method_create_revert_work_edit() { return new RevertWorkEdit(); }
		public RevertPerformerEdit method_create_revert_performer_edit() { return new RevertPerformerEdit(); }

		// ---- the library of the core

		public void method_get_album(long libraryalbumid, Action<string, AlbumLite> done)
		{
			if (_broker == null || _broker.Library == null)
				done("no core is connected", null);
			else
				_broker.Library.GetAlbum(libraryalbumid, done);
		}

		public void method_add_album_to_library(AlbumLite album, Action<AlbumBase> done)
		{
			if (_broker == null || _broker.Library == null)
				throw new InvalidOperationException("no core is connected");
			_broker.Library.AddAlbum(album, (err, a) => done(a));
		}

		public void method_add_to_library(object o)
		{
			var album = o as AlbumLite;
			if (album == null)
				throw new NotSupportedException("the stand-in core adds only albums to the library");
			method_add_album_to_library(album, a => { });
		}

		public void method_add_many_to_library(IEnumerable<object> items)
		{
			foreach (var o in items)
				method_add_to_library(o);
		}

		public void method_search_all(string text, Action<Search> done)
		{
			var search = new Search { TidalIsComplete = true };
			if (_broker == null || _broker.Library == null)
				throw new InvalidOperationException("no core is connected");
			_broker.Library.FindAlbums(text, (err, albums) =>
			{
				search.LibraryResults = albums;
				search.LibIsComplete = true;
				done(search);
			});
		}

		public void method_add_to_recent_searches(string text)
		{
			property_recent_searches.Remove(text);
			property_recent_searches.Insert(0, text);
			NotifyChanged(this);
		}

		// ---- brokers: only the local core is known

		public Eldelin.Broker.Api.Broker method_find_broker_by_id(string id)
		{
			return _broker != null && _broker.BrokerId == id ? _broker : null;
		}

		public void method_set_broker(Eldelin.Broker.Api.Broker broker)
		{
			Broker = broker as Eldelin.Broker.Api.Root;
		}

		public void method_rescan_remote_brokers()
		{
			// the stand-in finds no remote cores (that would take discovery on the network)
			property_remote_broker_is_actively_scanning = false;
			NotifyChanged(this);
		}

		public void method_scan_for_roonboxes(Action<DiscoveredZalsabexBox> found, Action done)
		{
			// the stand-in does no discovery on the network, so it finds none
			done();
		}

		public void method_network_ping(Action<bool> done)
		{
			done(NetworkInterface.GetIsNetworkAvailable());
		}

		public void method_register_wma_warning_handler(Action handler) { _wmawarninghandler = handler; }
		public void method_register_help_handler(Action handler) { _helphandler = handler; }
		public void method_register_preferences_handler(Action handler) { _preferenceshandler = handler; }
		public void method_register_about_box_handler(Action handler) { _aboutboxhandler = handler; }
		public void method_register_broker_may_need_check_handler(Action handler) { _brokermayneedcheckhandler = handler; }

		// ---- this machine

		static string _Run(string file, string args, string input)
		{
			var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = input != null, RedirectStandardOutput = input == null };
			using (var p = Process.Start(psi))
			{
				string output = null;
				if (input != null)
				{
					p.StandardInput.Write(input);
					p.StandardInput.Close();
				}
				else
					output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}

		public string method_get_os_clipboard()
		{
			return _Run("xclip", "-selection clipboard -o", null);
		}

		public void method_set_os_clipboard(string text)
		{
			_Run("xclip", "-selection clipboard -i", text ?? "");
		}

		public void method_open_web_url(string url)
		{
			Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
		}

		public void method_show_file_in_explorer(string path)
		{
			method_open_web_url(Directory.Exists(path) ? path : Path.GetDirectoryName(path));
		}

		public void method_activate_back_to_app()
		{
			if (property_back_to_app_url != null)
				method_open_web_url(property_back_to_app_url);
		}

		public void method_clear_back_to_app()
		{
			property_back_to_app_url = null;
			property_back_to_app_name = null;
			NotifyChanged(this);
		}

		public void method_shutdown()
		{
			Window.Close();
		}

		// Starts the program again with the same command line, and ends this one.
		public void method_restart_app()
		{
			var args = Environment.GetCommandLineArgs().ToList();
			if (Path.GetFileNameWithoutExtension(Environment.ProcessPath) != "dotnet")
				args.RemoveAt(0);
			Process.Start(new ProcessStartInfo(Environment.ProcessPath, args) { UseShellExecute = false });
			method_shutdown();
		}

		public void method_load_image_file_data(string path, Action<byte[]> done)
		{
			done(File.ReadAllBytes(path));
		}

		// ---- text helpers

		public string constmethod_shrink_whitespace(string s)
		{
			return s == null ? null : Regex.Replace(s, @"\s+", " ").Trim();
		}

		public string constmethod_strip_blank_lines(string s)
		{
			return s == null ? null : string.Join("\n", s.Split('\n').Where(l => l.Trim().Length > 0));
		}

		public bool constmethod_is_path_rooted(string path)
		{
			return Path.IsPathRooted(path);
		}

		public FilterKey method_make_filter_key(string s)
		{
			return new FilterKey(s);
		}

		public bool constmethod_filter_match(FilterKey key, string s)
		{
			return new FilterKey(s).Text.Contains(key.Text);
		}

		public Sooid? constmethod_sooid_parse(string s)
		{
			Sooid id;
			return Sooid.TryParse(s, out id) ? id : (Sooid?)null;
		}

		public string method_serialize_sooid(Sooid id)
		{
			return id.ToString();
		}

		public Sooid? method_deserialize_sooid(string s)
		{
			return constmethod_sooid_parse(s);
		}

		public string method_serialize_guid(Guid g)
		{
			return g.ToString();
		}
	}
}
