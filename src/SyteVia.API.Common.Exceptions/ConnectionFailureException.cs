namespace SyteVia.API.Common.Exceptions
{
  using System;

  /// <summary>
  /// Raised when no proxy to a service could be made.
  /// </summary>
  [Serializable]
  public class ConnectionFailureException : Exception
  {
    public ConnectionFailureException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
