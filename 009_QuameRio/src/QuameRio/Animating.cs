using System;

namespace QuameRio
{
    /// <summary>
    /// A value with the value shown now: Value is where it goes, DisplayValue where an animation has it.
    /// </summary>
    public class Animating<T>
    {
        T _value;
        T _display;

        public event Action DisplayValueChanged;

        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public T DisplayValue
        {
            get { return _display; }
            set
            {
                _display = value;
                if (DisplayValueChanged != null)
                    DisplayValueChanged();
            }
        }

        /// <summary>Sets both the value and the shown value.</summary>
        public T Both
        {
            set
            {
                _value = value;
                DisplayValue = value;
            }
        }
    }
}
