// Stand-in for the client library (Eldelin.Client), which is not part of this program: the zone, channel and equalizer models.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class Channels
	{
		public event DataSourceChangedDelegate Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(null);
		}

		public object ById { get; set; }
		public int Count { get; set; }

		public class ChannelsById
		{
			protected void NotifyChanged()
			{
			}

			readonly Dictionary<object, object> _values = new Dictionary<object, object>();

			public object subscript_get(Sooid a0)
			{
				object v;
				return _values.TryGetValue(a0, out v) ? v : null;
			}
		}
	}

	public class Checks
	{
		public object constmethod_can_xls(object a0)
		{
			throw StandIn.NotHere("Checks.constmethod_can_xls");
		}
	}

	public class ParametricEqualizerBand
	{
		public event Action<Eldelin.Client.Models.ParametricEqualizerBand> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		double? _frequency;
		public double? property_frequency { get { return _frequency; } set { _frequency = value; NotifyChanged(); } }
		double? _gaindb;
		public double? property_gain_db { get { return _gaindb; } set { _gaindb = value; NotifyChanged(); } }
		bool _isenabled;
		public bool property_is_enabled { get { return _isenabled; } set { _isenabled = value; NotifyChanged(); } }
		int? _order;
		public int? property_order { get { return _order; } set { _order = value; NotifyChanged(); } }
		double? _q;
		public double? property_q { get { return _q; } set { _q = value; NotifyChanged(); } }
		public object property_supported_types { get; set; }
		public bool property_supports_frequency { get; set; }
		public bool property_supports_gain_db { get; set; }
		public bool property_supports_order { get; set; }
		public bool property_supports_q { get; set; }
		string _type;
		public string property_type { get { return _type; } set { _type = value; NotifyChanged(); } }

		public void method_plot_fr(QuameRio.DrooSurface a0, double a1, double a2, double a3, double a4)
		{
			throw StandIn.NotHere("ParametricEqualizerBand.method_plot_fr");
		}
	}

	public class ParametricEqualizerDesign
	{
		public event Action<Eldelin.Client.Models.ParametricEqualizerDesign> Changed;

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public object property_bands { get; set; }
		double _gaindb;
		public double property_gain_db { get { return _gaindb; } set { _gaindb = value; NotifyChanged(); } }
		public object property_max_gain_db { get; set; }
		public object property_min_gain_db { get; set; }
		public int property_seq { get; set; }
		double _yaxismaxdb;
		public double property_y_axis_max_db { get { return _yaxismaxdb; } set { _yaxismaxdb = value; NotifyChanged(); } }
		double _yaxismindb;
		public double property_y_axis_min_db { get { return _yaxismindb; } set { _yaxismindb = value; NotifyChanged(); } }

		public void method_add_band()
		{
			throw StandIn.NotHere("ParametricEqualizerDesign.method_add_band");
		}

		public void method_plot_fr(QuameRio.DrooSurface a0, double a1, double a2, double a3, double a4)
		{
			throw StandIn.NotHere("ParametricEqualizerDesign.method_plot_fr");
		}

		public void method_remove_band(Eldelin.Client.Models.ParametricEqualizerBand a0)
		{
			throw StandIn.NotHere("ParametricEqualizerDesign.method_remove_band");
		}

		public void method_save()
		{
			throw StandIn.NotHere("ParametricEqualizerDesign.method_save");
		}

		public void method_save(bool a0)
		{
			throw StandIn.NotHere("ParametricEqualizerDesign.method_save");
		}
	}

	public class Zones
	{
		public Eldelin.Broker.Api.Zone CurrentZone { get; set; }
		public bool HasUserSelectedZone { get; set; }
	}
}
