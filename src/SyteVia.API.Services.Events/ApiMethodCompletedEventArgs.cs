/*
 * Defines the completion arguments for the proxies' asynchronous calls, where the result is stored
 * untyped as an object. Reading Result first calls
 * AsyncCompletedEventArgs.RaiseExceptionIfNecessary. That throws InvalidOperationException when
 * the call was cancelled, and a TargetInvocationException wrapping Error when the call failed.
 * ExceptionUtility.GetRealException unwraps such TargetInvocationExceptions. Every subclass only
 * forwards its four arguments, so the subclasses differ by type alone and callers cast Result
 * themselves.
 */
namespace SyteVia.API.Services.Events
{
  using System;
  using System.ComponentModel;

  /// <summary>
  /// The result of a proxy's asynchronous call; reading Result raises the call's error.
  /// </summary>
  public class ApiMethodCompletedEventArgs : AsyncCompletedEventArgs
  {
    /// <summary>
    /// The result is held as an object, so the caller must cast it to the response type of the
    /// operation.
    /// </summary>
    private object result;

    public ApiMethodCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(error, cancelled, userState)
    {
      this.result = result;
    }

    /// <summary>
    /// Callers should test Cancelled and Error before reading Result, or catch the exception it
    /// throws.
    /// </summary>
    public object Result
    {
      get
      {
        // This must run before the return so that a failed or cancelled call never hands back a
        // result.
        base.RaiseExceptionIfNecessary();
        return this.result;
      }
    }
  }

  /// <summary>
  /// Adds no members; it is for operations that have no dedicated type.
  /// </summary>
  public class GenericApiMethodCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GenericApiMethodCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  /// <summary>
  /// Like its siblings, it exists only so each operation's completion has a distinct type; the
  /// behaviour comes entirely from the base class.
  /// </summary>
  public class GetDriverFileDownloadCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetDriverFileDownloadCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetDriverExactMatchesCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetDriverExactMatchesCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetDriverUpdatesCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetDriverUpdatesCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetAlternateDriverUpdatesCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetAlternateDriverUpdatesCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetMachineHeuristicsCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetMachineHeuristicsCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetSoftwareUpdatesCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetSoftwareUpdatesCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetSoftwareFileDownloadCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetSoftwareFileDownloadCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  /// <summary>
  /// The manufacturer, product line, model and search completions share this same untyped shape.
  /// </summary>
  public class GetManufacturersCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetManufacturersCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetManufacturerProductLinesCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetManufacturerProductLinesCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetProductLineModelsCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetProductLineModelsCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class SearchModelsCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public SearchModelsCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  public class GetWhiteLabelMetaDataCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetWhiteLabelMetaDataCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }

  /// <summary>
  /// Result holds the response object itself, to be cast to UserAccountInfoResponse.
  /// </summary>
  public class GetUserAccountInfoCompletedEventArgs : ApiMethodCompletedEventArgs
  {
    public GetUserAccountInfoCompletedEventArgs(object result, Exception error, bool cancelled, object userState)
      : base(result, error, cancelled, userState)
    {
    }
  }
}
