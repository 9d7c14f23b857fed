/*
 * Compares ints by value and uses each int as its own hash code.
 */
using System.Collections.Generic;

public class IntEqualityComparer : IEqualityComparer<int> {
	public bool Equals(int x, int y) {
		return x == y;
	}

	public int GetHashCode(int x) {
		return x;
	}
}
