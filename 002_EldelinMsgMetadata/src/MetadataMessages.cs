/// <summary>
/// Exposes a single Init entry point that forwards directly to EldelinMessages.Init.
/// </summary>
public static class MetadataMessages
{
    public static void Init()
    {
        EldelinMessages.Init();
    }
}
