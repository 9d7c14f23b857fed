/*
 * Resolves, by reflection, a static image-sharing helper that takes a Sharing and a callback, and
 * returns it in a one-element array; the element is null when no method has exactly these
 * parameter types.
 */
namespace MilaTor {
    using System;
    using System.Reflection;
    using Zendazo.Runtime;

    public static class TypeAdapter_Eldelin_Broker_Api_Sharing {

        public static MethodBase[] method_new_image_share() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERSharing).GetMethod("method_new_image_share", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Sharing), typeof(global::System.Action<System.String, Eldelin.Broker.Api.ImageShare>)}, null);
            return @return;
        }
    }
}
