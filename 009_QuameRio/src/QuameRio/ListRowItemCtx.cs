/*
 * Gives each list row a script object that holds the row's index and data item, and binds a row
 * template's single widget to its scope. The Index and Data setters call NotifyChanged on the
 * shared ZendazoContext only when the value really changes. A row's selection click goes to the
 * owning ListWidget: it extends a range while Shift is held and toggles a single item otherwise.
 */
using System;
using Zendazo;

namespace QuameRio
{
	public class ListChildProperties
	{
		public ListRowItemCtx ctx;
		public DrawNode sepnode;
		public Widget widget;
		public IScope scope;
	}

	public class ListRowItemCtx : ScriptObject
	{
		ZendazoContext _sc;
		ListWidget _parent;
		int _idx;
		object _data;

		public ListRowItemCtx(
			ZendazoContext sc,
			int index,
			ListWidget parent
			)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}

		public ZendazoContext ZendazoContext { 
			get { return _sc; }
		}

		public ListWidget property_parent
		{
			get { return _parent; }
		}

		public int property_index
		{
			get { return _idx; }
		}

		public int Index
		{
			get { return _idx; }
			set { 
		
				if (_idx == value) 
				{
					return;
				}
				_idx = value;
				_sc.NotifyChanged(this);
			}
		}

		public object property_data
		{
			get { return _data; }
		}

		public object Data
		{
			get { return _data; }
			set { 
		
				// Equal references or equal primitive values count as no change, so resetting the
				// same item sends no notification.
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value)) 
				{
					return;
				}
				_data = value;
				_sc.NotifyChanged(this);
			}
		}

		/// <summary>
		/// Passes this row's data item, not its index, so the parent finds and converts the object
		/// itself.
		/// </summary>
		public void method_selection_clicked (
			Selection selection,
			[Named("type", DefaultValue=null)] string type = null
			)
		{
			if (_parent.Engine.IsShiftPressed)
			{
				_parent.SelectionClickRange(selection, _data, type);
			}
			else 
			{
				_parent.SelectionClick(selection, _data, type);
			}
		}
	}

	[ZendazoObject(ScopeVariables = new []{"ctx"}, ScopingBehavior = ScopingBehavior.ScopeOnly)]
	public class ListRowTemplateInstance
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructor]
		public ListRowTemplateInstance (
			IScope scope
			)
		{
			Scope = scope;
		}

		[ZendazoChildObject(Count=ChildCount.One)]
		public void AddChild (
			Widget w
			)
		{
			Widget = w;
		}
	}
}
