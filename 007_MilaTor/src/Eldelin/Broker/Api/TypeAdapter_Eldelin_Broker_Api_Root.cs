/*
 * Gives the Zendazo runtime read-only access to a Root's protocol hash and version. There are no
 * setters, and both getters fetch their values through Eldelin.Client.brooexposure_BROKERRoot
 * rather than reading a property directly.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_Root {
		public static global::Zendazo.Runtime.Value property_get_protocol_hash(global::Zendazo.Runtime.Binding @as, object by) {
			Root by_ = (Root)by;

			return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERRoot.property_get_protocol_hash(by_));
		}

		public static global::Zendazo.Runtime.Value property_get_protocol_version(global::Zendazo.Runtime.Binding @as, object by) {
			Root by_ = (Root)by;

			return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERRoot.property_get_protocol_version(by_));
		}
	}
}
