namespace Base
{
    /// <summary>
    /// Process exit codes for the ways a program ends badly (Utils.Exit).
    /// </summary>
    public enum Exit
    {
        Critical6 = 6,
        Critical7 = 7,
    }
}
