/*
 * Holds two empty static methods and two id types, ServiceId and NodeId, each wrapping a Guid. The
 * wrappers give the same equality, hashing, ordering and string form as the Guid inside. Being
 * separate types, one kind of id can't be passed where the other is expected.
 */
using System;
using System.Runtime.InteropServices;

using Base;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Eldelin
{
    public static class Soonet
    {
        /// <summary>
        /// Has an empty body, as does Send.
        /// </summary>
        public static void Shutdown()
        {
        }

        public static void Send()
        {
        }

        public struct ServiceId
            : IComparable<ServiceId>
        {
            private System.Guid _id;

            public ServiceId(System.Guid id)
            {
                _id = id;
            }

            /// Get the Guid value.
            public System.Guid ToGuid()
            {
                return _id;
            }

            public byte[] ToByteArray()
            {
                // Uses Guid.ToByteArray, whose byte order for the first three fields differs from
                // the order shown by ToString.
                return _id.ToByteArray();
            }

            public override string ToString()
            {
                return _id.ToString();
            }

            public bool Equals(ServiceId o)
            {
                return _id.Equals(o._id);
            }

            public override bool Equals(object o)
            {
                // The type check rejects null and every other type, so a ServiceId never equals a
                // bare Guid, or a NodeId holding the same value.
                if (o == null || !(o is ServiceId)) {
                    return false;
                }
                return Equals((ServiceId)o);
            }

            public override int GetHashCode()
            {
                return _id.GetHashCode();
            }

            /// <summary>
            /// Compares the wrapped Guids by value, so two instances built from the same Guid are
            /// ==.
            /// </summary>
            public static bool operator==(ServiceId a, ServiceId b)
            {
                return a.Equals(b);
            }

            public static bool operator!=(ServiceId a, ServiceId b)
            {
                return !(a == b);
            }

            public int CompareTo(ServiceId o)
            {
                return _id.CompareTo(o._id);
            }

            /// <summary>
            /// Instance built from Guid.Empty; NodeId.None is its counterpart for NodeId.
            /// </summary>
            public static readonly ServiceId None = new ServiceId(Guid.Empty);
        }
        
        public struct NodeId
            : IComparable<NodeId>
        {
            private System.Guid _id;

            public NodeId(System.Guid id)
            {
                _id = id;
            }

            /// Get the Guid value.
            public System.Guid ToGuid()
            {
                return _id;
            }

            public byte[] ToByteArray()
            {
                return _id.ToByteArray();
            }

            public override string ToString()
            {
                return _id.ToString();
            }

            public bool Equals(NodeId o)
            {
                return _id.Equals(o._id);
            }

            public override bool Equals(object o)
            {
                // Same checks as in ServiceId: null and every other type, ServiceId included,
                // never compare equal.
                if (o == null || !(o is NodeId)) {
                    return false;
                }
                return Equals((NodeId)o);
            }

            public override int GetHashCode()
            {
                return _id.GetHashCode();
            }

            public static bool operator==(NodeId a, NodeId b)
            {
                return a.Equals(b);
            }

            public static bool operator!=(NodeId a, NodeId b)
            {
                return !(a == b);
            }

            public int CompareTo(NodeId o)
            {
                return _id.CompareTo(o._id);
            }

            public static readonly NodeId None = new NodeId(Guid.Empty);
        }
    }
}
