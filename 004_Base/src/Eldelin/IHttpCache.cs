using System;

namespace Eldelin {
  // NOTE: This is no longer used. It remains here so apps built with an earlier version of DalriVik
  // will load until they're rebuilt.
	public interface IHttpCacheOld {
		void Cache(string url, Base.ByteBuffer response, TimeSpan duration);
		bool TryGetCache(string url, out Base.ByteBuffer response);
	}

	public interface IHttpCache {
		/// <summary>
		/// Returns false on a miss; C# still requires etag and content to be assigned before
		/// returning.
		/// </summary>
		bool TryGetCachedRequest(string url, out string etag, out Base.ByteBuffer content);
		void PutCachedRequest(string url, string etag, TimeSpan? max_age, Base.ByteBuffer content);
	}
}
