// Stand-in for the generated EldelinMessages (global namespace) of the messaging runtime: Init() registers
// every binary message schema the program holds with Messaging.BinaryMessageEnvironment — the common schema
// (1, whose only type here is Eldelin.Msg.Common.DateTime, see that file) and 002's generated schemas.
// Not part of this program's sources.
using Messaging;

public static class EldelinMessages
{
	public static void Init()
	{
		BinaryMessageEnvironment.RegisterType(1, 2, () => new Eldelin.Msg.Common.DateTime());
		metadata_sooschema.Register();
		metadata_service_sooschema.Register();
	}
}
