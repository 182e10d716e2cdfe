namespace SyteVia.API.Common.Communication
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <summary>
  /// Retries failed calls: each retry method (counted by its delegate type) is called again
  /// at most MaxRetryCount times for an error that IsRetryException accepts.
  /// </summary>
  public class CommBase : IDisposable
  {
    private const int MaxRetryCount = 3;

    private readonly Dictionary<Type, int> retryCounts = new Dictionary<Type, int>();

    public virtual bool IsRetryException(Exception ex)
    {
      return ExceptionUtility.GetRealException(ex) is TimeoutException;
    }

    /// <summary>
    /// Sets the retry count of a retry method's delegate type back to 0.
    /// </summary>
    protected void InitializeRetryCount(Type methodType)
    {
      lock (retryCounts)
      {
        retryCounts[methodType] = 0;
      }
    }

    /// <summary>
    /// Calls method again with arguments when error is a retry exception and the method's retries are
    /// not used up. Returns null when it did not retry. A synchronous retry's count is set back once the
    /// retried call has returned or failed; an asynchronous one's by InitializeRetryCount.
    /// </summary>
    protected RetryEventArgs OnRetry(Delegate method, bool asynchronous, ArrayList arguments, Exception error)
    {
      if (!IsRetryException(error))
        return null;

      Type methodType = method.GetType();
      lock (retryCounts)
      {
        int count;
        retryCounts.TryGetValue(methodType, out count);
        if (count >= MaxRetryCount)
          return null;
        retryCounts[methodType] = count + 1;
      }

      RetryEventArgs retryEventArgs = new RetryEventArgs();
      try
      {
        retryEventArgs.RetryFunctionReturnValue = method.DynamicInvoke(arguments == null ? null : arguments.ToArray());
        retryEventArgs.RetryFunctionCalled = true;
      }
      finally
      {
        if (!asynchronous)
          InitializeRetryCount(methodType);
      }
      return retryEventArgs;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
    }
  }

  public class RetryEventArgs : EventArgs
  {
    public bool RetryFunctionCalled { get; set; }

    public object RetryFunctionReturnValue { get; set; }
  }
}
