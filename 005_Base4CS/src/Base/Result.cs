/*
 * Outcome values: Result carries a Status and optional error text, and Result<T> adds a value that
 * is readable only on success. Implicit conversions let a method return a Status, or a T, directly
 * where a result is expected.
 */
using System;
using System.Diagnostics.Contracts;

namespace Base
{
    public class Result
    {
        public Status Status { get; private set; }
        public string ErrorText { get; private set; }

        /// <summary>
        /// Any status other than Success, including Pending or NotModified, counts as failure.
        /// </summary>
        public bool IsSuccess { get { return Status == Status.Success; } }

        public bool IsFailure { get { return Status != Status.Success; } }

        public Result(Result result) : this(result.Status, result.ErrorText)
        {
        }

        public Result(Status status) : this(status, null)
        {
        }

        public Result(Status status, string errortext)
        {
            Status = status;
            ErrorText = errortext;
        }

        public override string ToString()
        {
            if (ErrorText != null)
            {
                // Error text is shown whenever it is non-null, so an empty string still appears.
                return string.Format("Result[Status={0}, ErrorText={1}]", Status, ErrorText);
            }
            else
            {
                return string.Format("Result[Status={0}]", Status);
            }
        }

        public static implicit operator Result(Status s)
        {
            return new Result(s);
        }
    }

    public class Result<T> : Result
    {
        private T _value;

        /// <summary>
        /// Always a success, even when val is null.
        /// </summary>
        public Result(T val) : base(Status.Success, null)
        {
            _value = val;
        }

        /// <summary>
        /// Copies only status and error text; if the source is a successful Result&lt;T&gt;, Value
        /// here yields default(T).
        /// </summary>
        public Result(Result status) : base(status.Status, status.ErrorText)
        {
        }

        public Result(Status status) : base(status, null)
        {
        }

        public Result(Status status, string errortext) : base(status, errortext)
        {
        }

        // only valid on success
        public T Value
        {
            get
            {
                // Reading Value on a failed result throws InvalidOperationException rather than
                // returning default(T).
                if (!IsSuccess) throw new InvalidOperationException();
                return _value;
            }
        }

        public static implicit operator Result<T>(Status s)
        {
            return new Result<T>(s);
        }

        public static implicit operator Result<T>(T s)
        {
            return new Result<T>(s);
        }
    }
}
