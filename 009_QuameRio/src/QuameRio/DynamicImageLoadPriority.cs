namespace QuameRio
{
    public enum DynamicImageLoadPriority
    {
        // The user is looking at these images
        High,
        // These images are below the fold.
        Low,
    }

    /// <summary>
    /// Internal; Initial is zero, so an unset state field holds Initial.
    /// </summary>
    enum DynamicImageState
    {
        Initial, Unreferenced, CacheReferencesOnly, ImmediateReferenced, Final
    }
}
