using System;

namespace QuameRio
{
    /// <summary>
    /// An image loaded into its own texture: the texture and the part of it the image covers.
    /// </summary>
    public class DynamicImage
    {
        public DeviceTexture Texture { get; internal set; }
        public float U1 { get; internal set; }
        public float V1 { get; internal set; }
        public float U2 { get; internal set; }
        public float V2 { get; internal set; }
        public int OriginalWidth { get; internal set; }
        public int OriginalHeight { get; internal set; }
        public ImageSpec Spec { get; internal set; }
    }

    /// <summary>
    /// Loads the images of DynamicImageWidgets into textures of their own.
    /// </summary>
    public class DynamicImageLoader
    {
        class Load
        {
            public ImageSpec Spec;
            public DynamicImageLoadPriority Priority;
            public Action<DynamicImage> Callback;
            public bool Cancelled;
        }

        readonly Engine _engine;

        public DynamicImageLoader(Engine engine)
        {
            _engine = engine;
        }

        /// <summary>
        /// Starts loading spec; cb gets the image, or null when it could not be loaded.
        /// Returns a handle for CancelLoadImmediate.
        /// </summary>
        public object LoadImmediate(ImageSpec spec, DynamicImageLoadPriority priority, Action<DynamicImage> cb)
        {
            var load = new Load { Spec = spec, Priority = priority, Callback = cb };
            int? size = spec.DesiredTextureSize > 0 ? spec.DesiredTextureSize : (int?)null;
            _engine.DeviceTarget.LoadImageIntoTexture(spec.Open, size, size, true, false, spec.Premultiplied, null,
                (texture, group, memsize, u1, v1, u2, v2, origw, origh) => {
                    if (load.Cancelled)
                    {
                        if (texture != null)
                            texture.Dispose();
                        return;
                    }
                    if (texture == null)
                    {
                        cb(null);
                        return;
                    }
                    cb(new DynamicImage {
                        Texture = texture, Spec = spec,
                        U1 = (float)u1, V1 = (float)v1, U2 = (float)u2, V2 = (float)v2,
                        OriginalWidth = origw, OriginalHeight = origh,
                    });
                });
            return load;
        }

        public void CancelLoadImmediate(object handle)
        {
            var load = handle as Load;
            if (load != null)
                load.Cancelled = true;
        }

        /// <summary>Frees the texture of an image no longer shown.</summary>
        public void ReleaseImmediate(DynamicImage img)
        {
            if (img == null || img.Texture == null)
                return;
            img.Texture.Dispose();
            img.Texture = null;
        }
    }
}
