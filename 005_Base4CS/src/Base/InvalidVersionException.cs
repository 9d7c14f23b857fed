/*
 * Exception carrying either the fixed text "Invalid Version" or a caller-supplied message.
 */
using System;

namespace Base
{
   public class InvalidVersionException : Exception
   {
      public InvalidVersionException()
         : base("Invalid Version") {
      }
      
      public InvalidVersionException (string s) : base (s) {
      }
   }
}
