/*
 * Lists this machine's IPv4 addresses and subnets from the platform's network interface data,
 * reads neighbour IPs from the Linux ARP table, and picks which local interface address shares a
 * subnet with a given client. GetSubNets and GetAll use the same filter: interfaces that support
 * IPv4 and are up, keeping only InterNetwork unicast addresses. TryGetLocalInterfaceAddress builds
 * on GetSubNets and queries the interfaces again on every call.
 */
using System;
using Base;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Eldelin.JSONExtensions;

namespace Eldelin {
    public class IPAddresses {
        [DllImport("zalsabex", EntryPoint = "GetIPsWithNetmasks")]
        private extern static int GetIPsWithNetmasks(IntPtr buffer);

        public static Tuple<IPAddress, IPAddress>[] GetSubNets() {
            var addrs = new List<Tuple<IPAddress, IPAddress>>();

            var Ifaces = NetworkInterface.GetAllNetworkInterfaces();

            if (Ifaces == null || Ifaces.Length <1)
                return addrs.ToArray();

            foreach (var i in Ifaces)
            {
                var props = i.GetIPProperties();

                if (!i.Supports(NetworkInterfaceComponent.IPv4))
                    continue;

                if (i.OperationalStatus != OperationalStatus.Up)
                    continue;

                foreach (var ip in props.UnicastAddresses)
                {
                    if (ip.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                        continue;

                    addrs.Add(Tuple.Create(ip.Address, ip.IPv4Mask));
                }
            }

            return addrs.ToArray();
        }

        /// <summary>
        /// Uses the same interface and address filtering as GetSubNets but returns the addresses
        /// without their masks.
        /// </summary>
        public static IPAddress[] GetAll()
        {
            var addrs = new List<IPAddress>();

            var Ifaces = NetworkInterface.GetAllNetworkInterfaces();

            if (Ifaces == null || Ifaces.Length <1)
                return addrs.ToArray();

            foreach (var i in Ifaces)
            {
                var props = i.GetIPProperties();

                if (!i.Supports(NetworkInterfaceComponent.IPv4))
                    continue;

                if (i.OperationalStatus != OperationalStatus.Up)
                    continue;

                foreach (var ip in props.UnicastAddresses)
                {
                    if (ip.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                        continue;

                    addrs.Add(ip.Address);
                }
            }

            return addrs.ToArray();
        }

        public static IPAddress[] GetArpIPs()
        {
            var addrs = new HashSet<IPAddress>();

            // Reads the kernel's ARP table: a header line, then whitespace-separated columns with
            // the IP address first and the hardware address fourth.
            var arp = new StreamReader("/proc/net/arp", Encoding.ASCII);

            string line;
            while ((line = arp.ReadLine()) != null)
            {
                // Skips the header row.
                if (line.StartsWith("IP address"))
                    continue;
                var a = line.Split(new char[] { ' ', '\t' },
                                StringSplitOptions.RemoveEmptyEntries);
                // Lines with fewer than four columns carry no hardware address and are ignored.
                if (a.Length < 4)
                    continue;
                var hw = a[3].ToLowerInvariant();
                // Entries whose hardware address is all zeros or all ones are not collected.
                if (hw == "00:00:00:00:00:00" || hw == "ff:ff:ff:ff:ff:ff")
                    continue;
                if (hw.StartsWith("01:00:5e:")) // ignore multicast addresses
                    continue;
                // The HashSet drops repeated IPs; a first column that is not an IP address makes
                // Parse throw out of the method.
                addrs.Add(IPAddress.Parse(a[0]));
            }

            return addrs.ToList().ToArray();
        }

        /// <summary>
        /// Finds the local address for reaching clientip: a loopback client maps to itself, an
        /// address found among the local interfaces maps to itself, and otherwise the first subnet
        /// whose masked network equals the client's masked address wins.
        /// </summary>
        public static bool TryGetLocalInterfaceAddress(IPAddress clientip, out IPAddress local_iface)
        {
            // This value is left in place when the method returns false.
            local_iface = IPAddress.Loopback;

            if (System.Net.IPAddress.IsLoopback(clientip))
            {
                local_iface = clientip;
                return true;
            }

            var addrs = GetSubNets();

            foreach (var h in addrs)
            {
                if (h.Item1 == clientip)
                {
                    local_iface = clientip;
                    return true;
                }
            }

            foreach (var h in addrs)
            {
                var ipa = h.Item1;

                var maskbytes = h.Item2.GetAddressBytes();
                var nwkbytes = ipa.GetAddressBytes();
                for(int i = 0 ; i < nwkbytes.Length ; ++i)
                    nwkbytes[i] = (byte)(maskbytes[i] & nwkbytes[i]);


                var ipbytes = clientip.GetAddressBytes();

                // An IPv6 client has 16 bytes against the 4-byte IPv4 addresses and is skipped, so
                // it never matches here.
                if (ipbytes.Length != nwkbytes.Length)
                    continue;

                for (int i = 0; i < ipbytes.Length; ++i)
                    ipbytes[i] = (byte)(maskbytes[i] & ipbytes[i]);

                var addr1 = new System.Net.IPAddress(ipbytes);
                var addr2 = new System.Net.IPAddress(nwkbytes);

                if (addr1.Equals(addr2))
                {
                    local_iface = ipa;
                    return true;
                }

            }
            return false;
        }
    }

    public class NetInfo
    {
        public static string GetPhysicalAddress()
        {
            return null;
        }
    }
}
