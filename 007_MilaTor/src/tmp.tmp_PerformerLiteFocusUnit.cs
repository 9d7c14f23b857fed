/*
 * Converts a PerformerLiteFocusUnit's Value into the runtime's dynamic Value form for a Binding.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_PerformerLiteFocusUnit
{
        public static Value property_get_value (Binding binding, object target)
        {
            return binding.MakeDynamic (((Eldelin.Client.Models.PerformerLiteFocusUnit)target).Value);
        }
}
