using System;
using System.Globalization;
using System.Net;

namespace Base
{
    /// <summary>
    /// Reads the caching headers of an HTTP response.
    /// </summary>
    public static class HttpUtils
    {
        public static bool GetETag(WebResponse response, out string etag)
        {
            etag = response.Headers[HttpResponseHeader.ETag];
            return etag != null;
        }

        /// <summary>
        /// The max-age of Cache-Control; none when absent or when the response must not be cached (no-cache, no-store).
        /// </summary>
        public static bool GetCacheControlExpiration(WebResponse response, out TimeSpan? max_age)
        {
            max_age = null;
            var cc = response.Headers[HttpResponseHeader.CacheControl];
            if (cc == null)
                return false;
            foreach (var part in cc.Split(','))
            {
                var p = part.Trim().ToLowerInvariant();
                if (p == "no-cache" || p == "no-store")
                {
                    max_age = null;
                    return false;
                }
                int secs;
                if (p.StartsWith("max-age=") && int.TryParse(p.Substring("max-age=".Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out secs))
                    max_age = TimeSpan.FromSeconds(secs);
            }
            return max_age != null;
        }
    }
}
