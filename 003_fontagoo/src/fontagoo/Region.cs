/*
 * Named text area with optional colour, strike and underline that override a run's own styles in
 * Engine.Draw. Engine.HitTest hands it back to say which area was hit. Because it is a class, runs
 * that hold the same instance share changes made to it, and Draw reads those changes at draw time.
 */
namespace Fontagoo {
public class Region {
	// Constants.
	internal const byte REGION_HASNAME = 1 << 0;
	internal const byte REGION_HASCOLOR = 1 << 1;
	internal const byte REGION_HASSTRIKE = 1 << 2;
	internal const byte REGION_HASUNDERLINE = 1 << 3;
	internal const byte REGION_STRIKE = 1 << 4;
	internal const byte REGION_UNDERLINE = 1 << 5;

	// Fields.
	byte _flags;

	// Properties.
	public bool HasName { get { return (this._flags & REGION_HASNAME) != 0; } }
	public bool HasColor { get { return (this._flags & REGION_HASCOLOR) != 0; } }
	public bool HasStrike { get { return (this._flags & REGION_HASSTRIKE) != 0; } }
	public bool HasUnderline { get { return (this._flags & REGION_HASUNDERLINE) != 0; } }
	public string Name { get; private set; }
	public uint Color { get; private set; }
	public bool Strike { get { return (this._flags & REGION_STRIKE) != 0; } }
	public bool Underline { get { return (this._flags & REGION_UNDERLINE) != 0; } }

	// Methods.
	public void SetName (string name) { this._flags |= REGION_HASNAME; this.Name = name; }
	public void SetColor (uint color) { this._flags |= REGION_HASCOLOR; this.Color = color; }
	/// <summary>
	/// Sets the Has bit, then clears and re-sets the value bit, so the last call wins.
	/// </summary>
	public void SetStrike (bool strike) { this._flags |= REGION_HASSTRIKE; this._flags &= unchecked((byte)~REGION_STRIKE); this._flags |= (byte)(strike ? REGION_STRIKE : 0); }
	public void SetUnderline (bool underline) { this._flags |= REGION_HASUNDERLINE; this._flags &= unchecked((byte)~REGION_UNDERLINE); this._flags |= (byte)(underline ? REGION_UNDERLINE : 0); }
	/// <summary>
	/// The Clear methods drop only the Has bit. The stored value stays, but Draw then falls back to
	/// the run.
	/// </summary>
	public void ClearName () { this._flags &= unchecked((byte)~REGION_HASNAME); }
	public void ClearColor () { this._flags &= unchecked((byte)~REGION_HASCOLOR); }
	public void ClearStrike () { this._flags &= unchecked((byte)~REGION_HASSTRIKE); }
	public void ClearUnderline () { this._flags &= unchecked((byte)~REGION_HASUNDERLINE); }
}

}
