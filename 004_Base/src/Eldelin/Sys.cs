/*
 * Holds hardware descriptions as plain records, each able to turn itself into a JDictionary for
 * reporting. The static getters shown return empty lists and a RAM figure of zero, so everything
 * derived from them here comes out empty or zero.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Base;

namespace Eldelin {
    public class MachineInfo {
        public static long TotalRAMBytes { get { return 0; } }
    }

    public class CpuInfo {
        public string Description;
        public long? MaxClockSpeed;
        public long? NumberOfCores;
        public long? NumberOfLogicalProcessors;
        public bool? Is64Bit;

        /// <summary>
        /// Only fields that are set are written, so a CpuInfo with nothing set gives an empty
        /// dictionary. The clock speed becomes a string with no space, for example 3400 →
        /// "3400MHz".
        /// </summary>
        public JDictionary ToJSON()
        {
            var dict = new JDictionary();
            if(Description != null) dict["description"] = Description;
            if(MaxClockSpeed.HasValue) dict["max_clock_speed"] = MaxClockSpeed.Value.ToString() + "MHz";
            if(NumberOfLogicalProcessors.HasValue) dict["number_of_logical_processors"] = NumberOfLogicalProcessors.Value;
            if(NumberOfCores.HasValue) dict["number_of_cores"] = NumberOfCores.Value;
            if(Is64Bit.HasValue) dict["is_64_bit"] = Is64Bit.Value;
            return dict;
        }

        /// <summary>
        /// Sums NumberOfCores over all CPUs and skips those with no value; with the empty list from
        /// GetCpuInfos this yields 0.
        /// </summary>
        public static long AvailableNumberOfCores { get {
            var all = GetCpuInfos();
            long ret = 0;
            foreach(var x in all) {
                if(x.NumberOfCores.HasValue) ret += x.NumberOfCores.Value;
            }
            return ret;
        } }

        public static List<CpuInfo> GetCpuInfos()
        {
            return new List<CpuInfo>();
        }
    }

    public class GpuInfo {
        public string Description;
        public string VideoMode;
        public string DriverVersion;
        public long? AdapterRam;

        /// <summary>
        /// Unset fields are omitted, and adapter RAM gets a space before its unit, for example 512
        /// → "512 MB".
        /// </summary>
        public JDictionary ToJSON()
        {
            var dict = new JDictionary();
            if(Description != null) dict["description"] = Description;
            if(VideoMode != null) dict["video_mode"] = VideoMode;
            if(DriverVersion != null) dict["driver_version"] = DriverVersion;
            if(AdapterRam.HasValue) dict["adapter_ram"] = AdapterRam.Value.ToString() + " MB";
            return dict;
        }

        public static List<GpuInfo> GetGpuInfos()
        {
            return new List<GpuInfo>();
        }
    }

    public class ScreenInfo {
        public string Name;
        public bool IsPrimary;
        public int X;
        public int Y;
        public int Width;
        public int Height;

        /// <summary>
        /// Unlike the other records, this writes every field, including Name when it is null.
        /// </summary>
        public JDictionary ToJSON() {
            var dict = new JDictionary();
            dict.Add("name", Name);
            dict.Add("is_primary", IsPrimary);
            dict.Add("x", X);
            dict.Add("y", Y);
            dict.Add("w", Width);
            dict.Add("h", Height);
            return dict;
        }

        public static IList<ScreenInfo> GetScreenInfos() {
            return new List<ScreenInfo>();
        }
    }
} // namespace Eldelin
