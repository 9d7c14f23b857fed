using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Eldelin {
	/// <summary>
	/// Compares objects by identity, whatever their Equals says.
	/// </summary>
	public sealed class ReferenceEqualityComparer<T> : IEqualityComparer<T> where T : class
	{
		public bool Equals(T x, T y) {
			return ReferenceEquals(x, y);
		}

		/// <summary>
		/// This is the identity hash, which ignores any GetHashCode override and so matches
		/// ReferenceEquals.
		/// </summary>
		public int GetHashCode(T o) {
			return RuntimeHelpers.GetHashCode(o);
		}
	}
}
