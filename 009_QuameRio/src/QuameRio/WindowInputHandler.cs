/*
 * Two string-only callback signatures; WindowInputHandler is the type of ShowTextInput's
 * realtimecb.
 */
namespace QuameRio
{
    public delegate void WindowInputHandler (string s);
    public delegate void WindowRealTimeInputHandler (string s);
}
