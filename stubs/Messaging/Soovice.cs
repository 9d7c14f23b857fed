// Stand-in for the messaging runtime's cloud ("soovice") transport types (namespace Messaging) that 001's
// CloudConnection and CloudService use: the frame type bytes in each direction (I2O = client to server,
// O2I = server to client) and the callback of a request. Not part of this program's sources.
namespace Messaging
{
	public enum SooviceMessageI2O : uint
	{
		Request = 1,
	}

	public enum SooviceMessageO2I : byte
	{
		Response = 1,
		Message = 2,
	}

	public delegate void MessageResponseCallback(IMessage message, bool iserror);
}
