/*
 * Provides the per-cell scripting context and the cell-template holder used by VBricksWidget. Each
 * context keeps its parent widget, a position index and a data item, and reports to the
 * ZendazoContext only when the index or data actually changes. A click on a cell goes to the
 * parent's range handler while Shift is held and to its single-item handler otherwise.
 * VBricksCellTemplateInstance keeps the scope created for a cell template together with the single
 * widget it produces.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuameRio
{
	public class VBricksChildProperties
	{
		public Widget widget;
		public VBricksCellItemCtx ctx;
		public IScope scope;
	}

	public class VBricksCellItemCtx : ScriptObject
	{
		private ZendazoContext _sc;
		private VBricksWidget _parent;
		private int _idx;
		private object _data;

		public VBricksCellItemCtx(ZendazoContext sc, int index, VBricksWidget parent)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}

		public VBricksWidget property_parent { get { return _parent; } }
		public int property_index { get { return _idx; } }

		public int Index
		{
			get { return _idx; }
			set
			{
				// Setting the same index again returns early, so no change notification is sent.
				if (_idx == value)
				{
					return;
				}

				_idx = value;
				_sc.NotifyChanged(this);
			}
		}

		public object property_data { get { return _data; } }

		public object Data
		{
			get { return _data; }
			set
			{
				// Equal values skip the notification, so re-binding a cell to the item it already
				// shows costs nothing.
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value))
				{
					return;
				}

				_data = value;
				_sc.NotifyChanged(this);
			}
		}

		public void method_selection_clicked(Selection selection, [Named("type", DefaultValue = null)] string type = null)
		{
			// The item passed on is this cell's current Data, not its index.
			if (_parent.Engine.IsShiftPressed)
			{
				_parent.SelectionClickRange(selection, _data, type);
				return;
			}
			_parent.SelectionClick(selection, _data, type);
		}
	}

	[ZendazoObject(ScopeVariables = new string[] { "ctx" }, ScopingBehavior = ScopingBehavior.ChildScope)]
	public class VBricksCellTemplateInstance
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructorAttribute]
		public VBricksCellTemplateInstance(IScope scope)
		{
			Scope = scope;
		}

		[ZendazoChildObject(Count = ChildCount.ZeroOrOne)]
		public void AddChild(Widget w)
		{
			this.Widget = w;
		}
	}
}
