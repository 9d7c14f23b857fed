/*
 * JSON-shaped containers: JList and JDictionary hold nested lists, dictionaries and plain values.
 * They turn themselves into text through JSON.JsonEncode (one line) or JSON.FormatJson of that
 * output, and they clone themselves recursively.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Base
{
    public class JList : List<object>
    {
        public JList()
        {
        }

        public JList(IEnumerable<object> l) : base(l)
        {
        }

        public override string ToString()
        {
            return JSON.FormatJson(JSON.JsonEncode(this));
        }

        public string ToString(char quote)
        {
            // Backslashes are doubled before the quote character is escaped; in the other order,
            // the backslash added before each quote would itself be doubled. Example with quote
            // '"': encoded text a"b\ becomes a\"b\\.
            return JSON.FormatJson(JSON.JsonEncode(this)).Replace("\\", "\\\\").Replace(quote.ToString(), "\\" + quote);
        }

        public string ToOneLine()
        {
            return JSON.JsonEncode(this);
        }

        public string ToOneLine(char quote)
        {
            return JSON.JsonEncode(this).Replace("\\", "\\\\").Replace(quote.ToString(), "\\" + quote);
        }

        public string ToOneHtmlLine()
        {
            // Ampersands are replaced first so the entities produced by the later replacements are
            // not escaped a second time.
            return JSON.JsonEncode(this).Replace("&", "&amp;").Replace(">", "&gt;").Replace("<", "&lt;").Replace("'",
                "&apos;").Replace("\"", "&quot;");
        }

        /// <summary>
        /// Nested JList and JDictionary items are cloned recursively; any other item, including a
        /// mutable object, is shared with the original.
        /// </summary>
        public JList Clone()
        {
            var d = new JList();
            foreach (var item in this)
            {
                if (item is JDictionary)
                {
                    d.Add(((JDictionary)item).Clone());
                }
                else if (item is JList)
                {
                    d.Add(((JList)item).Clone());
                }
                else
                {
                    d.Add(item);
                }
            }
            return d;
        }
    }

    public class JDictionary : Dictionary<object, object>
    {
        public JDictionary()
        {
        }

        /// <summary>
        /// Shallow copy: nested containers are shared with the source dictionary.
        /// </summary>
        public JDictionary(JDictionary d) : base(d)
        {
        }

        /// <summary>
        /// Takes alternating key, value arguments. An odd count throws ArgumentException, a key
        /// that is not a string fails the cast, and a null key throws ArgumentNullException. A null
        /// value leaves its key out, and a repeated key keeps its last value. Example: ("a", 1,
        /// "b", null) yields only a = 1.
        /// </summary>
        public JDictionary(params object[] values)
        {
            if (values.Length % 2 != 0)
            {
                throw new ArgumentException("values");
            }
            for (var i = 0; i < values.Length; i += 2)
            {
                var key = (string)values[i];
                var val = values[i + 1];
                if (key == null)
                {
                    throw new ArgumentNullException("values");
                }
                if (val != null) this[key] = val;
            }
        }

        public override string ToString()
        {
            return JSON.FormatJson(JSON.JsonEncode(this));
        }

        public string ToString(char quote)
        {
            return JSON.FormatJson(JSON.JsonEncode(this)).Replace("\\", "\\\\").Replace(quote.ToString(), "\\" + quote);
        }

        public string ToOneLine()
        {
            return JSON.JsonEncode(this);
        }

        public string ToOneLine(char quote)
        {
            return JSON.JsonEncode(this).Replace("\\", "\\\\").Replace(quote.ToString(), "\\" + quote);
        }

        public string ToOneHtmlLine()
        {
            return JSON.JsonEncode(this).Replace("&", "&amp;").Replace(">", "&gt;").Replace("<", "&lt;").Replace("'",
                "&apos;").Replace("\"", "&quot;");
        }

        // "fluent" equivalent of [x]= so you can chain .AddValue(k,v).AddValue(k2,v2)
        public JDictionary AddValue(object key, object val)
        {
            this[key] = val;
            return this;
        }

        /// <summary>
        /// Leaves the dictionary unchanged when pred is false, still returning it so the chain
        /// continues.
        /// </summary>
        public JDictionary AddValueIf(bool pred, object key, object val)
        {
            if (pred)
            {
                this[key] = val;
            }
            return this;
        }

        public JDictionary RemoveValue(object key)
        {
            Remove(key);
            return this;
        }

        /// <summary>
        /// Same rule as JList.Clone: nested containers are copied and other values shared. Add
        /// cannot meet a duplicate because the keys come from this dictionary.
        /// </summary>
        public JDictionary Clone()
        {
            var d = new JDictionary();
            foreach (KeyValuePair<object, object> kvp in this)
            {
                if (kvp.Value is JDictionary)
                {
                    d.Add(kvp.Key, ((JDictionary)kvp.Value).Clone());
                }
                else if (kvp.Value is JList)
                {
                    d.Add(kvp.Key, ((JList)kvp.Value).Clone());
                }
                else
                {
                    d.Add(kvp.Key, kvp.Value);
                }
            }
            return d;
        }
    }

    internal static class JsonHelperExtensions
    {
        /// <summary>
        /// Runs the action on each element in enumeration order; an exception from the action stops
        /// the loop.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> ie, Action<T> action)
        {
            foreach (T i in ie)
            {
                action(i);
            }
        }
    }

}
