// Stand-in for the client library (Eldelin.Client), which is not part of this program: the other client models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class Alert
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object Sender { get; set; }
		public object Text { get; set; }

		public object subscript_get(string a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}
	}

	public class Alerts
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		public int Count { get; set; }

		public void DismissAlert(Eldelin.Client.Models.Alert a0)
		{
			throw StandIn.NotHere("Alerts.DismissAlert");
		}

		public void Generate(Guid? a0, string a1, string a2, bool a3)
		{
			throw StandIn.NotHere("Alerts.Generate");
		}
	}

	public class ErrorEvent : INotification
	{
	}

	public class INotification
	{
		public event Eldelin.Callback<Eldelin.Client.Models.INotification> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object Button1Text { get; set; }
		public object Button2Text { get; set; }
		public object Dismissable { get; set; }
		public object Finished { get; set; }
		public object NotificationId { get; set; }
		public object Percent { get; set; }
		public object Started { get; set; }
		public object StatusText { get; set; }
		public object Subtitle { get; set; }
		public object Title { get; set; }

		public void Button1()
		{
			throw StandIn.NotHere("INotification.Button1");
		}

		public void Button2()
		{
			throw StandIn.NotHere("INotification.Button2");
		}
	}

	public class Languages
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		QuameRio.Language _currentlanguage;
		public QuameRio.Language CurrentLanguage { get { return _currentlanguage; } set { _currentlanguage = value; NotifyChanged(); } }
	}

	public class Notifications
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		public int Count { get; set; }
		public object Updated { get; set; }

		public void MarkUpdated(bool a0)
		{
			Updated = a0;
			NotifyChanged();
		}
	}

	public class Playlists
	{
		public object AllPlaylists { get; set; }
		public object LocalPlaylists { get; set; }

		public void ClonePlaylistToLocal(Eldelin.Broker.Api.Profile a0, bool a1, Eldelin.Broker.Api.Playlist a2, Action<string,Eldelin.Broker.Api.Playlist> a3)
		{
			a3(StandIn.Cannot("Playlists.ClonePlaylistToLocal"), default);
		}

		public void CreatePlaylistFromMediaIds(Eldelin.Broker.Api.Profile a0, string a1, bool a2, IList<long> a3, Action<string,Eldelin.Broker.Api.Playlist> a4)
		{
			a4(StandIn.Cannot("Playlists.CreatePlaylistFromMediaIds"), default);
		}

		public void RenamePlaylist(Eldelin.Broker.Api.Playlist a0, string a1, bool a2, Action<string> a3)
		{
			a3(StandIn.Cannot("Playlists.RenamePlaylist"));
		}

		public void SetPlaylistOwner(Eldelin.Broker.Api.Playlist a0, Eldelin.Broker.Api.Profile a1, Action<string> a2)
		{
			a2(StandIn.Cannot("Playlists.SetPlaylistOwner"));
		}
	}

	public class Registry
	{
		protected void NotifyChanged()
		{
			if (_cx != null)
				_cx.NotifyChanged(this);
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();
		ZendazoContext _cx;

		public void Subscribe(ZendazoContext a0)
		{
			_cx = a0;
		}

		public void Unsubscribe(ZendazoContext a0)
		{
			_cx = null;
		}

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

		public void method_remove(string a0)
		{
			_values.Remove(a0);
			NotifyChanged();
		}
	}

	public class Search
	{
		public event Action<Eldelin.Client.Models.Search> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		bool _libiscomplete;
		public bool LibIsComplete { get { return _libiscomplete; } set { _libiscomplete = value; NotifyChanged(); } }
		public object LibraryResults { get; set; }
		public object TidalAlbums { get; set; }
		public object TidalArtists { get; set; }
		bool _tidaliscomplete;
		public bool TidalIsComplete { get { return _tidaliscomplete; } set { _tidaliscomplete = value; NotifyChanged(); } }
		public object TidalProduction { get; set; }
		public object TidalTracks { get; set; }
		public object TopMatch { get; set; }

		public void Discard()
		{
			// nothing is held that needs releasing
		}

		public void TakeRef()
		{
			// nothing is held that needs releasing, so nothing to keep
		}
	}

	public class Settings
	{
		protected void NotifyChanged()
		{
			if (_cx != null)
				_cx.NotifyChanged(this);
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();
		ZendazoContext _cx;

		public void Subscribe(ZendazoContext a0)
		{
			_cx = a0;
		}

		public void Unsubscribe(ZendazoContext a0)
		{
			_cx = null;
		}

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

		public void method_remove(string a0)
		{
			_values.Remove(a0);
			NotifyChanged();
		}
	}

	public class Theme
	{
		public object Background { get; set; }
		public object Name { get; set; }
	}

	public class Themes
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		Eldelin.Client.Models.Theme _currenttheme;
		public Eldelin.Client.Models.Theme CurrentTheme { get { return _currenttheme; } set { _currenttheme = value; NotifyChanged(); } }
	}

	public class TopSearchMatch
	{
		public event Action<Eldelin.Client.Models.TopSearchMatch> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object property_album { get; set; }
		public object property_composer { get; set; }
		public object property_genre { get; set; }
		public object property_label { get; set; }
		public object property_performer { get; set; }
		public object property_tag { get; set; }
		public object property_track { get; set; }
	}

	public class WrongBrokers
	{
		public event Action<Eldelin.Client.Models.WrongBrokers> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object Found { get; set; }

		public void Refresh()
		{
			throw StandIn.NotHere("WrongBrokers.Refresh");
		}
	}

	public class ZalsabexBridge
	{
		public event Action<Eldelin.Client.Models.ZalsabexBridge> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object IPAddress { get; set; }
		public bool IsDev { get; set; }
		public object MachineId { get; set; }
		public object MachineName { get; set; }
		public object OSVersion { get; set; }
		public object UniqueId { get; set; }
		public object Updates { get; set; }
	}

	public class ZalsabexBridgeUpdates
	{
		public event Action<Eldelin.Client.Models.ZalsabexBridgeUpdates> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object AvailableVersion { get; set; }
		public object CurrentVersion { get; set; }
		public object Progress { get; set; }
		public object Status { get; set; }
		public object UpdateMode { get; set; }

		public void CheckForUpdates()
		{
			throw StandIn.NotHere("ZalsabexBridgeUpdates.CheckForUpdates");
		}

		public void DownloadAndInstall()
		{
			throw StandIn.NotHere("ZalsabexBridgeUpdates.DownloadAndInstall");
		}

		public void DownloadAndInstallAndRelaunch()
		{
			throw StandIn.NotHere("ZalsabexBridgeUpdates.DownloadAndInstallAndRelaunch");
		}

		public void Relaunch()
		{
			throw StandIn.NotHere("ZalsabexBridgeUpdates.Relaunch");
		}

		public void SetUpdateMode(string a0, Action a1)
		{
			throw StandIn.NotHere("ZalsabexBridgeUpdates.SetUpdateMode");
		}
	}

	public class ZalsabexBridgeVersion
	{
		public string Branch { get; set; }
		public string DisplayValue { get; set; }
		public int MachineValue { get; set; }
	}

	public class ZalsabexBridges
	{
		public object ConnectedZalsabexBridges { get; set; }
	}
}
