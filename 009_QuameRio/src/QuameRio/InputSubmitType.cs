/*
 * Kind passed with submitted text to SubmitWindowInputHandler: Normal, Tab, ReverseTab or Submit.
 */
namespace QuameRio
{
    public enum InputSubmitType
    {
        Normal,
        Tab,
        ReverseTab,
        Submit,
    }

}
