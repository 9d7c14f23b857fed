/*
 * Holds a plain value of type T that can only be assigned directly: Set stores an instance of T,
 * marks it dirty and notifies the host, and IfDirtyDoClean reports that change once, then clears
 * the flag.
 */
namespace QuameRio {
  public struct NoEquationZendazoProperty<T> : System.IDisposable {
    public NoEquationZendazoProperty(T defval) {
      this._static = defval;
      this._isdirty = 0;
      this._isset = 0;
    }

    public void Dispose() {
    }

    public T Value {
      get {
        return this._static;
      }
    }

    public bool IsSet {
      get {
        return this._isset != 0;
      }
    }

    public bool IfDirtyDoClean() {
      if (this._isdirty != 0) {
        this._isdirty = 0;
        return true;
      }
      return false;
    }

    public void Set(IZendazoPropertyHost host, object o) {
      // Null never passes "is T", so it throws here.
      if (o is T) {
        this._static = (T)o;
      } else if (o == null) {
        throw new System.Exception("object passed is null");
      } else {
        throw new System.Exception("object passed is invalid: " + o.GetType().ToString());
      }
      this._isdirty = this._isset = 1;
      host.Dirty();
    }

    private T _static;
    private byte _isdirty;
    private byte _isset;
  }
}
