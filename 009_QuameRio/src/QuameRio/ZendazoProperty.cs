/*
 * Holds one typed property whose value is either fixed or the live result of an IEquation. There
 * is one struct per value type, and all follow the same pattern. Set stores a plain value in
 * _static, or wraps an equation in an EquationDirtyHelper tied to the host; it then marks the
 * property set and dirty and calls host.Dirty(). Value returns _static when there is no equation;
 * otherwise it evaluates the equation once and keeps the result in _static until the cache flag is
 * cleared. IfDirtyDoClean asks the shared EquationDirtyHelperBase routine whether anything is
 * pending, re-evaluates, and returns true only when the value should be treated as changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zendazo;
using Zendazo.Runtime;
using LevelDb;

namespace QuameRio
{
    #region DoubleZendazoProperty
    /// <summary>
    /// Value, Set and IfDirtyDoClean all write to this struct's own fields, so they must be called
    /// on the stored variable itself. Called through a copy or a readonly field, the cache and
    /// flags change only on the copy.
    /// </summary>
    public struct DoubleZendazoProperty : IDisposable
    {
        /// <summary>
        /// Wraps the equation; null means the property holds a plain value in _static.
        /// </summary>
        EquationDirtyHelper _eq;
        /// <summary>
        /// Either the fixed value or, when an equation is present, the last result read from it.
        /// </summary>
        double _static;
        /// <summary>
        /// Nonzero after Set or ForceDirty; it is passed by reference to the shared dirty check,
        /// which decides what becomes of it.
        /// </summary>
        byte _isdirty;
        /// <summary>
        /// Becomes 1 on the first Set and stays so; only IsSet reads it.
        /// </summary>
        byte _isset;
        /// <summary>
        /// 1 when _static holds the equation's current result; it is ignored while _eq is null.
        /// </summary>
        byte _iscached;
        /// <summary>
        /// The default goes to _static with all flags clear, so Value already returns the default
        /// while IsSet is still false.
        /// </summary>
        public DoubleZendazoProperty(double defaultvalue)
        {
            _eq = null;
            _static = defaultvalue;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        /// <summary>
        /// Disposes only the equation helper; a plain value needs no cleanup.
        /// </summary>
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        /// <summary>
        /// With an equation, the first read after the cache is cleared calls GetNumberValue and
        /// stores the result; later reads return that stored number without evaluating again.
        /// </summary>
        public double Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return _static = _eq.Equation.GetNumberValue();
            }
        }
        /// <summary>
        /// Forces the next Value read to re-evaluate the equation; a plain value is returned from
        /// _static regardless.
        /// </summary>
        public void ClearCache()
        {
            _iscached = 0;
        }
        public bool IfDirtyDoClean()
        {
            // A pending dirty mark drops the cache so the comparison below cannot treat a stale
            // number as current. For example, right after Set with an equation _iscached is 0, so
            // the new result is stored and true is returned even if it matches the old one.
            if (_isdirty != 0)
                _iscached = 0;
            // When the shared routine returns false there is nothing to update, and the cached
            // value is left as it is.
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            // A plain value has nothing to evaluate, so passing the shared check alone counts as a
            // change.
            if (_eq == null)
                return true;
            double newvalue = _eq.Equation.GetNumberValue();
            // A result equal to the cached one means no visible change: cached 4.0 and a new
            // result of 4.0 returns false. A NaN result never compares equal, so it reports a
            // change on every pass.
            if (_iscached != 0 && _static == newvalue)
                return false;

            _iscached = 1;
            _static = newvalue;
            return true;
        }
        /// <summary>
        /// Accepts a double, an int (widened, so 3 becomes 3.0), an IEquation, or null, which is
        /// read as 0.0.
        /// </summary>
        public void Set(IZendazoPropertyHost host, object o)
        {            
            // The previous equation is uninitialized and dropped before the new value is checked.
            // A rejected value therefore still leaves _eq null, with the earlier _static in place.
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }

            o = o ?? 0d;
            if (o is double)
                _static = (double)o;
            else if (o is int)
                _static = (int)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            // The flags are reset together so the next IfDirtyDoClean re-evaluates and reports a
            // change. host must be non-null because Dirty is called on it unconditionally.
            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
        /// <summary>
        /// Marks the property dirty without changing its value, and also forces the equation helper
        /// when there is one. Unlike Set it accepts a null host, in which case it only sets the
        /// local flag.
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
    #endregion
    #region IntZendazoProperty
    /// <summary>
    /// Same pattern as DoubleZendazoProperty but for int. Equation results are numbers truncated
    /// toward zero by the int cast, so 2.9 becomes 2 and -2.9 becomes -2.
    /// </summary>
    public struct IntZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        int _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public IntZendazoProperty(int defaultvalue)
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
        public bool IsSet { get { return _isset != 0; } }
        public int Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = (int)_eq.Equation.GetNumberValue());
            }
        }
        /// <summary>
        /// True while an equation supplies the value, false for a plain int.
        /// </summary>
        public bool IsEquation { get { return _eq != null; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            // The comparison happens after truncation, so a result moving from 3.2 to 3.7 gives 3
            // both times and returns false.
            int newvalue = (int)_eq.Equation.GetNumberValue();
            if (_iscached != 0 && _static == newvalue)
                return false;
            _iscached = 1;
            _static = newvalue;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }

            // Null is read as 0, and a double is truncated like equation results, so 7.9 is stored
            // as 7.
            o = o ?? 0;
            if (o is int)
                _static = (int)o;
            else if (o is double)
                _static = (int)(double)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
        internal void ForceDirty(IZendazoPropertyHost host)
        {
            if (_eq != null)
                _eq.ForceDirty();
            _isdirty = 1;

            if (host != null)
                host.Dirty();
        }
    }
    #endregion
    #region PointZendazoProperty
    /// <summary>
    /// Point-valued variant: the equation must yield a ZendazoTuple, which NullPoint.ParsePoint
    /// turns into a Point. It has no ClearCache or ForceDirty, and adds Unset.
    /// </summary>
    public struct PointZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        Point _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public PointZendazoProperty(Point defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }

        public Point Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                // The equation's object result is cast straight to ZendazoTuple, so a result of
                // another type makes the cast throw here.
                return _static = NullPoint.ParsePoint((ZendazoTuple)_eq.Equation.GetObjectValue());
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            Point newpt = NullPoint.ParsePoint((ZendazoTuple)_eq.Equation.GetObjectValue());
            // Uses the Point == operator; an equal point leaves the cached value in place and
            // returns false.
            if (_iscached != 0 && _static == newpt)
                return false;
            _iscached = 1;
            _static = newpt;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Null becomes default(Point); apart from that, only a Point or an IEquation is
            // accepted.
            o = o ?? default(Point);
            if (o is Point)
                _static = (Point)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
        /// <summary>
        /// Clears only the IsSet flag. The stored value, any equation and the dirty state stay as
        /// they are, and the host is not notified.
        /// </summary>
        public void Unset()
        {
            _isset = 0;
        }
    }
    #endregion
    #region SizeZendazoProperty
    /// <summary>
    /// Size variant, parsed from a ZendazoTuple through NullSize.ParseSize. Like the numeric
    /// structs it keeps ClearCache, IsEquation and ForceDirty.
    /// </summary>
    public struct SizeZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        Size _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public SizeZendazoProperty(Size defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }

        public Size Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return ( _static = NullSize.ParseSize((ZendazoTuple)_eq.Equation.GetObjectValue()));
            }
        }
        public bool IsEquation { get { return _eq != null; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            Size newsize = NullSize.ParseSize((ZendazoTuple)_eq.Equation.GetObjectValue());
            // Equal sizes by the Size == operator leave the cache untouched and return false.
            if (_iscached != 0 && _static == newsize)
                return false;
            _iscached = 1;
            _static = newsize;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Null becomes default(Size); a NullSize or any type other than Size and IEquation is
            // rejected.
            o = o ?? default(Size);
            if (o is Size)
                _static = (Size)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
        internal void ForceDirty(IZendazoPropertyHost host)
        {
            if (_eq != null)
                _eq.ForceDirty();
            _isdirty = 1;

            if (host != null)
                host.Dirty();
        }
    }
    #endregion
    #region StringZendazoProperty
    /// <summary>
    /// String variant: equations are read through GetStringValue, and null is a valid stored value.
    /// </summary>
    public struct StringZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        string _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public StringZendazoProperty(string defaultvalue)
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
        public bool IsSet { get { return _isset != 0; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public string Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = _eq.Equation.GetStringValue());
            }
        }
        
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;

            string newval = _eq.Equation.GetStringValue();
            // String == compares contents, so an equation that returns a new string with the same
            // characters reports no change.
            if (_iscached != 0 && _static == newval)
                return false;

            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // There is no null coalescing here; a null argument reaches its own branch and stores
            // null rather than a default text.
            if (o is string)
                _static = (string)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o == null)
                _static = null;
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
    #region PaddingZendazoProperty
    /// <summary>
    /// Padding variant: each evaluation passes the equation's tuple to the Padding constructor.
    /// </summary>
    public struct PaddingZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        Padding _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public PaddingZendazoProperty(Padding defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public Padding Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = new Padding((ZendazoTuple)_eq.Equation.GetObjectValue()));
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;

            Padding newval = new Padding((ZendazoTuple)_eq.Equation.GetObjectValue());
            // The freshly built Padding is compared with the cached one through Padding's ==
            // operator.
            if (_iscached != 0 && _static == newval)
                return false;
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Null becomes default(Padding).
            o = o ?? default(Padding);
            if (o is Padding)
                _static = (Padding)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
    #region NullSizeZendazoProperty
    /// <summary>
    /// NullSize variant: equation tuples go through NullSize.ParseNullSize.
    /// </summary>
    public struct NullSizeZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        NullSize _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public NullSizeZendazoProperty(NullSize defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public NullSize Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = NullSize.ParseNullSize((ZendazoTuple)_eq.Equation.GetObjectValue()));
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            NullSize newval = NullSize.ParseNullSize((ZendazoTuple)_eq.Equation.GetObjectValue());
            if (_iscached != 0 && _static == newval)
                return false;
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Null maps to NullSize.Null rather than to default(NullSize).
            if (o is NullSize)
                _static = (NullSize)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o == null)
                _static = NullSize.Null;
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion

    #region LayoutSizeZendazoProperty
    /// <summary>
    /// LayoutSize variant whose parsing takes two extra ints fixed at construction. Every parse,
    /// whether from a constant or an equation, passes the same _nv1 and _nv2.
    /// </summary>
    public struct LayoutSizeZendazoProperty : IDisposable
    {
        /// <summary>
        /// First of the two ints handed to every LayoutSize.ParseLayoutSize call; with _nv2 it is
        /// set only by the constructor.
        /// </summary>
        int _nv1;
        int _nv2;
        EquationDirtyHelper _eq;
        LayoutSize _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        /// <summary>
        /// The initial value is parsed from a null tuple with the two ints, so the default depends
        /// only on nv1, nv2 and ParseLayoutSize.
        /// </summary>
        public LayoutSizeZendazoProperty(int nv1, int nv2)
        {
            _eq = null;
            _nv1 = nv1;
            _nv2 = nv2;
            _static = LayoutSize.ParseLayoutSize((ZendazoTuple)null, _nv1, _nv2);
            _isdirty = _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }

        public bool IsSet { get { return _isset != 0; } }
        
        public LayoutSize Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = LayoutSize.ParseLayoutSize((ZendazoTuple)_eq.Equation.GetObjectValue(), _nv1, _nv2));
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            LayoutSize newval = LayoutSize.ParseLayoutSize((ZendazoTuple)_eq.Equation.GetObjectValue(), _nv1, _nv2);
            if (_iscached != 0 && _static == newval)
                return false;
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            //Make sure to take the previous values passed for nv1 and nv2
            o = o ?? default(NullSize);
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Only a NullSize (including null after the coalescing above) or an IEquation is
            // accepted. A LayoutSize passed directly reaches the final branch and throws.
            if (o is NullSize)
                _static = LayoutSize.ParseLayoutSize((NullSize)o, _nv1, _nv2);
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
    #region IconZendazoProperty
    /// <summary>
    /// Icon variant whose equation yields a name string, resolved to an Icon through the
    /// LoadContext of the host given to the constructor.
    /// </summary>
    public struct IconZendazoProperty : IDisposable
    {
        /// <summary>
        /// Host kept from construction. Value and IfDirtyDoClean use its LoadContext, while Set
        /// uses the host passed to it for the helper and the Dirty call.
        /// </summary>
        IZendazoPropertyHost _host;
        EquationDirtyHelper _eq;
        Icon _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        /// <summary>
        /// Starts with a null icon and the flags clear.
        /// </summary>
        public IconZendazoProperty(IZendazoPropertyHost w)
        {
            _host = w;
            _eq = null;
            _static = null;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public IconZendazoProperty(IZendazoPropertyHost w, Icon defval)
        {
            _host = w;
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }

        public Icon Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                return (_static = _host.LoadContext.GetIcon(_eq.Equation.GetStringValue()));
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            Icon curr = _host.LoadContext.GetIcon(_eq.Equation.GetStringValue());
            // The object casts make this a reference check, so the property counts as unchanged
            // only when GetIcon returns the very same Icon instance.
            if (_iscached != 0 && (object)_static == (object)curr)
                return false;
            _iscached = 1;
            _static = curr;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // Only an Icon, an IEquation or null is accepted; null stores no icon.
            if (o is Icon)
                _static = (Icon)o;
            else if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o == null)
                _static = null;
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());
            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
    #region ReferenceObjectZendazoProperty
    /// <summary>
    /// Generic variant for reference types: an equation's object result is cast to T, and change is
    /// judged by reference identity.
    /// </summary>
    public struct ReferenceObjectZendazoProperty<T> : IDisposable where T : class
    {
        EquationDirtyHelper _eq;
        T _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public ReferenceObjectZendazoProperty(T defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public T Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                // A failed cast is turned into an exception naming the result's runtime type and
                // T; the equation is evaluated again to get that type. A null result casts to null
                // without error.
                try
                {
                    return (_static = (T)_eq.Equation.GetObjectValue());
                }
                catch
                {
                    throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to type {1}", _eq.Equation.GetObjectValue().GetType(), typeof(T)));
                }
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;

            T newval;
            try
            {
                newval = (T)_eq.Equation.GetObjectValue();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to type {1}", _eq.Equation.GetObjectValue().GetType(), typeof(T)), ex);
            }
            // The comparison through object is a reference check, so an equal but distinct
            // instance counts as a change.
            if (_iscached != 0 && _static == (object)newval)
                return false;
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // The IEquation test comes first, so a T that also implements IEquation is stored as
            // an equation, not as a constant.
            if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o is T)
                _static = (T)o;
            else if (o == null)
                _static = (T)((object)null);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
    #region DataSourceZendazoProperty
    /// <summary>
    /// Variant that keeps an IDataSource. Other enumerables, whether given to the constructor, to
    /// Set or returned by an equation, are copied into a new ListDataSource&lt;object&gt; by
    /// Convert.
    /// </summary>
    public struct DataSourceZendazoProperty : IDisposable
    {
        EquationDirtyHelper _eq;
        IDataSource _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public DataSourceZendazoProperty(IDataSource defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        /// <summary>
        /// The enumerable is converted at once; a null argument leaves no data source.
        /// </summary>
        public DataSourceZendazoProperty(IEnumerable defval)
        {
            _eq = null;
            _static = Convert(defval);
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public IDataSource Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                try
                {

                    return (_static = Convert(_eq.Equation.GetObjectValue()));
                }
                catch
                {
                    throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to IDataSource", _eq.Equation.GetObjectValue().GetType()));
                }
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;

            IDataSource curr;
            try
            {
                curr = Convert(_eq.Equation.GetObjectValue());
            }
            catch(Exception ex)
            {
                throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to IDataSource", _eq.Equation.GetObjectValue().GetType()), ex);
            }
            // Reference comparison: a result that already is an IDataSource can match the cached
            // one. An enumerable is copied into a new list on every pass, so it always reports a
            // change.
            if (_iscached != 0 && _static == curr)
                return false;
            _iscached = 1;
            _static = curr;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // IDataSource and IEnumerable values both go through Convert. Because string
            // implements IEnumerable, a string such as "ab" becomes a list with the items 'a' and
            // 'b'.
            if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o is IDataSource || o is IEnumerable)
                _static = Convert(o);
            else if (o == null)
                _static = null;
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
        /// <summary>
        /// Null gives null, and an IDataSource is returned as is. Any other IEnumerable is
        /// enumerated once, with its items added in order to a fresh ListDataSource&lt;object&gt;
        /// between Freeze and Thaw. Anything else throws.
        /// </summary>
        static IDataSource Convert(object o)
        {
            if (o == null)
                return null;
            if (o is IDataSource)
                return (IDataSource)o;
            else if (o is IEnumerable)
            {
                ListDataSource<object> lds = new ListDataSource<object>();
                lds.Freeze();
                foreach (object aobj in (IEnumerable)o)
                    lds.Add(aobj);
                lds.Thaw();
                return lds;
            }
            else
                throw new Exception(String.Format("Failed to convert type {0} to IDataSource", o.GetType()));
        }
        internal void ForceDirty(IZendazoPropertyHost host)
        {
            if (_eq != null)
                _eq.ForceDirty();
            _isdirty = 1;

            if (host != null)
                host.Dirty();
        }
    }
    #endregion

    #region DirtyObjectZendazoProperty
    
    /// <summary>
    /// Generic variant like ReferenceObjectZendazoProperty but without a change check. Once the
    /// shared dirty check passes, it stores the equation's result and reports a change even when
    /// the same instance comes back.
    /// </summary>
    public struct DirtyObjectZendazoProperty<T> : IDisposable where T : class
    {
        EquationDirtyHelper _eq;
        T _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public DirtyObjectZendazoProperty(T defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public void ClearCache()
        {
            _iscached = 0;
        }
        public T Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                try
                {
                    return (_static = (T)_eq.Equation.GetObjectValue());
                }
                catch
                {
                    throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to type {1}", _eq.Equation.GetObjectValue().GetType(), typeof(T)));
                }
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;

            T newval;
            try
            {
                newval = (T)_eq.Equation.GetObjectValue();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Failed to convert the value of this equation ({0}) to type {1}", _eq.Equation.GetObjectValue().GetType(), typeof(T)), ex);
            }
            // Nothing is compared with the cached value, so every pass through the shared check
            // with an equation returns true.
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o is T)
                _static = (T)o;
            else if (o == null)
                _static = (T)((object)null);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion

    #region ValueObjectZendazoProperty

    /// <summary>
    /// Generic variant that judges change with Equals instead of reference identity.
    /// </summary>
    public struct ValueObjectZendazoProperty<T> : IDisposable where T : class
    {
        EquationDirtyHelper _eq;
        T _static;
        byte _isdirty;
        byte _isset;
        byte _iscached;
        public ValueObjectZendazoProperty(T defval)
        {
            _eq = null;
            _static = defval;
            _isdirty = 0;
            _isset = 0;
            _iscached = 0;
        }
        public void Dispose()
        {
            if (_eq != null)
                _eq.Dispose();
        }
        public bool IsSet { get { return _isset != 0; } }
        public T Value
        {
            get
            {
                if (_eq == null)
                    return _static;
                if (_iscached == 1)
                    return _static;
                _iscached = 1;
                // There is no try/catch here, so a result that is not a T surfaces as the cast's
                // own exception.
                return (_static = (T)_eq.Equation.GetObjectValue());
            }
        }
        public bool IfDirtyDoClean()
        {
            if (_isdirty != 0)
                _iscached = 0;
            if (EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(_eq, ref _isdirty) == false)
                return false;
            if (_eq == null)
                return true;
            T newval = (T)_eq.Equation.GetObjectValue();
            // Only a cached value is compared. Two nulls, or a non-null cached value whose Equals
            // accepts the new one, count as unchanged; a null cached value followed by a non-null
            // result counts as a change.
            if (_iscached != 0)
            {
                if (_static == null && newval == null)
                    return false;
                if (_static != null && _static.Equals(newval))
                    return false;
            }
            _iscached = 1;
            _static = newval;
            return true;
        }
        public void Set(IZendazoPropertyHost host, object o)
        {
            if (_eq != null)
            {
                _eq.Uninitialize();
                _eq = null;
            }
            // As in the other generic variants, the IEquation test precedes the T test, and null
            // stores a null T.
            if (o is IEquation)
                _eq = new EquationDirtyHelper(host, (IEquation)o);
            else if (o is T)
                _static = (T)o;
            else if (o == null)
                _static = (T)((object)null);
            else
                throw new Exception("object passed is invalid: " + o.GetType().ToString());

            _isset = _isdirty = 1;
            _iscached = 0;
            host.Dirty();
        }
    }
    #endregion
}
