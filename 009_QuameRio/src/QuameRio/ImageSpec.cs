using System;
using System.IO;
using System.Net.Http;

namespace QuameRio
{
    /// <summary>
    /// Names an image to load into a texture, and the texture size wanted for it.
    /// Two specs that name the same image are equal.
    /// </summary>
    public abstract class ImageSpec
    {
        protected ImageSpec(int desiredtexsize, bool premultiplied)
        {
            DesiredTextureSize = desiredtexsize;
            Premultiplied = premultiplied;
        }

        public int DesiredTextureSize { get; private set; }
        public bool Premultiplied { get; private set; }

        /// <summary>Opens the image data; called off the main thread.</summary>
        public abstract Stream Open();

        protected abstract string Key { get; }

        public override bool Equals(object obj)
        {
            var o = obj as ImageSpec;
            return o != null && o.GetType() == GetType() && o.Key == Key && o.DesiredTextureSize == DesiredTextureSize && o.Premultiplied == Premultiplied;
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode() ^ DesiredTextureSize;
        }

        public override string ToString()
        {
            return Key + "@" + DesiredTextureSize;
        }
    }

    public class FileImageSpec : ImageSpec
    {
        readonly string _filename;

        public FileImageSpec(string filename, int desiredtexsize)
            : base(desiredtexsize, false)
        {
            _filename = filename;
        }

        public override Stream Open()
        {
            return File.OpenRead(_filename);
        }

        protected override string Key
        {
            get { return _filename; }
        }
    }

    public class UriImageSpec : ImageSpec
    {
        static readonly HttpClient __http = new HttpClient();
        readonly string _url;

        public UriImageSpec(string url, int desiredtexsize, bool premultiplied)
            : base(desiredtexsize, premultiplied)
        {
            _url = url;
        }

        public override Stream Open()
        {
            var rsp = __http.GetAsync(_url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
            rsp.EnsureSuccessStatusCode();
            return rsp.Content.ReadAsStream();
        }

        protected override string Key
        {
            get { return _url; }
        }
    }
}
