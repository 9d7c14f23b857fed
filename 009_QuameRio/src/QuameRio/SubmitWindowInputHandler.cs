/*
 * Receives text plus an InputSubmitType; the cb type for ShowTextInput and ShowPasswordInput.
 */
namespace QuameRio
{
    public delegate void SubmitWindowInputHandler (string s, InputSubmitType type);
}
