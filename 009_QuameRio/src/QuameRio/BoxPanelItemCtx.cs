/*
 * Gives a BoxPanel item a script-visible context: its index, a separately tracked display index
 * and an attached data value. The Index and Data setters, and the nested DisplayProperties.Index
 * setter, ignore writes of an equal value and report real changes through the ZendazoContext's
 * NotifyChanged. Item clicks are routed back to the owning BoxPanel, as a range selection while
 * the engine reports Shift held and as a single selection otherwise. BoxPanelItemTemplateInstance
 * holds what a template produced: its scope, at most one child Widget and that child's margin,
 * gravity and size.
 */
using System;

namespace QuameRio
{
	public class BoxPanelItemCtx : ScriptObject
	{
		public BoxPanelItemCtx(ZendazoContext sc, int index, BoxPanel parent)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
			// Display is created here and its setter is private, so property_display never returns
			// null; its index starts at zero, apart from _idx.
			Display = new DisplayProperties(this);
		}

		public ZendazoContext ZendazoContext
		{
			get { return _sc; }
		}

		public BoxPanel property_parent
		{
			get { return _parent; }
		}

		public int property_index
		{
			get { return _idx; }
		}

		public int Index
		{
			get
			{
				return _idx;
			}
			set
			{
				if (_idx == value)
				{
					return;
				}
				_idx = value;
				_sc.NotifyChanged(this);
			}
		}

		public DisplayProperties property_display
		{
			get { return Display; }
		}

		public DisplayProperties Display
		{
			get;
			private set;
		}

		public object property_data
		{
			get { return _data; }
		}

		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				// A value equal by ZendazoDataObject.ReferenceOrPrimitiveEquals leaves the field
				// as it is and sends no notification.
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value))
				{
					return;
				}

				_data = value;
				_sc.NotifyChanged(this);
			}
		}

		public void method_selection_clicked(
            Selection selection, 
            [Named("type", DefaultValue = null)] string type = null)
		{
			// The item's own _data is passed as the clicked value, so the panel receives whatever
			// was last stored through Data.
			if (_parent.Engine.IsShiftPressed)
			{
                _parent.SelectionClickRange(selection, _data, type);

            }
			else
			{
                _parent.SelectionClick(selection, _data, type);
            }
		}

        public class DisplayProperties
		{
			BoxPanelItemCtx _ctx;

			public DisplayProperties(BoxPanelItemCtx ctx)
			{
				_ctx = ctx;
			}

			int _idx;

			public int Index
			{
				get
				{
					return _idx;
				}
				set
				{
					if (_idx == value)
					{
						return;
					}
					_idx = value;
					// The notification names the DisplayProperties object itself, not the owning
					// context.
					_ctx.ZendazoContext.NotifyChanged(this);
				}
			}

			public int property_index
			{
				get { return _idx; }
			}
		}

		ZendazoContext _sc;
		BoxPanel _parent;
		int _idx;
		object _data;

	}
        /**
     * This object is used as a template for each item. It can
     * create a `Widget` (can be null) and the present an `IScope`. You will need
     * to hope and pray that `Widget` ends up in the scope--there is no way
     * to create that in the scope.
     */
	[ZendazoObject(ScopeVariables=new string[] { "ctx" }, ScopingBehavior=ScopingBehavior.Root)]
	public class BoxPanelItemTemplateInstance
	{
        public Widget Widget;

        public IScope Scope;

		public BoxPanelItemCtx ctx; // Set by BoxPanel

		public object Margin;
		public object Gravity;
		public object Size;

		[ZendazoConstructor]
		public BoxPanelItemTemplateInstance(IScope scope)
		{
			Scope = scope;
		}

        [ZendazoChildObject(Count = ChildCount.ZeroOrOne)]
        public void AddChild(
            Widget c, 
            [ZendazoChildProperty("margin", Type = typeof(Padding))] object margin, 
            [ZendazoChildProperty("gravity", Type = typeof(String))] object gravity, 
            [ZendazoChildProperty("size", Type = typeof(NullSize))] object size
            )
        {
			// The child's self node is ensured before the child is stored as the template's
			// Widget.
			c.EnsureSelfNode();
			this.Widget = c;
			this.Margin = margin;
			this.Gravity = gravity;
			this.Size = size;
        }
	}
}
