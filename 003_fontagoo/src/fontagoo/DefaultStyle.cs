/*
 * Fallback colour, strike and underline, packed into one flag byte, that Engine.Draw uses when
 * neither the run's region nor the run sets them.
 */
namespace Fontagoo {
public class DefaultStyle {
	// Constants.
	internal const byte DS_STRIKE = 1 << 0;
	internal const byte DS_UNDERLINE = 1 << 1;

	// Fields.
	byte _flags;

	public uint Color { get; set; }
	public bool Strike { get { return (this._flags & DS_STRIKE) != 0; } set { if (value) this._flags |= DS_STRIKE; else this._flags &= unchecked((byte)~DS_STRIKE); } }
	public bool Underline { get { return (this._flags & DS_UNDERLINE) != 0; } set { if (value) this._flags |= DS_UNDERLINE; else this._flags &= unchecked((byte)~DS_UNDERLINE); } }
}

}
