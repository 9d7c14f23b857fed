/*
 * Status codes as a struct over a string rather than an enum: the predefined fields are ordinary
 * values, and any string converts implicitly into a new code. Equality, hashing and the comparison
 * operators all compare the wrapped strings ordinally, so a code built from the same text equals
 * the predefined one.
 */
using System;

namespace Base
{
    // the C# enum is horrible (allows any value, no polymorphism)
    public struct Status
    {
        /// <summary>
        /// Null in default(Status), which equals only another default Status or a null string.
        /// </summary>
        private string _str;

        public static readonly Status Success = new Status("Success");
        public static readonly Status Duplicate = new Status("Duplicate");
        public static readonly Status NotFound = new Status("NotFound");
        public static readonly Status NotModified = new Status("NotModified");
        public static readonly Status NotImplemented = new Status("NotImplemented");
        public static readonly Status NotSupported = new Status("NotSupported");
        public static readonly Status NotLoggedIn = new Status("NotLoggedIn");
        public static readonly Status NetworkError = new Status("NetworkError");
        public static readonly Status InvalidArgument = new Status("InvalidArgument");
        public static readonly Status NetworkTimeout = new Status("NetworkTimeout");
        public static readonly Status Unauthorized = new Status("Unauthorized"); 
        public static readonly Status MissingMethod = new Status("MissingMethod");
        public static readonly Status NotAvailable = new Status("NotAvailable");
        public static readonly Status UnexpectedError = new Status("UnexpectedError");
        public static readonly Status Canceled = new Status("Canceled");
        public static readonly Status Pending = new Status("Pending");
        public static readonly Status InvalidProtocolVersion = new Status("InvalidProtocolVersion");
        public static readonly Status InvalidRequest = new Status("InvalidRequest");
        public static readonly Status InvalidRemoteData = new Status("InvalidRemoteData");
        public static readonly Status QuotaExceeded = new Status("QuotaExceeded");
        public static readonly Status InvalidOperation = new Status("InvalidOperation");

        public Status(string s)
        {
            _str = s;
        }

        /// <summary>
        /// No check on s: unknown text becomes a valid code, and null gives the same value as
        /// default(Status).
        /// </summary>
        public static implicit operator Status(string s)
        {
            return new Status(s);
        }

        public static implicit operator string(Status s)
        {
            return s._str;
        }

        public override String ToString()
        {
            return _str;
        }

        /// <summary>
        /// Only another Status can match here; a string with the same text compares false, though
        /// == against that string returns true.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is Status && ((Status)other)._str == _str;
        }

        public override int GetHashCode()
        {
            // Null hashes to 0, and equal strings give equal hashes, consistent with Equals.
            return _str == null ? 0 : _str.GetHashCode();
        }

        public static bool operator ==(Status a, Status b)
        {
            // Case-sensitive: "success" does not equal Success.
            return a._str == b._str;
        }

        /// <summary>
        /// Overloads against string let a raw string be compared without converting it first.
        /// </summary>
        public static bool operator ==(string a, Status b)
        {
            return a == b._str;
        }

        public static bool operator ==(Status a, string b)
        {
            return a._str == b;
        }


        // not-equal

        public static bool operator !=(Status a, Status b)
        {
            // Each != mirrors its == overload, so a != b is always the opposite of a == b.
            return a._str != b._str;
        }

        public static bool operator !=(string a, Status b)
        {
            return a != b._str;
        }

        public static bool operator !=(Status a, string b)
        {
            return a._str != b;
        }
    }
}
