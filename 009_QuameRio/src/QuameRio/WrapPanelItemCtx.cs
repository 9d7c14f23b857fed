/*
 * Per-item script context for a WrapPanel template instance, carrying the item's data, its data
 * index, a separate display index and a back-reference to the panel. Each setter notifies the
 * ZendazoContext only when the value actually changes, and clicks are forwarded to the panel as
 * either single or shift-range selection.
 */
using System;

using Zendazo;
using Base;

namespace QuameRio
{
    #region Script Objects
    public class WrapPanelItemCtx : ScriptObject
    {
        public class DisplayProperties
        {
            private WrapPanelItemCtx _ctx;

            private int _idx;

            public DisplayProperties(WrapPanelItemCtx ctx)
            {
                _ctx = ctx;
            }

            /// <summary>
            /// Display position, kept apart from the data Index; change notification uses the
            /// DisplayProperties object itself as the changed source.
            /// </summary>
            public int Index
            {
                get { return _idx; }
                set
                {
                    if (_idx == value)
                    {
                        return;
                    }
                    _idx = value;
                    _ctx.ZendazoContext.NotifyChanged(this);
                }
            }

            public int property_index
            {
                get { return _idx; }
            }
        }

        private ZendazoContext _sc;
        private WrapPanel _parent;
        private int _idx;
        private object _data;

        public WrapPanelItemCtx(ZendazoContext sc, int index, WrapPanel parent)
        {
            this._parent = parent;
            this._sc = sc;
            this._idx = index;
            this.Display = new DisplayProperties(this);
        }

        public ZendazoContext ZendazoContext { get { return this._sc; } }

        public WrapPanel property_parent { get { return this._parent; } }

        public int property_index { get { return this._idx; } }
        public int Index
        {
            get { return this._idx; }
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

        public DisplayProperties property_display { get { return Display; } }

        public DisplayProperties Display { get; private set; }

        public object property_data { get { return this._data; } }

        /// <summary>
        /// ReferenceOrPrimitiveEquals skips notification when the same object or an equal primitive
        /// is assigned again, such as the same element being rebound during a refresh.
        /// </summary>
        public object Data
        {
            get { return this._data; }
            set
            {
                if (ZendazoDataObject.ReferenceOrPrimitiveEquals(this._data, value))
                {
                    return;
                }
                this._data = value;
                _sc.NotifyChanged(this);
            }
        }

        /// <summary>
        /// With Shift held, selection extends from the last clicked object through the panel;
        /// otherwise only this item's data is toggled. type is passed through unchanged.
        /// </summary>
        public void method_selection_clicked(Selection selection, [Named("type", DefaultValue = null)]string type = null)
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
    #endregion
}
