/*
 * Holds a program version as a number, a display string and a branch name, and converts it to and
 * from newline-separated text and a JSON dictionary. Both parse methods log a warning and return
 * null instead of throwing. Ordering compares the branch first, then the number.
 */
using System;
using System.Text;

using Base;

namespace Eldelin
{
    using JSONExtensions;

    public class Version : IComparable<Version>
    {
        public int MachineValue { get; private set; }
        public string Branch { get; private set; }
        public string DisplayValue { get; private set; }

        /// <summary>
        /// Both strings are trimmed, so passing null for either throws here.
        /// </summary>
        public Version(int machinevalue, string displayvalue, string branch)
        {
            MachineValue = machinevalue;
            DisplayValue = displayvalue.Trim();
            Branch = branch.Trim();
        }

        public override string ToString()
        {
            return DisplayValue;
        }

        public static implicit operator string (Version o)
        {
            return o.DisplayValue;
        }

        /// <summary>
        /// Example: 42, "1.2", "main" gives "42\n1.2\nmain"; only text built with the default
        /// separator parses back through Deserialize.
        /// </summary>
        public string Serialize(char sep = '\n')
        {
            return MachineValue.ToString() + sep + DisplayValue + sep + Branch;
        }

        public static Version Deserialize(string str)
        {
            try
            {
                // Fields after the third are ignored; fewer than three throw and end in the null
                // return.
                var s = str.Split('\n');
                return new Version(Convert.ToInt32(s[0]), s[1], s[2]);
            }
            catch (Exception ex)
            {
                Debug.WriteWarning(ex.ToString());
                return null;
            }
        }

        public static Version FromJSON(JDictionary j)
        {
            try
            {
                return new Version((int)j.GetInt("machine_value"),
                                   j.GetString("display_value"),
                                   j.GetString("branch"));
            }
            catch (Exception ex)
            {
                Debug.WriteWarning(ex.ToString());
                return null;
            }
        }

        public JDictionary ToJSON()
        {
            var j = new JDictionary();
            j.Add("machine_value", MachineValue);
            j.Add("display_value", DisplayValue);
            j.Add("branch", Branch);
            return j;
        }

        public int CompareTo(Version other)
        {
            // Versions on different branches are ordered by branch name whatever their numbers;
            // e.g. branch "a" version 9 sorts before branch "b" version 1.
            var cmp = Branch.CompareTo(other.Branch);
            if (cmp == 0)
                return MachineValue.CompareTo(other.MachineValue);
            return cmp;
        }
    }
}
