using System;
using System.Net.Sockets;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;

#if !__MonoCS__
using System.Net.NetworkInformation;
using System.Security.Cryptography;
#endif

namespace Eldelin
{
    public static class DateTimeUtils
    {
        public static long UtcToTimeT(this DateTime d)
        {
            return (long)(d - new DateTime(1970, 1, 1)).TotalSeconds;
        }
    }

    public class PathUtils
    {
        public static string Combine(params string[] parts)
        {
            var result = parts[0];
            for (var i = 1; i < parts.Length; i++)
                result = System.IO.Path.Combine(result,parts[i]);
            return result;
        }
    }
}
