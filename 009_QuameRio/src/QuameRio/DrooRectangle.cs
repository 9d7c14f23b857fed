using System.ComponentModel;
using System.Runtime;
using QuameRio;

namespace QuameRio
{
	/// <devdoc>
	/// <para>
	/// Stores the location and size of a rectangular region.
	/// </para>
	/// </devdoc>
	public class DrooRectangle
	{
		/// <summary>
		/// Equals, == and GetHashCode all read these mutable fields. A rectangle changed while it
		/// is a key in a hash table will no longer be found there.
		/// </summary>
		private double x;
		private double y;
		private double width;
		private double height;

		/// <devdoc>
		///     Creates a new rectangle from the specified x, y, width, height coordinates.
		/// </devdoc>
		[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
		public DrooRectangle(double x, double y, double width, double height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		/// <devdoc>
		///     The x-coordinate of
		///     this <see cref='DrooRectangle'/>.
		/// </devdoc>
		public double X 
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return x;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { x = value;}
		}

		/// <devdoc>
		///     The y-coordinate of
		///     this <see cref='DrooRectangle'/>.
		/// </devdoc>
		public double Y 
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return y;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { y = value;}
		}

		/// <devdoc>
		///     The width of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		public double Width
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return width;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { width = value;}
		}

		/// <devdoc>
		///     The height of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		public double Height
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return height;}
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			set { height = value;}
		}

		/// <devdoc>
		///    The left coordinate of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		[Browsable(false)]
		public double Left
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return X; }
		}

		/// <devdoc>
		///    The top coordinate of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		[Browsable(false)]
		public double Top
		{
			[TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
			get { return Y; }
		}

		/// <devdoc>
		///    The right coordinate of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		[Browsable(false)]
		public double Right
		{
			// No normalization: a negative Width makes Right less than Left.
			[TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
			get { return X + Width;}
		}

		/// <devdoc>
		///    The bottom coordinate of this <see cref='DrooRectangle'/>.
		/// </devdoc>
		[Browsable(false)]
		public double Bottom
		{
			[TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
			get { return Y + Height; }
		}

		/// <devdoc>
		///    Determines if all of the fields in this <see cref='DrooRectangle'/>
		///    are zero.
		/// </devdoc>
		[Browsable(false)]
		public bool IsEmpty
		{
			get 
			{
				// Empty only when all four fields are zero. A zero-size rectangle at (5,5) is not
				// empty.
				return height == 0 && width == 0 && x == 0 && y == 0;
			}
		}

		/// <devdoc>
		///     Tests whether <paramref name="obj"/> is a <see cref='DrooRectangle'/> with the same location and size of this rectangle.
		/// </devdoc>
		public override bool Equals(object obj) 
		{
			if(!(obj is DrooRectangle))
				return false;

			DrooRectangle r = (DrooRectangle)obj;
			return r.X == X && r.Y == Y && r.Width == Width && r.Height == Height;
		}

		/// <summary>
		/// Same null rules as DrooPoint: same reference is equal, a single null is unequal.
		/// </summary>
		public static bool operator ==(DrooRectangle left, DrooRectangle right) 
		{
			if(ReferenceEquals(left, right))
				return true;
			if(ReferenceEquals(left, null) || ReferenceEquals(right, null))
				return false;
			return left.X == right.X 
				   && left.Y == right.Y
				   && left.Width == right.Width
				   && left.Height == right.Height;
		}

		[TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
		public static bool operator !=(DrooRectangle left, DrooRectangle right) 
		{
			return !(left == right);
		}

		/// <devdoc>
		///    Determines if the specified point is contained within the rectangular region defined by this <see cref='DrooRectangle'/> .
		/// </devdoc>
		public bool Contains(double x, double y) 
		{
			// Half-open test: the left and top edges are inside, the right and bottom edges are
			// not. With X=0 and Width=10, x=0 and x=9.5 are contained, x=10 is not.
			return this.X <= x && x < this.X + this.Width && 
				this.Y <= y && y < this.Y + this.Height;
		}

		/// <devdoc>
		///    Determines if the specified rectangle is contained within the rectangular region defined by
		///    this <see cref='DrooRectangle'/> .
		/// </devdoc>
		public bool Contains(DrooRectangle rect) 
		{
			// Unlike the point test, every edge is inclusive here, so a rectangle contains itself.
			// A null rect throws.
			return (this.X <= rect.X) && (rect.X + rect.Width <= this.X + this.Width) &&
				(this.Y <= rect.Y) && (rect.Y + rect.Height <= this.Y + this.Height);
		}


		/// <devdoc>
		///     Gets the hash code for this rectangle.
		/// </devdoc>
		public override int GetHashCode() 
		{
			// Each field's hash is shifted by a different amount (13, 26, 7) before the XOR.
			// Without that, equal Width and Height would cancel out.
			return X.GetHashCode() ^ ((Y.GetHashCode() << 13) | (Y.GetHashCode() >> 19)) ^ ((Width.GetHashCode() << 26) | (Width.GetHashCode() >> 6)) ^ ((Height.GetHashCode() << 7) | (Height.GetHashCode() >> 25));
		}

		public static implicit operator DrooRectangle(Rectangle s) 
		{
			// Copies the four values widened to double; the new rectangle is independent of s.
			return new DrooRectangle((double)s.X, (double)s.Y, (double)s.Width, (double)s.Height);
		}
	}
}
