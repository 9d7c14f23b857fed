/*
 * Four integer edge insets built directly or from a ZendazoTuple read in top, right, bottom, left
 * order, where a null tuple gives zeros; paddings add edge by edge and sum per axis.
 */
using System.Globalization;
using System.Security.Permissions;
using Zendazo.Runtime;

namespace QuameRio
{
	public struct Padding
	{
		/// <summary>
		/// Never assigned, so it holds the default with all four edges zero.
		/// </summary>
		public static readonly Padding ZeroPadding;
		
		public int Top;
		public int Right;
		public int Bottom;
		public int Left;
		
		public Padding(int t, int r, int b, int l)
		{
			Top=t; Right=r; Bottom=b; Left=l;
		}
		
		public Padding(ZendazoTuple t)
		{
			if(t==null)
			{
				Top=0;
				Left=0;
				Right=0;
				Bottom=0;
				return;
			}
			// Reads the tuple's first four entries through Coerce.ToInteger.
			Top = Coerce.ToInteger(t[0]);
			Right = Coerce.ToInteger(t[1]);
			Bottom = Coerce.ToInteger(t[2]);
			Left = Coerce.ToInteger(t[3]);
		}
		
		/// <summary>
		/// Horizontal sum, e.g. Left 4 and Right 2 give 6.
		/// </summary>
		public int TotalWidth
		{
			get { return Left+Right; }
		}
		public int TotalHeight
		{
			get { return Top+Bottom; }
		}
		
		/// <summary>
		/// Adds each edge separately, e.g. (1,2,3,4) + (10,20,30,40) gives (11,22,33,44).
		/// </summary>
		public static Padding operator+ (Padding a, Padding b)
		{
			return new Padding(a.Top+b.Top, a.Right+b.Right, a.Bottom+b.Bottom, a.Left+b.Left);
		}
		
		[System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
		public static bool operator == (Padding p1, Padding p2) {
			return p1.Top == p2.Top && p1.Left == p2.Left && p1.Right == p2.Right && p1.Bottom == p2.Bottom;
		}
		[System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
		public static bool operator != (Padding p1, Padding p2) {
			return !(p1 == p2);
		}
		public override bool Equals(object obj) {
			if (!(obj is Padding)) return false;
			Padding p1 = (Padding)obj;
			return p1.Top == Top && p1.Left == Left && p1.Right == Right && p1.Bottom == Bottom;
		}
		public override int GetHashCode() {
			// XOR of all four edges, so (1,2,3,4) and (4,3,2,1) hash alike.
			return Left ^ Top ^ (Right ^ Bottom);
		}
		public override string ToString() {
			return "{Padding: Top=" + Top.ToString(CultureInfo.CurrentCulture)
			+ ", Right=" + Right.ToString(CultureInfo.CurrentCulture) + ", Bottom=" + Bottom.ToString(CultureInfo.CurrentCulture) + ", Left=" + Left.ToString(CultureInfo.CurrentCulture) + "}";
		}
	}
}
