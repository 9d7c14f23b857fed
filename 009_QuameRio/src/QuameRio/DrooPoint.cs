using System.Runtime;
using QuameRio;

namespace QuameRio
{
	/// <devdoc>
	/// <para>
	/// Represents an ordered pair of x- and y-coordinates that
	/// define a point in a two-dimensional plane.
	/// </para>
	/// </devdoc>
	public class DrooPoint
	{
		private double x;
		private double y;

		/// <devdoc>
		///     Create a new point from an ordered pair of coordinates, x and y.
		/// </devdoc>
		[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
		public DrooPoint(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
		/// <devdoc>
		///     The x coordinate of the point.
		/// </devdoc>
		public double X 
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return x;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { x = value;}
		}
		/// <devdoc>
		///     The y coordinate of the point.
		/// </devdoc>
		public double Y
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return y;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { y = value;}
		}

		/// <devdoc>
		///     Tests whether <paramref name="obj"/> is a <see cref='DrooPoint'/>
		///     with the same location as this point.
		/// </devdoc>
		public override bool Equals(object obj) 
		{
			// A null obj fails the is test, so Equals(null) is false. Instances of derived classes
			// pass.
			if(!(obj is DrooPoint))
				return false;

			DrooPoint comp = (DrooPoint)obj;

			// Exact double comparison. A point with a NaN coordinate is never Equal even to
			// itself, although == still returns true for the same reference.
			return comp.X == this.X && 
				comp.Y == this.Y; 
		}

		public static bool operator ==(DrooPoint left, DrooPoint right) 
		{
			// Same reference, including both null, is equal. Otherwise a single null is unequal,
			// so the field comparison below never dereferences null.
			if(ReferenceEquals(left, right))
				return true;
			if(ReferenceEquals(left, null) || ReferenceEquals(right, null))
				return false;
			return left.X == right.X
				   && left.Y == right.Y;
		}

		[TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
		public static bool operator !=(DrooPoint left, DrooPoint right) 
		{
			return !(left == right);
		}

		/// <devdoc>
		///     Returns a hashcode for this point.
		/// </devdoc>
		public override int GetHashCode() 
		{
			// A plain X ^ Y would give (1,2) and (2,1) the same hash. Shifting Y's hash 13 bits
			// left and 19 right first breaks that symmetry.
			return X.GetHashCode() ^ ((Y.GetHashCode() << 13) | (Y.GetHashCode() >> 19));
		}

		/// <summary>
		/// Each conversion allocates a new mutable point; later changes to it do not reach the
		/// source Point.
		/// </summary>
		public static implicit operator DrooPoint(Point s) 
		{
			return new DrooPoint((double)s.X, (double)s.Y);
		}
	}
}
