/*
 * Holds fixed port numbers and two adjacent port ranges, each exposed as a lazily generated
 * sequence whose end bound is excluded.
 */
using System.Collections.Generic;

namespace Eldelin
{
    public class ZalsabexPorts
    {
    	public const int IPNP = 9001;
        public const int SOOC_LOG = 9002;
        public const int SOOD = 9003;
        public const int ROONBRIDGEREFCOUNT = 9004;
    	public const int ROONBRIDGEREFCOUNT_DEV = 9005;

        /// <summary>
        /// PortRangeEnd is excluded from PortRange, so it can equal ApiPortRangeStart without the
        /// two ranges sharing a port.
        /// </summary>
        public const int PortRangeStart = 9100;
        public const int PortRangeEnd = 9150;

        public const int ApiPortRangeStart = 9150;
        public const int ApiPortRangeEnd = 9200;

        /// <summary>
        /// Returns all of the ports in the Zalsabex range so far
        /// </summary>
        /// <value>The port range.</value>
        public static IEnumerable<int> PortRange
        {
            get
            {
                // Yields 9100 through 9149, fifty ports, anew on each enumeration.
                for (var i = PortRangeStart; i < PortRangeEnd; i++)
                    yield return i;
            }
        }
        
        public static IEnumerable<int> ApiPortRange
        {
            get
            {
                // Yields 9150 through 9199, fifty ports.
                for (var i = ApiPortRangeStart; i < ApiPortRangeEnd; i++)
                    yield return i;
            }
        }
        
        
    }
}
