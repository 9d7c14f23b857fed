/*
 * A node type for singly linked chains, and an atomic compare-and-swap helper for reference
 * fields.
 */
using System.Threading;

namespace Base
{
   internal class SingleLinkNode<T>
   {
      public SingleLinkNode<T> Next;
      public T Item;
   }

   internal static class SyncMethods
   {
      public static bool CAS<T>(ref T location, T comparand, T newValue) where T : class
      {
         return comparand == Interlocked.CompareExchange<T>(ref location, newValue, comparand);
      }
   }

}
