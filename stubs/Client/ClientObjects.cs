// Stand-in for the client library (Eldelin.Client), which is not part of this program: the app objects of Eldelin.Client (accounts, social info, settings).
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client
{
	public static class BrokerAccount
	{
		public static object constmethod_profile_by_id(Eldelin.Broker.Api.Account a0, Sooid? a1)
		{
			throw StandIn.NotHere("BrokerAccount.constmethod_profile_by_id");
		}

		public static void method_create_profile(Eldelin.Broker.Api.Account a0, string a1, string a2, Action<string,Eldelin.Broker.Api.Profile> a3)
		{
			a3(StandIn.Cannot("BrokerAccount.method_create_profile"), default);
		}

		public static void method_edit(Eldelin.Broker.Api.Account a0, string a1, string a2, string a3, bool a4, Action<string> a5)
		{
			a5(StandIn.Cannot("BrokerAccount.method_edit"));
		}

		public static void Subscribe(Eldelin.Broker.Api.Account a0, ZendazoContext a1)
		{
			Changes.Subscribe(a0, a1);
		}

		public static void Unsubscribe(Eldelin.Broker.Api.Account a0, ZendazoContext a1)
		{
			Changes.Unsubscribe(a0, a1);
		}

		public static object property_get_current_profile(Eldelin.Broker.Api.Account a0)
		{
			return a0.CurrentProfile;
		}

		public static void property_set_current_profile(Eldelin.Broker.Api.Account a0, Eldelin.Broker.Api.Profile a1)
		{
			a0.CurrentProfile = a1;
		}
	}

	public class BrooZalsabexApiSettings
	{
		public object property_layout { get; set; }
		public object property_settings { get; set; }

		public void method_button_press(string a0, Eldelin.Client.ExtensionSettings a1, Action<string,Eldelin.Broker.Api.ZalsabexApiSettingsButtonPressResult> a2)
		{
			a2(StandIn.Cannot("BrooZalsabexApiSettings.method_button_press"), default);
		}

		public void method_discard()
		{
			// nothing is held that needs releasing
		}

		public void method_save(Eldelin.Client.ExtensionSettings a0, Zendazo.Runtime.BrooMap a1, bool a2, Action<string,Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult> a3)
		{
			a3(StandIn.Cannot("BrooZalsabexApiSettings.method_save"), default);
		}
	}

	public class ExtensionSettings
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(string a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}
	}

	public class FacebookInfo
	{
		public object property_image { get; set; }
		public object property_name { get; set; }
	}

	public class ScrobblerInfo
	{
		public object property_image { get; set; }
		public object property_name { get; set; }
		public bool property_username { get; set; }
	}

	public class SkippedFiles
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public int property_count { get; set; }

		public object subscript_get(int a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}

		public void method_export(Action<string> a0)
		{
			a0(StandIn.Cannot("SkippedFiles.method_export"));
		}

		public void method_filter(string a0)
		{
			throw StandIn.NotHere("SkippedFiles.method_filter");
		}

		public void method_sort(string a0)
		{
			throw StandIn.NotHere("SkippedFiles.method_sort");
		}
	}

	public class TagRet
	{
		public string property_selected { get; set; }
		public object property_tag { get; set; }
	}

	public class TwitterAuth
	{
		public void method_enter_code(string a0, Action<string> a1)
		{
			a1(StandIn.Cannot("TwitterAuth.method_enter_code"));
		}

		public void method_get_launch_url(Action<string, string> a0)
		{
			a0(StandIn.Cannot("TwitterAuth.method_get_launch_url"), default);
		}
	}

	public class TwitterInfo
	{
		public object property_image { get; set; }
		public object property_name { get; set; }
	}
}
