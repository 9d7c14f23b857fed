namespace QuameRio
{
    public enum SwipeLength
    {
        Short,
        Long,
    }
}
