namespace QuameRio
{
    public enum Tri : byte
    {
        Unset,
        Yes,
        No,
    }
}
