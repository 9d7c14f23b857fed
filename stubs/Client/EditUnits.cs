// Stand-in for the client library (Eldelin.Client), which is not part of this program: the edit units, one
// edited value each, seen as it is in the library (base), the metadata (meta), the file (file) and the edit.
using System;
using System.Collections.Generic;

namespace Eldelin.Client.Models
{
	// Which of the values a unit uses.
	public enum EditUnitChoice
	{
		Base,
		Meta,
		File,
		Edit,
	}

	public class EditValUnit<T> where T : struct
	{
		public T? property_value_base { get; set; }
		public T? property_value_meta { get; set; }
		public T? property_value_file { get; set; }
		public T? property_value_edit { get; set; }
		public EditUnitChoice property_preference { get; set; }

		public bool property_has_base { get { return property_value_base.HasValue; } }
		public bool property_has_meta { get { return property_value_meta.HasValue; } }
		public bool property_has_file { get { return property_value_file.HasValue; } }
		public bool property_has_edit { get { return property_value_edit.HasValue; } }
		public bool property_has_final { get { return property_value_final.HasValue; } }
		public bool property_changed { get { return property_value_edit.HasValue; } }

		public T? property_value_final
		{
			get
			{
				switch (property_preference)
				{
					case EditUnitChoice.Edit: return property_value_edit ?? property_value_base;
					case EditUnitChoice.File: return property_value_file ?? property_value_base;
					case EditUnitChoice.Meta: return property_value_meta ?? property_value_base;
					default: return property_value_edit ?? property_value_base;
				}
			}
		}

		public void method_revert()
		{
			property_value_edit = null;
		}
	}

	public class EditRefUnit<T>
	{
		public T property_value_base { get; set; }
		public T property_value_meta { get; set; }
		public T property_value_file { get; set; }
		public T property_value_edit { get; set; }
		public EditUnitChoice property_preference { get; set; }

		static bool _Has(T v) { return !EqualityComparer<T>.Default.Equals(v, default(T)); }

		public bool property_has_base { get { return _Has(property_value_base); } }
		public bool property_has_meta { get { return _Has(property_value_meta); } }
		public bool property_has_file { get { return _Has(property_value_file); } }
		public bool property_has_edit { get { return _Has(property_value_edit); } }
		public bool property_has_final { get { return _Has(property_value_final); } }
		public bool property_changed { get { return _Has(property_value_edit); } }

		public T property_value_final
		{
			get
			{
				T v;
				switch (property_preference)
				{
					case EditUnitChoice.File: v = property_value_file; break;
					case EditUnitChoice.Meta: v = property_value_meta; break;
					default: v = property_value_edit; break;
				}
				return _Has(v) ? v : property_value_base;
			}
		}

		public void method_revert()
		{
			property_value_edit = default(T);
		}
	}

	public class EditListUnitItem<T>
	{
		public bool Selected { get; set; }
		public T Value { get; set; }
	}

	public class EditListUnit<T>
	{
		public IList<T> property_value_base { get; set; }
		public IList<T> property_value_meta { get; set; }
		public IList<T> property_value_file { get; set; }
		public IList<T> property_value_edit { get; set; }
		public IList<EditListUnitItem<T>> property_value_adds { get; set; }
		public IList<EditListUnitItem<T>> property_value_removes { get; set; }
		public EditUnitChoice property_preference { get; set; }

		public bool property_has_base { get { return property_value_base != null; } }
		public bool property_has_meta { get { return property_value_meta != null; } }
		public bool property_has_file { get { return property_value_file != null; } }
		public bool property_has_edit { get { return property_value_edit != null; } }
		public bool property_changed { get { return property_value_edit != null; } }

		public void method_revert()
		{
			property_value_edit = null;
		}
	}

	// One value edited for many objects at once.
	public class MultiEditValUnit<T>
	{
		T _value;

		public bool property_changed { get; private set; }
		public bool property_is_valid { get; set; }

		public T property_value
		{
			get { return _value; }
			set { _value = value; property_changed = true; }
		}

		public void method_revert()
		{
			_value = default(T);
			property_changed = false;
		}
	}

	public class MultiEditRefUnit<T>
	{
		T _value;

		public bool property_changed { get; private set; }
		public bool property_is_valid { get; set; }

		public T property_value
		{
			get { return _value; }
			set { _value = value; property_changed = true; }
		}

		public void method_revert()
		{
			_value = default(T);
			property_changed = false;
		}
	}
}
