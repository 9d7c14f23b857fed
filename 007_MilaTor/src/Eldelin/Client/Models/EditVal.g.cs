using System;

/*generated*/
namespace Eldelin.Client.Models
{
	public static class TypeAdapter_Eldelin_Client_Models_EditValUnit_bt_1l_System_Boolean_l
	{
		public static Zendazo.Runtime.Value property_get_changed(Zendazo.Runtime.Binding bind, object by_value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)by_value).property_changed);
		}
		public static Zendazo.Runtime.Value property_get_preference(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_preference);
		}
		public static void property_set_preference(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_preference = (Eldelin.Client.Models.EditUnitChoice) bind.CoerceValue(value_dyn, typeof(Eldelin.Client.Models.EditUnitChoice));
		}
		public static Zendazo.Runtime.Value property_get_has_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_has_final);
		}
		public static Zendazo.Runtime.Value property_get_has_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_has_edit);
		}
		public static Zendazo.Runtime.Value property_get_has_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_has_meta);
		}
		public static Zendazo.Runtime.Value property_get_has_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_has_file);
		}
		public static Zendazo.Runtime.Value property_get_has_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_has_base);
		}
		public static Zendazo.Runtime.Value property_get_value_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_final);
		}
		public static Zendazo.Runtime.Value property_get_value_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_edit);
		}
		public static void property_set_value_edit(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_edit = (System.Nullable<System.Boolean>) bind.CoerceValue(value_dyn, typeof(System.Nullable<System.Boolean>));
		}
		public static Zendazo.Runtime.Value property_get_value_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_meta);
		}
		public static Zendazo.Runtime.Value property_get_value_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_file);
		}
		public static Zendazo.Runtime.Value property_get_value_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Boolean>)value).property_value_base);
		}
		public static System.Reflection.MethodBase [] method_revert()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.EditValUnit<System.Boolean>).GetMethod("method_revert", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null),
			};
		}
	}
	public static class TypeAdapter_Eldelin_Client_Models_EditValUnit_bt_1l_System_Int32_l
	{
		public static Zendazo.Runtime.Value property_get_changed(Zendazo.Runtime.Binding bind, object by_value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)by_value).property_changed);
		}
		public static Zendazo.Runtime.Value property_get_preference(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_preference);
		}
		public static void property_set_preference(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_preference = (Eldelin.Client.Models.EditUnitChoice) bind.CoerceValue(value_dyn, typeof(Eldelin.Client.Models.EditUnitChoice));
		}
		public static Zendazo.Runtime.Value property_get_has_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_has_final);
		}
		public static Zendazo.Runtime.Value property_get_has_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_has_edit);
		}
		public static Zendazo.Runtime.Value property_get_has_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_has_meta);
		}
		public static Zendazo.Runtime.Value property_get_has_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_has_file);
		}
		public static Zendazo.Runtime.Value property_get_has_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_has_base);
		}
		public static Zendazo.Runtime.Value property_get_value_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_final);
		}
		public static Zendazo.Runtime.Value property_get_value_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_edit);
		}
		public static void property_set_value_edit(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_edit = (System.Nullable<System.Int32>) bind.CoerceValue(value_dyn, typeof(System.Nullable<System.Int32>));
		}
		public static Zendazo.Runtime.Value property_get_value_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_meta);
		}
		public static Zendazo.Runtime.Value property_get_value_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_file);
		}
		public static Zendazo.Runtime.Value property_get_value_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditValUnit<System.Int32>)value).property_value_base);
		}
		public static System.Reflection.MethodBase [] method_revert()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.EditValUnit<System.Int32>).GetMethod("method_revert", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null),
			};
		}
	}
	public static class TypeAdapter_Eldelin_Client_Models_DateEditUnit
	{
		public static Zendazo.Runtime.Value property_get_is_valid(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.DateEditUnit)value).property_is_valid);
		}
	}
	public static class TypeAdapter_Eldelin_Client_Models_EditRefUnit_bt_1l_Eldelin_NullDate_l
	{
		public static Zendazo.Runtime.Value property_get_changed(Zendazo.Runtime.Binding bind, object by_value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)by_value).property_changed);
		}
		public static Zendazo.Runtime.Value property_get_preference(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_preference);
		}
		public static void property_set_preference(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_preference = (Eldelin.Client.Models.EditUnitChoice) bind.CoerceValue(value_dyn, typeof(Eldelin.Client.Models.EditUnitChoice));
		}
		public static Zendazo.Runtime.Value property_get_has_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_has_final);
		}
		public static Zendazo.Runtime.Value property_get_has_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_has_edit);
		}
		public static Zendazo.Runtime.Value property_get_has_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_has_meta);
		}
		public static Zendazo.Runtime.Value property_get_has_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_has_base);
		}
		public static Zendazo.Runtime.Value property_get_has_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_has_file);
		}
		public static Zendazo.Runtime.Value property_get_value_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_final);
		}
		public static Zendazo.Runtime.Value property_get_value_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_edit);
		}
		public static void property_set_value_edit(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_edit = (Eldelin.NullDate) bind.CoerceValue(value_dyn, typeof(Eldelin.NullDate));
		}
		public static Zendazo.Runtime.Value property_get_value_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_meta);
		}
		public static Zendazo.Runtime.Value property_get_value_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_file);
		}
		public static Zendazo.Runtime.Value property_get_value_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>)value).property_value_base);
		}
		public static System.Reflection.MethodBase [] method_revert()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.EditRefUnit<Eldelin.NullDate>).GetMethod("method_revert", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null),
			};
		}
	}
	public static class TypeAdapter_Eldelin_Client_Models_EditRefUnit_bt_1l_System_String_l
	{
		public static Zendazo.Runtime.Value property_get_changed(Zendazo.Runtime.Binding bind, object by_value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)by_value).property_changed);
		}
		public static Zendazo.Runtime.Value property_get_preference(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_preference);
		}
		public static void property_set_preference(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_preference = (Eldelin.Client.Models.EditUnitChoice) bind.CoerceValue(value_dyn, typeof(Eldelin.Client.Models.EditUnitChoice));
		}
		public static Zendazo.Runtime.Value property_get_has_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_has_final);
		}
		public static Zendazo.Runtime.Value property_get_has_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_has_edit);
		}
		public static Zendazo.Runtime.Value property_get_has_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_has_meta);
		}
		public static Zendazo.Runtime.Value property_get_has_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_has_base);
		}
		public static Zendazo.Runtime.Value property_get_has_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_has_file);
		}
		public static Zendazo.Runtime.Value property_get_value_final(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_final);
		}
		public static Zendazo.Runtime.Value property_get_value_edit(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_edit);
		}
		public static void property_set_value_edit(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value value_dyn)
		{
			((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_edit = (System.String) bind.CoerceValue(value_dyn, typeof(System.String));
		}
		public static Zendazo.Runtime.Value property_get_value_meta(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_meta);
		}
		public static Zendazo.Runtime.Value property_get_value_file(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_file);
		}
		public static Zendazo.Runtime.Value property_get_value_base(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.EditRefUnit<System.String>)value).property_value_base);
		}
		public static System.Reflection.MethodBase [] method_revert()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.EditRefUnit<System.String>).GetMethod("method_revert", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null),
			};
		}
	}
	public static class TypeAdapter_Eldelin_Client_Models_ScalarEditUnit
	{
		public static Zendazo.Runtime.Value property_get_is_valid(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.ScalarEditUnit)value).property_is_valid);
		}
		public static Zendazo.Runtime.Value property_get_currently_from(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Client.Models.ScalarEditUnit)value).property_currently_from);
		}
	}
}
