// Stand-in for the messaging runtime's FSEMessageHelper (namespace Messaging): the binary envelope ("FSE") of one
// message as the cloud transport (001's CloudConnection) and the support package's collection dump carry it.
// A message is BinaryMessageUtils.WriteOptionalMessage's form (present flag, schema id, type id, fields), so the
// reader creates it again through BinaryMessageEnvironment; a request is preceded by its int32 request id, a
// response by its request id and an error flag. Not part of this program's sources.
using System.IO;
using Eldelin;
using BinaryHelper = Eldelin.BinaryHelper;

namespace Messaging
{
	public static class FSEMessageHelper
	{
		public static void EncodeBinaryMessageToStream(IMessage msg, Stream s)
		{
			BinaryMessageUtils.WriteOptionalMessage(msg, s);
		}

		public static byte[] EncodeBinaryMessage(IMessage msg)
		{
			var ms = new MemoryStream();
			EncodeBinaryMessageToStream(msg, ms);
			return ms.ToArray();
		}

		public static byte[] EncodeBinaryRequest(IMessage request, int requestId)
		{
			var ms = new MemoryStream();
			BinaryHelper.WriteInteger(requestId, ms);
			EncodeBinaryMessageToStream(request, ms);
			return ms.ToArray();
		}

		public static IMessage DecodeBinaryMessage(byte[] msg)
		{
			int pos = 0;
			return BinaryMessageUtils.ReadOptionalMessage(msg, ref pos);
		}

		public static IMessage DecodeBinaryResponse(out int requestId, out bool iserror, byte[] msg)
		{
			int pos = 0;
			requestId = BinaryHelper.ReadInteger(msg, ref pos);
			iserror = BinaryHelper.ReadBoolean(msg, ref pos);
			return BinaryMessageUtils.ReadOptionalMessage(msg, ref pos);
		}
	}
}
