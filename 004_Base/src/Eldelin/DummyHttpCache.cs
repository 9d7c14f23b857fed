/*
 * A cache that never keeps anything: every lookup misses with a null ETag and null content, and
 * every store is dropped.
 */
using System;

namespace Eldelin {
	public class DummyHttpCache : IHttpCache {
		public bool TryGetCachedRequest(string url, out string etag, out Base.ByteBuffer content) {
			etag = null;
			content = null;
			return false;
		}

		public void PutCachedRequest(string url, string etag, TimeSpan? max_age, Base.ByteBuffer content) {
		}
	}
}
