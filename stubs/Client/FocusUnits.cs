// Stand-in for the client library (Eldelin.Client), which is not part of this program: the focus units (one filter of a focus each).
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlbumLiteFocusUnit : FocusUnit
	{
		public object Value { get; set; }
	}

	public class AlbumMainImageSizesFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Nullable<Eldelin.Broker.Api.ImageSize> a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class AlbumTypesFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Nullable<Eldelin.Broker.Api.AlbumType> a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class BitsPerSampleFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(int? a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class ChannelLayoutFocusUnit : FocusUnit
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

	public class DateFocusUnit : FocusUnit
	{
		public Eldelin.NullDate Max { get; set; }
		public Eldelin.NullDate Min { get; set; }
	}

	public class FileFormatsFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Nullable<Eldelin.Broker.Api.FileFormat> a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class GenreFocusUnit : FocusUnit
	{
	}

	public class HistoryAlbumFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Eldelin.Broker.Api.AlbumLite a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}
	}

	public class HistoryPerformerFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Eldelin.Broker.Api.PerformerLite a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}
	}

	public class HistoryTrackFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Eldelin.Broker.Api.TrackLite a0)
		{
			object v;
			return _values.TryGetValue(a0, out v) ? v : null;
		}
	}

	public class IntFocusUnit : FocusUnit
	{
		public int Value { get; set; }
	}

	public class IntRangeFocusUnit : FocusUnit
	{
		public int? Max { get; set; }
		public int? Min { get; set; }
	}

	public class LabelFocusUnit : FocusUnit
	{
	}

	public class LocationFocusUnit : FocusUnit
	{
		public object Value { get; set; }
	}

	public class PerformerLiteFocusUnit : FocusUnit
	{
		public object Value { get; set; }
	}

	public class PerformerTypesFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(Nullable<Eldelin.Broker.Api.PerformerType> a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class SampleRatesFocusUnit : FocusUnit
	{
		protected void NotifyChanged()
		{
		}

		readonly Dictionary<object, object> _values = new Dictionary<object, object>();

		public object subscript_get(int? a0)
		{
			object v;
			return _values.TryGetValue((object)a0 ?? "", out v) ? v : null;
		}
	}

	public class StringFocusUnit : FocusUnit
	{
		public string Value { get; set; }
	}

	public class TagFocusUnit : FocusUnit
	{
		public object Value { get; set; }
	}

	public class YearFocusUnit : FocusUnit
	{
		public int Max { get; set; }
		public int Min { get; set; }
	}
}
