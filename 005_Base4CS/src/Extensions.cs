/*
 * The Forget extension methods take a task and do nothing with it.
 */
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

public static class Extensions {
	public static void Forget(this Task task) {}

	public static void Forget<T>(this Task<T> task) {}
}
