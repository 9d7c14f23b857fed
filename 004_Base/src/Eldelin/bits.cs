/*
 * Keeps a process-wide table of named settings ("bits") fetched from an HTTP service, each exposed
 * as a Bit whose typed getters read its value and whose Changed event reports changes. At type
 * initialisation the table is seeded from a JSON copy cached in the registry, then command-line
 * "bit:" overrides are applied on top. Update posts client info to the service, sets or creates
 * every returned bit, unsets the rest, recaches the response and reapplies the overrides, so
 * overrides win over server values. Table changes in Bits run under one lock, and Get returns the
 * same Bit instance per name, so holders see later updates.
 */
using System;
using System.Linq;
using Base;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Eldelin
{
    /// <summary>
    /// A named value that is either unset or set to any object, null included. Getters return their
    /// default only when the bit is unset.
    /// </summary>
    public class Bit
    {
        readonly string _name;
        /// <summary>
        /// Kept apart from `_value` because a bit can be set to null and still count as set.
        /// </summary>
        bool _isset;
        object _value;

        internal Bit(string name)
        {
            _name = name;
        }

        internal Bit(string name, object value)
        {
            _name = name;
            _value = value;
            _isset = true;
        }

        CallingThreadEvent<Action<Bit>> ChangedEvent;
        internal void OnChanged()
        {
            // Handlers receive this bit. When the change comes from Bits they run while Bits' lock
            // is held.
            ChangedEvent.Invoke(handler => handler(this));
        }
        
        public string Name { get { return _name; } }

        public bool IsSet { get { return _isset; } }

        public object GetObject(object default_value)
        {
            if (!_isset) return default_value;
            return _value;
        }

        public bool GetBool(bool default_value)
        {
            if (!_isset) return default_value;
            // A bit set to null or to a non-bool throws here instead of returning the default.
            if (_value != null && _value is bool) return (bool)_value;
            throw new Exception(string.Format("bit {0} is not a bool", _name));
        }

        public int GetInt(int default_value)
        {
            int i;
            // TryGetInt32 throws for a set value of the wrong type, so the default is used only
            // when the bit is unset.
            if (!TryGetInt32(out i))
                i = default_value;
            return i;
        }

        public double GetDouble(double default_value)
        {
            double i;
            if (!TryGetDouble(out i))
                i = default_value;
            return i;
        }

        public string GetString(string default_value)
        {
            if (!_isset) return default_value;
            // A bit explicitly set to null yields null, not the default.
            if (_value == null) return null;
            if (_value is string) return (string)_value;
            throw new Exception(string.Format("bit {0} is not a string", _name));
        }

        public JList GetJList(JList default_value)
        {
            if (!_isset) return default_value;
            if (_value == null) return null;
            if (_value is JList) return (JList)_value;
            throw new Exception(string.Format("bit {0} is not a JList", _name));
        }

        public JDictionary GetJDictionary(JDictionary default_value)
        {
            if (!_isset) return default_value;
            if (_value == null) return null;
            if (_value is JDictionary) return (JDictionary)_value;
            throw new Exception(string.Format("bit {0} is not a JDictionary", _name));
        }

        public bool TryGetObject(out object value)
        {
            value = null;
            if (!_isset) return false;
            value = _value;
            return true;
        }

        // may throw if set but not bool
        public bool TryGetBool(out bool value)
        {
            value = false;
            if (!_isset) return false;
            if (_value != null && _value is bool)
            {
                value = (bool)_value;
                return true;
            }
            throw new Exception(string.Format("bit {0} is not a bool", _name));
        }

        // may throw if set but not int
        public bool TryGetInt32(out int value)
        {
            value = 0;
            if (!_isset) return false;
            if (_value != null)
            {
                // Accepts int, double and float, so numbers decoded as floating point still read
                // as ints.
                if (_value is int)
                {
                    value = (int)_value;
                    return true;
                }
                if (_value is double)
                {
                    // The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
                    value = (int)(double)_value;
                    return true;
                }
                if (_value is float)
                {
                    value = (int)(float)_value;
                    return true;
                }
            }
            // Also reached when the bit is set to null.
            throw new Exception(string.Format("bit {0} is not an int", _name));
        }

        // may throw if set but not double
        public bool TryGetDouble(out double value)
        {
            value = 0;
            if (!_isset) return false;
            if (_value != null)
            {
                if (_value is double)
                {
                    value = (double)_value;
                    return true;
                }
                if (_value is float)
                {
                    // Float widens to double, and int is accepted as well below.
                    value = (float)_value;
                    return true;
                }
                if (_value is int)
                {
                    value = (int)_value;
                    return true;
                }
            }
            throw new Exception(string.Format("bit {0} is not an double", _name));
        }

        // may throw if set but not string
        public bool TryGetString(out string value)
        {
            value = null;
            if (!_isset) return false;
            if (_value == null)
            {
                value = null;
                return true;
            }
            if (_value is string)
            {
                value = (string)_value;
                return true;
            }
            throw new Exception(string.Format("bit {0} is not a string", _name));
        }

        // may throw if set but not JList
        public bool TryGetJList(out JList value)
        {
            value = null;
            if (!_isset) return false;
            if (_value == null)
            {
                value = null;
                return true;
            }
            if (_value is JList)
            {
                value = (JList)_value;
                return true;
            }
            throw new Exception(string.Format("bit {0} is not a JList", _name));
        }

        // may throw if set but not JDictionary
        public bool TryGetJDictionary(out JDictionary value)
        {
            value = null;
            if (!_isset) return false;
            if (_value == null)
            {
                value = null;
                return true;
            }
            if (_value is JDictionary)
            {
                value = (JDictionary)_value;
                return true;
            }
            throw new Exception(string.Format("bit {0} is not a JDictionary", _name));
        }

        // event called whenever a bit changes. we dont signal if a set with the same value was just made
        public event Action<Bit> Changed
        {
            add { ChangedEvent.Add(value); }
            remove { ChangedEvent.Remove(value); }
        }

        /// <summary>
        /// Skips the change and the event when both values are null, or both are non-null with the
        /// same runtime type and the same ToString text.
        /// </summary>
        internal void Set(object o) 
        {
            if (o == null && _value == null) return;
            if ((o != null) || (_value == null))
            {
                // Only both-non-null reaches the type check here. For example, int 1 over int 1
                // returns silently, while double 1.0 over int 1 differs in type and fires Changed.
                if (((o == null) || (_value != null)) &&
                    (o.GetType() == _value.GetType()) &&
                    (o.ToString() == _value.ToString()))
                    return;
            }

            _value = o;
            _isset = true;
            OnChanged();
        }

        internal void Unset()
        {
            // Unsetting an already unset bit fires nothing.
            if (!_isset) return;

            _value = null;
            _isset = false;
            OnChanged();
        }
    }

    public static class Bits
    {
        /// <summary>
        /// Shared so concurrent Update calls await one request instead of issuing several. Each
        /// exit path of _Update clears it under `_lock`.
        /// </summary>
        static Task _inprogress_update_task;
        static object      _lock = new object();
        static Dictionary<string, Bit> _bits= new Dictionary<string, Bit>();
        /// <summary>
        /// Prefixes are joined with commas into the request URL path, so they decide which bits the
        /// service is asked for.
        /// </summary>
        static HashSet<string> _requestbits = new HashSet<string>();
        /// <summary>
        /// Sent as the JSON request body. _Update fills built-in keys only when they are missing.
        /// </summary>
        static JDictionary _myinfo = new JDictionary();
        static bool __trace = false;

        static Bits()
        {
            __trace = EldelinCommandLine.Get("bitstrace") != null;

            var bits_reg = EldelinRegistry.Get("Core", "bits");
            if (bits_reg.Exists)
            {
                try
                {
                    // A bad cache entry or a non-dictionary value is swallowed, leaving only the
                    // command-line overrides in the table.
                    var d = (JDictionary)JSON.JsonDecode(bits_reg.String);
                    foreach (var kv in d)
                    {
                        Bit b;
                        var k = (string)kv.Key; // bits are always strings
                        var v = kv.Value;
                        if (_bits.TryGetValue(k, out b))
                            b.Set(v);
                        else
                        {
                            b = new Bit(k, v);
                            _bits[k] = b;
                        }
                    }
                }
                catch
                {
                }
            }
            _InjectCommandLineOverrides();
        }

        /// <summary>
        /// A key like "bit:beta" names bit "beta", and its value is JSON text decoded by
        /// JSON.JsonDecode. The method runs after every applied server response, so these values
        /// replace what the service sent.
        /// </summary>
        static void _InjectCommandLineOverrides()
        {
            foreach (var kv in EldelinCommandLine.CommandLine)
            {
                if (kv.Key.StartsWith("bit:"))
                {
                    Bit b;
                    var k = kv.Key.Substring(4);
                    var v = JSON.JsonDecode(kv.Value);
                    if (_bits.TryGetValue(k, out b))
                        b.Set(v);
                    else
                    {
                        b = new Bit(k, v);
                        _bits[k] = b;
                    }
                }
            }
        }

        public static void AddRequestPrefix(string s) { lock(_lock) { _requestbits.Add(s); }}
        public static bool RemoveRequestPrefix(string s) { lock(_lock) { return _requestbits.Remove(s); }}

        /// <summary>
        /// Passing null removes the key, which lets _Update refill a default for the built-in keys.
        /// </summary>
        public static void SetMyInfo(string key, object val) { lock(_lock) { if (val == null) _myinfo.Remove(key); else _myinfo[key] = val; } }
        
        public static async Task Update()
        {
            Task t;
            lock (_lock)
            {
                // A caller arriving while a request runs awaits that same task and gets no fresh
                // request.
                if (_inprogress_update_task != null)
                {
                    t = _inprogress_update_task;
                } 
                else
                {
                    t = _inprogress_update_task = _Update();
                    // If _Update finished before returning, its own reset of the field ran before
                    // this assignment, so the field is cleared again here. Otherwise later calls
                    // would keep awaiting a finished task.
                    if (t.IsCompleted)
                        _inprogress_update_task = null;
                }
            }
            await t;
        }

        static async Task _Update()
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            var p = new EasyHttp.Params();
            lock (_lock)
            {
                // Defaults go in only when the key is absent, so values given through SetMyInfo
                // take precedence.
                if (!_myinfo.ContainsKey("os"))
                    _myinfo["os"] = Base.Utils.OSVersion;
                if (!_myinfo.ContainsKey("platform"))
                    _myinfo["platform"] = Base.Utils.Platform;
                if (!_myinfo.ContainsKey("machineversion"))
                    _myinfo["machineversion"] = Debug.Version.MachineValue;
                if (!_myinfo.ContainsKey("branch"))
                    _myinfo["branch"] = Debug.Version.Branch;
                if (!_myinfo.ContainsKey("appmodifier"))
                    _myinfo["appmodifier"] = Base.Utils.AppNameModifier;
                if (!_myinfo.ContainsKey("appname"))
                    _myinfo["appname"] = Base.Utils.AppName;
                if (__trace)
                {
                    // The traced copy leaves out the auth token so it never reaches the trace log.
                    var traced = new JDictionary();
                    foreach (var kv in _myinfo)
                        if (!"zalsabex_auth_token".Equals(kv.Key))
                            traced[kv.Key] = kv.Value;
                    Debug.WriteTrace("[bits] querying bits with {0}", traced.ToString());
                }
                
                // With prefixes "a" and "b" the URL ends in ".../q/a,b". HashSet order decides the
                // order of the names.
                p.Url = (EldelinCommandLine.Get("bitsurl") ?? "https://bits.service.example/1/q/") + _requestbits.ToArray().Join(",");
                p.Content = EasyHttp.ContentFromJSON(_myinfo);
                object token;
                // The token goes into the query string only when it is a string.
                if (_myinfo.TryGetValue("zalsabex_auth_token", out token) && token is string)
                    p.UrlQueryString = new Dictionary<string, string>{{"zalsabex_auth_token", (string)token}};
            }

            try
            {
                using (var res = await EasyHttp.PostAsync(p, CancellationToken.None))
                {
                    // On a non-200 status the bits stay unchanged and the registry cache is not
                    // rewritten.
                    if (res.StatusCode != 200)
                    {
                        var msg = await res.GetStringAsync();
                        if (string.IsNullOrEmpty(msg))
                            msg = "<<NULL>>";
                        Debug.WriteWarning("[bits] http request failed updating bits, status code: {0}, message: {1}", res.StatusCode, msg);
                        lock(_lock)
                        {
                            _inprogress_update_task = null;
                        }
                        return;
                    }
                    
                    var jd = await res.GetJDictionaryAsync();

                    lock(_lock)
                    {
                        // cache for reception before next startup
                        EldelinRegistry.Get("Core", "bits").String = jd.ToOneLine();

                        // Each Set or new Bit fires Changed synchronously while `_lock` is held.
                        foreach (var kv in jd)
                        {
                            Bit b;
                            if (_bits.TryGetValue((string)kv.Key, out b))
                                b.Set(kv.Value);
                            else
                            {
                                b = new Bit((string)kv.Key, kv.Value);
                                _bits[(string)kv.Key] = b;
                            }
                        }

                        // Bits missing from the response are unset, including placeholders created
                        // by Get. Those are already unset, so nothing fires for them.
                        foreach (var ks in _bits.Keys.ToArray()) // copy bits keys
                        {
                            if (!jd.ContainsKey(ks))
                            {
                                _bits[ks].Unset();
                            }
                        }
                        _InjectCommandLineOverrides();

                        Debug.WriteTrace("[bits] updated bits, in {0}ms", sw.ElapsedMilliseconds);
                        if (__trace)
                        {
                            Debug.WriteTrace("[bits] received bits {0}", jd.ToString());
                        }
                        _inprogress_update_task = null;
                    }
                }
            } catch (Exception e)
            {
                // Network, decode and cast errors all end here. The table keeps its previous
                // values and the next Update can retry.
                Debug.WriteError("[bits] failed updating bits: {0}", e);
                lock(_lock)
                {
                    _inprogress_update_task = null;
                }
            }
        }

        /// <summary>
        /// Unknown names get an unset placeholder that is stored, so callers can subscribe to
        /// Changed before any value arrives.
        /// </summary>
        public static Bit Get(string bitname)
        {
            lock (_lock)
            {
                Bit b;
                if (_bits.TryGetValue(bitname, out b))
                {
                    return b;
                }
                _bits[bitname] = b = new Bit(bitname);
                return b;
            }
        }
    }
}
