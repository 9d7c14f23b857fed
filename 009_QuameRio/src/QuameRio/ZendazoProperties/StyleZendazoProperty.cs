/*
 * Resolves a widget's style name, given as a string or an equation, into a StyleLookup through
 * Style.GetStyles for the widget and widget type it was built with. Set with a string or null
 * resolves the lookup at once, while an equation is evaluated only by Value or IfDirtyDoClean, and
 * IfDirtyDoClean refreshes the lookup when the name changes. ForceDirty and ClearCache make the
 * next check or read recompute.
 */
namespace QuameRio {
  public struct StyleZendazoProperty : System.IDisposable {
    public StyleZendazoProperty(Widget w, string widgettype, string defaultvalue) {
      this._w = w;
      this._eq = null;
      this._static = defaultvalue;
      this._widgettype = widgettype;
      // Starts dirty, unlike the gravity properties, so the first IfDirtyDoClean clears the cached
      // flag.
      this._isdirty = 1;
      this._isset = 0;
      this._iscached = 0;
      this._cache = null;
    }

    public void Dispose() {
      if (this._eq != null) {
        this._eq.Dispose();
      }
    }

    public bool IsSet {
      get {
        return this._isset != 0;
      }
    }

    public void ClearCache() {
      this._iscached = 0;
    }

    public StyleLookup Value {
      get {
        // With no equation an existing lookup is returned even after ClearCache, so ClearCache
        // forces a new lookup only when there is an equation or no lookup yet.
        if ((this._eq == null && this._cache != null) || this._iscached == 1) {
          return this._cache;
        }
        this._iscached = 1;
        if (this._eq != null) {
          this._static = this._eq.Equation.GetStringValue();
        }
        return this._cache = Style.GetStyles(this._w, this._widgettype, this._static, null, true);
      }
    }

    public bool IfDirtyDoClean() {
      if (this._isdirty != 0) {
        this._iscached = 0;
      }
      if (!EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(this._eq, ref this._isdirty)) {
        return false;
      }
      if (this._eq == null) {
        return true;
      }
      string val = this._eq.Equation.GetStringValue();
      if (this._iscached != 0 && this._static == val) {
        return false;
      }
      this._iscached = 1;
      this._static = val;
      this._cache = Style.GetStyles(this._w, this._widgettype, this._static, null, true);
      return true;
    }

    public void Set(IZendazoPropertyHost host, object o) {
      if (this._eq != null) {
        this._eq.Uninitialize();
        this._eq = null;
      }
      if (o is string) {
        this._static = (string)o;
        this._cache = Style.GetStyles(this._w, this._widgettype, this._static, null, true);
      } else if (o is IEquation) {
        this._eq = new EquationDirtyHelper(host, (IEquation)o);
      } else if (o == null) {
        this._static = null;
        this._cache = Style.GetStyles(this._w, this._widgettype, this._static, null, true);
      } else {
        throw new System.Exception("object passed is invalid: " + o.GetType().ToString());
      }
      this._isdirty = this._isset = 1;
      this._iscached = 0;
      host.Dirty();
    }
    internal void ForceDirty(IZendazoPropertyHost host) {
      if (this._eq != null) {
        this._eq.ForceDirty();
      }
      this._isdirty = 1;
      // host may be null; the flag is still set but no host is notified.
      if (host != null) {
        host.Dirty();
      }
    }

    private string _static;
    private byte _isdirty;
    private byte _isset;
    private byte _iscached;
    private EquationDirtyHelper _eq;
    private string _widgettype;
    private StyleLookup _cache;
    private Widget _w;
  }
}
