/*
 * Signature of Window.KeyPress, taking a KeyEvent and returning a bool result.
 */
namespace QuameRio
{
    public delegate bool KeyPressHandler (KeyEvent ev);
}
