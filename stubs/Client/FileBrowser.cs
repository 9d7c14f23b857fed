// Stand-in for the client library (Eldelin.Client), which is not part of this program: the file browser models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models.FileBrowser
{
	public class Drive
	{
		public bool AtHome { get; set; }
		public bool AtRestrictedAccess { get; set; }
		public object BrokerDrive { get; set; }
		public object CurrentDirectory { get; set; }
		public bool ErrorLoading { get; set; }
		public object Files { get; set; }
		public bool HasDefault { get; set; }
		public bool IsLoading { get; set; }
		public object Type { get; set; }

		public void Cd(Eldelin.Broker.Api.FileSystemEntry a0)
		{
			throw StandIn.NotHere("Drive.Cd");
		}

		public void CdDefault()
		{
			throw StandIn.NotHere("Drive.CdDefault");
		}

		public void CdRoot()
		{
			throw StandIn.NotHere("Drive.CdRoot");
		}

		public void CdUp(int a0)
		{
			throw StandIn.NotHere("Drive.CdUp");
		}

		public void Init()
		{
			throw StandIn.NotHere("Drive.Init");
		}

		public void NewFolder(string a0, Action<string,Eldelin.Broker.Api.FileSystemEntry> a1)
		{
			a1(StandIn.Cannot("Drive.NewFolder"), default);
		}

		public void Refresh()
		{
			throw StandIn.NotHere("Drive.Refresh");
		}
	}

	public class FileBrowser
	{
		public event Action<Eldelin.Client.Models.FileBrowser.FileBrowser> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		IList<string> _allowedfileextensions;
		public IList<string> AllowedFileExtensions { get { return _allowedfileextensions; } set { _allowedfileextensions = value; NotifyChanged(); } }
		bool _choosedirectory;
		public bool ChooseDirectory { get { return _choosedirectory; } set { _choosedirectory = value; NotifyChanged(); } }
		public object Drives { get; set; }
		bool _enabledropbox;
		public bool EnableDropbox { get { return _enabledropbox; } set { _enabledropbox = value; NotifyChanged(); } }
		bool _enablelocal;
		public bool EnableLocal { get { return _enablelocal; } set { _enablelocal = value; NotifyChanged(); } }
		bool _enableremote;
		public bool EnableRemote { get { return _enableremote; } set { _enableremote = value; NotifyChanged(); } }
		bool _enableshares;
		public bool EnableShares { get { return _enableshares; } set { _enableshares = value; NotifyChanged(); } }
		IList<string> _excludedfileextensions;
		public IList<string> ExcludedFileExtensions { get { return _excludedfileextensions; } set { _excludedfileextensions = value; NotifyChanged(); } }

		public void AddShare(string a0, string a1, string a2, string a3, Action<string,Eldelin.Client.Models.FileBrowser.Drive> a4)
		{
			a4(StandIn.Cannot("FileBrowser.AddShare"), default);
		}

		public object IsEntrySelectable(Eldelin.Broker.Api.FileSystemEntry a0)
		{
			throw StandIn.NotHere("FileBrowser.IsEntrySelectable");
		}

		public void RemoveShare(Eldelin.Client.Models.FileBrowser.Drive a0)
		{
			throw StandIn.NotHere("FileBrowser.RemoveShare");
		}
	}
}
