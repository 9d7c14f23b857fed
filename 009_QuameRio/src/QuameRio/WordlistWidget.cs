/*
 * Builds a label's formatted text from a data source: the data items are put into the scope as ctx
 * one after another, the format property is evaluated for each, and non-empty results are joined
 * by the separator between an optional prefix and suffix. Sensitive items are wrapped in a region
 * named _WIDX_ plus their one-based position, so a click on that region maps back to its data
 * item. Data-source changes, prefix, suffix, data, format and separator mark the text dirty, and
 * _Update rebuilds it before the base label applies it.
 */
using System;
using System.Text;
using System.Linq;

using Fontagoo;

namespace QuameRio
{
	[ZendazoObject("wordlist", ScopeNoDepsVariables = new string[] { "ctx" })]
	public class WordlistWidget : LabelBase
	{
		String _separator = ",  ";

		[ZendazoConstructor]
		public WordlistWidget
			(
			Engine engine,
			IScope scope,
			LoadContext loadcontext
			)
			:
			base(engine, loadcontext, "wordlist")
		{
			// Text is treated as formatted so the region markup written by _LayoutText takes
			// effect, and _forceregions keeps region handling on.
			__formattedprop = true;
			_forceregions = true;

			_eqscope = scope;
		}
		
		protected override void _Dispose()
		{
			base._Dispose();
			_prefixprop.Dispose();
			_suffixprop.Dispose();
			_dataprop.Dispose();
			_sensitive.Dispose();
			_format.Dispose();
		}

		[ZendazoProperty("prefix", Type = typeof(String))]
		public object __prefixprop
		{
			set
			{
				_prefixprop.Set(this, value);
			}
		}
		
		[ZendazoProperty("suffix", Type = typeof(String))]
		public object __suffixprop
		{
			set
			{
				_suffixprop.Set(this, value);
			}
		}

		// Unlike the other properties, the separator is stored at once instead of going through a
		// dirty-tracked property.
		[ZendazoProperty("separator", Type = typeof(String))]
		public String separator
		{
			set
			{
				_separator = value;
				_textdirty = true;
				Dirty();
				RequestLayout();
			}
		}
		
		[ZendazoProperty("format", Type = typeof(String), Required = true)]
		public object _formateq
		{
			set
			{
				_format.Set(this, value);
			}
		}

		[ZendazoProperty("itemsensitivity", Type = typeof(bool))]
		public object _sensitiveeq
		{
			set
			{
				_sensitive.Set(this, value);
			}
		}

		[ZendazoProperty("data", Required = true)]
		public object _datasourceeq
		{
			set
			{
				_dataprop.Set(this, value);
			}
		}

		void evc_datachanged(System.IDataSource d)
		{
			_textdirty = true;
			Dirty();
		}
		
		protected override void _Update()
		{
			if(_prefixprop.IfDirtyDoClean())
			{
				_textdirty = true;
			}

			if(_suffixprop.IfDirtyDoClean())
			{
				_textdirty = true;
			}
			
			// The Changed handler moves from the old source to the new one, so only the current
			// source triggers rebuilds.
			if(_dataprop.IfDirtyDoClean())
			{
				if(_data != null)
				{
					_data.Changed -= evc_datachanged;
				}
			
				if(_dataprop.Value == null)
				{
					_data = null;
				}
				else
				{
					_data = _dataprop.Value;
		
					if(_data != null)
					{
						_data.Changed += evc_datachanged;
					}
				}
		
				_textdirty = true;
			}
			
			_format.ClearCache();
			if(_format.IfDirtyDoClean())
			{
				_textdirty = true;
			}
			
			if(_textdirty)
			{
				_textdirty = false;
				
				_LayoutText();
				RequestLayout();
			}
			
			// The base update runs last, so the text set by _LayoutText is applied in this same
			// pass.
			base._Update();
		}
		
		protected override bool NeedsHitTest
		{
			get
			{
				return true;
			}
		}
		
		void _LayoutText()
		{
			if(_data == null)
			{
				property_text = "";
				return;
			}
			
			StringBuilder text = new StringBuilder();
			
			if(_prefixprop.Value != null)
			{
				text.Append(_prefixprop.Value);
			}
			
			bool first = true;
			
			// ctx is rebound and both caches cleared for every item, so format and itemsensitivity
			// are evaluated per item; e.g. items A and B with the default separator give
			// [r:_WIDX_1]A[/],  [r:_WIDX_2]B[/].
			for(int i = 0;i < _data.Count;i++)
			{
				_eqscope.Set("ctx", _data[i]);
				
				_format.ClearCache();
				_sensitive.ClearCache();
				
				String t  = TextUtils.TrimText(_format.Value);
				// Without itemsensitivity every item is sensitive.
				bool   ss = _sensitive.IsSet ? _sensitive.Value : true;
				
				// Empty results add no separator but keep their index, so the numbers stay aligned
				// with _data.
				if(t == "")
				{
					continue;
				}
				
				if(!first)
				{
					text.Append(_separator);
				}
				
				first = false;
				
				if(ss)
				{
					text.AppendFormat("[r:_WIDX_{0}]", i + 1);
				}
				
				text.Append(TextUtils.TrimText(_format.Value));
				
				if(ss)
				{
					text.Append("[/]");
				}
			}
			
			if(_suffixprop.Value != null)
			{
				text.Append(_suffixprop.Value);
			}
			
			property_text = text.ToString();
		}
		
		protected override void OnClickArgs(IScope s, TouchDoneEvent ev)
		{
			// The base arguments are replaced when a _WIDX_ region was hit; otherwise they stay
			// and the event is unblocked.
			base.OnClickArgs(s, ev);
			
			FontRegion r = FindRegion(ev.Hits.GetHit(this));
			int x;
			int y;

			GetRealLocation(out x, out y);
			
			if(r != null && r.Name.StartsWith("_WIDX_"))
			{
				// The one-based index follows the six-character prefix, so _WIDX_3 maps to
				// _data[2]; an index out of range gives arguments with null data.
				int i = System.Convert.ToInt32(r.Name.Substring(6)) - 1;
				
				if(i >= _data.Count || i < 0)
				{
					s.Set
					(
						"args",
						new wordlistclickeventargs
						(
						ev, 
						this, 
						ev.Shifted, 
						ev.X - x, 
						ev.Y - y,
						null,
						r
						)
					);	
				}
				else
				{
					s.Set
					(
						"args",
						new wordlistclickeventargs
						(
						ev, 
						this, 
						ev.Shifted, 
						ev.X - x, 
						ev.Y - y,
						_data[i],
						r
						)
					);	
				}
			}
			else
			{
				ev.Block = false;
			}
		}
	
		public class wordlistclickeventargs : clickeventargs
		{
			object       _data;
			FontRegion   _region;
		
			public wordlistclickeventargs(UIEvent ev, Widget self, bool shifted, int x, int y, object data, FontRegion region) : base(ev, self, shifted, x, y)
			{
				_data   = data;
				_region = region;
			}
			
			public object property_data
			{
				get
				{ 
					return _data; 
				}
			}
			
			public string property_region
			{
				get
				{
					if(_region == null)
					{
						return null;
					}
					
					return _region.Name; 
				}
			}
		}
		
		IScope _eqscope;
		
		StringZendazoProperty _prefixprop;
		StringZendazoProperty _suffixprop;
		StringZendazoProperty _format;
		BoolZendazoProperty   _sensitive;
		
		bool _textdirty;
		
		System.IDataSource _data;
		
		DataSourceZendazoProperty _dataprop;
	}
}
