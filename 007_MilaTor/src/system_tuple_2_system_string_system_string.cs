/*
 * Lets the Zendazo.Runtime binding read the two items of a Tuple<string, string>, each wrapped
 * with binding.MakeDynamic after the untyped object is cast.
 */
using Zendazo.Runtime;

public static class TypeAdapter_System_Tuple_bt_2l_System_String_c_System_String_l
{
    public static Zendazo.Runtime.Value property_get_item2(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((System.Tuple<string, string>)obj).Item2);
    }
    public static Zendazo.Runtime.Value property_get_item1(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((System.Tuple<string, string>)obj).Item1);
    }
}
