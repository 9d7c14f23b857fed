/*
 * Specializes the generic MsgSocket for two payload kinds: JsonMsgSocket carries JDictionary
 * objects as single-line UTF-8 JSON, while MsgSocket passes byte arrays through unchanged. Each
 * class gives the base a request-context factory and a request-message converter, and wraps the
 * base's byte-level send and respond calls with its own payload type.
 */
using Base;
using System.Text;

namespace Eldelin
{
	public class JsonMsgSocket : MsgSocket<JDictionary, JDictionary, JsonMsgSocket.RequestContext>
	{
		protected override RequestContext _NewRequestContext(int rid)
		{
			return new RequestContext(this, rid);
		}

		protected override JDictionary _ConvertRequestMessage(byte[] msg)
		{
			return (JDictionary)JSON.JsonDecode(Encoding.UTF8.GetString(msg));
		}

		public delegate void ResponseCallback(JDictionary jobj, bool isfinal);
		public void SendRequest(JDictionary jobj, ResponseCallback callback = null)
		{
			// A response that fails UTF-8 decoding, JSON decoding or the JDictionary cast is
			// logged and dropped, so the callback never sees it; s stays "<NULL>" in the log only
			// if UTF-8 decoding itself threw.
			_SendRequest(Encoding.UTF8.GetBytes(jobj.ToOneLine()), (res, isfinal) => {
				JDictionary o = null;
				string s = "<NULL>";
				try {
					s = Encoding.UTF8.GetString(res);
					o = (JDictionary)JSON.JsonDecode(s);
				}
				catch { Log.WriteError("[JsonMsgSocket] failed to parse response: {0}", s); return; }
					
				if (callback != null) callback(o, isfinal);
			});
		}

		public class RequestContext : MsgSocket<JDictionary, JDictionary, RequestContext>._RequestContext
		{
			public RequestContext(JsonMsgSocket msock, int rid) : base(msock, rid)
			{
			}

			public void Respond(JDictionary jo)
			{
				_Respond(Encoding.UTF8.GetBytes(jo.ToOneLine()));
			}

			public void RespondNonFinal(JDictionary jo)
			{
				_RespondNonFinal(Encoding.UTF8.GetBytes(jo.ToOneLine()));
			}
		}
	}

	public class MsgSocket : MsgSocket<byte[], byte[], MsgSocket.RequestContext>
	{
		protected override RequestContext _NewRequestContext(int rid)
		{
			return new RequestContext(this, rid);
		}

		protected override byte[] _ConvertRequestMessage(byte[] msg)
		{
			// The received array is returned as is, so request handlers get the same bytes the
			// base passed in.
			return msg;
		}

		public delegate void ResponseCallback(byte[] response, bool isfinal);
		public void SendRequest(byte[] req, ResponseCallback callback = null)
		{
			_SendRequest(req, (res, isfinal) => {
				if (callback != null) callback(res, isfinal);
			});
		}

		public class RequestContext : MsgSocket<byte[], byte[], MsgSocket.RequestContext>._RequestContext
		{
			internal RequestContext(MsgSocket msock, int rid) : base(msock, rid) {}
		}
	}
}
