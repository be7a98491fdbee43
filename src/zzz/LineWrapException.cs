/*
 * Exception raised when the wrapping code meets a count, state or line list it rejects.
 */
using System;

namespace zzz
{
  internal class LineWrapException : Exception
  {
    internal LineWrapException()
    {
    }
  }
}
