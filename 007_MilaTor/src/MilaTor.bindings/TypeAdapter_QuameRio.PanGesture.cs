using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using ZalsabexApi;
using Zalsabex.Messages;
using ZalsabexBase.Broo.Model;
using Broo.UI;
using ZalsabexBase;
using Zendazo.Runtime.Collections;
using BrooModel.Json;
using Broo.Json;
using Broo.State;
using ZalsabexBase.Api;
using Broo.Net;
using Broo.Model;
using MilaTor;
using Zalsabex.Client.BrooModels;
using ZalsabexBase.Generated;
using Broo.Presentation.UI;
using UwpApp;

public static class TypeAdapter_QuameRio_PanGesture {
    public static void subscribe(Binding __broo_binding, object __broo_dtc) {
    }
    public static void unsubscribe(Binding __broo_binding, object __broo_dtc) {
    }
}
