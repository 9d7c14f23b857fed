/*
 * Keeps a gravity setting given as a literal string or as an equation, restricted to the ten
 * position names in __valid and without fill variants. Set replaces the source, resets the cached
 * flag and calls host.Dirty; IfDirtyDoClean evaluates an equation, checks the result and reports a
 * change only when the stored string differs; Value returns the stored string, evaluating the
 * equation once when nothing is cached. It is a mutable struct, so it must be accessed through its
 * field for the flags to persist.
 */
namespace QuameRio {
  public struct GravityZendazoProperty : System.IDisposable {
    public GravityZendazoProperty(string defaultvalue) {
      this._eq = null;
      this._static = defaultvalue;
      this._isdirty = 0;
      this._isset = 0;
      this._iscached = 0;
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

    public string Value {
      get {
        if (this._eq == null || this._iscached == 1) {
          return this._static;
        }
        // The flag is set before evaluating, so later reads return _static without evaluating
        // again until Set or a dirty IfDirtyDoClean clears it.
        this._iscached = 1;
        return Verify(this._static = this._eq.Equation.GetStringValue());
      }
    }

    public bool IfDirtyDoClean() {
      if (this._isdirty != 0) {
        this._iscached = 0;
      }
      if (!EquationDirtyHelperBase<IZendazoPropertyHost>.IfDirtyDoClean<IZendazoPropertyHost>(this._eq, ref this._isdirty)) {
        return false;
      }
      // Without an equation there is nothing to evaluate, so passing the helper check alone
      // reports true.
      if (this._eq == null) {
        return true;
      }
      string val = Verify(this._eq.Equation.GetStringValue());
      if (this._iscached != 0 && this._static == val) {
        return false;
      }
      this._iscached = 1;
      this._static = val;
      return true;
    }

    public void Set(IZendazoPropertyHost host, object o) {
      if (this._eq != null) {
        this._eq.Uninitialize();
        this._eq = null;
      }
      if (o is string) {
        this._static = (string)o;
      } else if (o is IEquation) {
        this._eq = new EquationDirtyHelper(host, (IEquation)o);
      } else if (o == null) {
        this._static = null;
      } else {
        throw new System.Exception("object passed is invalid: " + o.GetType().ToString());
      }
      this._isdirty = this._isset = 1;
      this._iscached = 0;
      host.Dirty();
    }

    private string _static;
    private byte _isdirty;
    private byte _isset;
    private byte _iscached;
    EquationDirtyHelper _eq;

    static string Verify(string str) {
      if (str == null) {
        return null;
      }
      var valid = __valid;
      int len = valid.Length;
      // The first pass compares references, the second contents; null is allowed and any other
      // string throws.
      for (int i = 0; i < len; i++) {
        if ((object)str == (object)valid[i]) {
          return str;
        }
      }
      for (int i = 0; i < len; i++) {
        if (str == valid[i]) {
          return str;
        }
      }
      throw new System.Exception("invalid value for gravity: " + str);
    }
    static readonly string[] __valid = new string[] {
      "topleft",
      "topcenter",
      "topright",
      "middleleft",
      "middlecenter",
      "middleright",
      "bottomleft",
      "bottomcenter",
      "bottomright",
      "center"
    };
  }
}
