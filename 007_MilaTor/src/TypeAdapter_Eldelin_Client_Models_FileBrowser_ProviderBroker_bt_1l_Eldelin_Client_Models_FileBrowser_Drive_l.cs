/*
 * Both subscription hooks have empty bodies, so binding to this type's objects attaches and
 * detaches nothing.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_FileBrowser_ProviderBroker_bt_1l_Eldelin_Client_Models_FileBrowser_Drive_l
  {
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { }
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { }
  }
