/*
 * Implements boolean properties whose value is either a fixed bool or an equation, and tracks when
 * that value must be re-read. The helper classes connect a callback to the equation, and each
 * notification sets their dirty flag and calls Dirty on the owning host; the visibility variant
 * also queues its widget on the engine. The property structs keep the last value in _static, with
 * byte flags for set, dirty and cached, so Value can skip re-evaluation. Callers change a property
 * with Set, then poll IfDirtyDoClean, which clears the dirty state and reports whether the value
 * needs re-applying.
 */
using System;
using System.Diagnostics.Contracts;
using Zendazo.Runtime;
using Fontagoo;
using Imagoo;

namespace QuameRio
{
    /// <summary>
    /// Owns one equation subscription: the constructor connects evc, and Uninitialize or Dispose
    /// disconnects it, so a replaced helper stops receiving notifications.
    /// </summary>
    internal class EquationDirtyHelperBase<T> : IDisposable
        where T : IZendazoPropertyHost
    {
        protected readonly T _host;
        private readonly IEquation _eq;
        private bool _isdirty;

        public EquationDirtyHelperBase(T host, IEquation eq)
        {
            _host = host;
            _eq = eq;
            _eq.Connect(evc);
            _isdirty = true; // force check on next query
        }

        public void Dispose()
        {
            if (_eq != null)
                Uninitialize();
        }

        public bool IsDirty
        {
            get { return _isdirty; }
        }

        public IEquation Equation
        {
            get { return _eq; }
        }

        /// <summary>
        /// Read-and-clear: returns true once per dirty period, and a second call with no
        /// notification in between returns false.
        /// </summary>
        internal bool IfDirtyDoClean()
        {
            if (_isdirty)
            {
                _isdirty = false;
                return true;
            }

            return false;
        }

        public void Uninitialize()
        {
            _eq.Disconnect(evc);
        }

        /// <summary>
        /// Sets the flag before OnDirty, so anything the host does in response already sees the
        /// helper as dirty.
        /// </summary>
        private void evc(IEquation eq)
        {
            _isdirty = true;
            OnDirty();
        }

        protected virtual void OnDirty()
        {
            _host.Dirty();
        }

        public void ForceDirty()
        {
            _isdirty = true;
        }

        /// <summary>
        /// Merges the helper's flag with the property's byte flag: with a helper, the helper's flag
        /// decides the result and the byte is cleared anyway; without one, the byte alone decides.
        /// Example: after Set with a fixed bool the byte is 1, so the first call returns true and
        /// the second false.
        /// </summary>
        public static bool IfDirtyDoClean<U>(EquationDirtyHelperBase<U> eq, ref byte isdirty) where U : IZendazoPropertyHost
        {
            if (eq != null)
            {
                var rv = eq.IfDirtyDoClean();
                isdirty = 0;
                return rv;
            }
            else if (isdirty != 0)
            {
                isdirty = 0;
                return true;
            }
            else
                return false;
        }
    }

    /// <summary>
    /// Besides dirtying the widget, puts it on its engine's dirty-widget list on every equation
    /// change.
    /// </summary>
    internal class VisibilityEquationDirtyHelper : EquationDirtyHelperBase<Widget>
    {
        public VisibilityEquationDirtyHelper(Widget host, IEquation eq)
            : base(host, eq)
        {
        }

        protected override void OnDirty()
        {
            base.OnDirty();
            _host.LoadContext.Engine.AddDirtyWidget(_host);
        }
    }

    internal class EquationDirtyHelper : EquationDirtyHelperBase<IZendazoPropertyHost>
    {
        public EquationDirtyHelper(IZendazoPropertyHost host, IEquation eq)
            : base(host, eq)
        {
        }
    }

    /// <summary>
    /// A mutable struct, so it must be used through its field; calling Set on a copy would change
    /// only the copy. The byte fields hold 0 or 1 as booleans.
    /// </summary>
    public struct VisibilityZendazoProperty : IDisposable
    {
        private bool _static;
        private byte _isdirty;
        private byte _isset;
        private byte _iscached;
        private VisibilityEquationDirtyHelper _eq;

        public VisibilityZendazoProperty(bool defaultvalue)
        {
            _eq = null;
            _static = defaultvalue;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }

        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }

        public bool IsSet
        {
            get { return _isset != 0; }
        }

        /// <summary>
        /// Returns _static when there is no equation or the value is cached; otherwise evaluates
        /// the equation once and keeps the result until the cache is cleared.
        /// </summary>
        public bool Value
        {
            get
            {
                if (_eq == null || _iscached == 1)
                    return _static;
                _iscached = 1;
                return _static = _eq.Equation.GetBooleanValue();
            }
        }

        /// <summary>
        /// Example: the cached value is true and the equation notifies; if it still evaluates to
        /// true the call returns false because nothing changed, and if it gives false it stores
        /// false and returns true. With a fixed value, the result is whether Set ran since the last
        /// call.
        /// </summary>
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;

            if (!EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean(_eq, ref _isdirty))
                return false;
            if (_eq == null)
                return true;
            var v = _eq.Equation.GetBooleanValue();
            if (_iscached != 0 && _static == v)
                return false;

            _iscached = 1;
            _static = v;
            return true;
        }

        /// <summary>
        /// Disconnects any earlier equation first, so only the latest value drives notifications; a
        /// bool or an IEquation is accepted and anything else throws.
        /// </summary>
        public void Set(Widget host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // A null argument is treated as false.
            o = o ?? false;
            if (o is bool)
                _static = (bool)o;
            else if (o is IEquation)
                _eq = new VisibilityEquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType());
            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
            host.LoadContext.Engine.AddDirtyWidget(host);
        }
    }

    /// <summary>
    /// Uses the same caching and dirty logic as VisibilityZendazoProperty but for any host and
    /// without engine queuing, and adds ClearCache and ForceDirty.
    /// </summary>
    public struct BoolZendazoProperty : IDisposable
    {
        private bool _static;
        private byte _isdirty;
        private byte _isset;
        private byte _iscached;
        private EquationDirtyHelper _eq;

        public BoolZendazoProperty(bool defaultvalue)
        {
            _eq = null;
            _static = defaultvalue;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }

        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }

        public bool IsSet
        {
            get { return _isset != 0; }
        }

        /// <summary>
        /// Gets the bool value of this property; if the property is stored
        /// using an equation, the equation is first executed
        /// </summary>
        public bool Value
        {
            get
            {
                if (_eq == null || _iscached == 1)
                    return _static;
                _iscached = 1;
                return _static = _eq.Equation.GetBooleanValue();
            }
        }

        /// <summary>
        /// The next Value read re-evaluates the equation; a fixed value is unaffected.
        /// </summary>
        public void ClearCache()
        {
            _iscached = 0;
        }

        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;

            if (!EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean(_eq, ref _isdirty))
                return false;
            if (_eq == null)
                return true;
            var v = _eq.Equation.GetBooleanValue();
            if (_iscached != 0 && _static == v)
                return false;

            _iscached = 1;
            _static = v;
            return true;
        }

        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            o = o ?? false;
            if (o is bool)
                _static = (bool)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType());
            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }

        /// <summary>
        /// Makes the next IfDirtyDoClean return true whether or not the value changed, because the
        /// cache is dropped before the comparison; a null host skips the Dirty call.
        /// </summary>
        internal void ForceDirty(IZendazoPropertyHost host)
        {
            if (_eq != null)
                _eq.ForceDirty();
            _isdirty = 1;
            if (host != null)
                host.Dirty();
        }
    }
}
