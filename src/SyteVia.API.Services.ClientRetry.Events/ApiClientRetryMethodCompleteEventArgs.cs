/*
 * Defines the completion arguments that the retry wrappers report for asynchronous calls. A
 * non-generic base holds only the error and the cancelled flag, and it always passes a null user
 * state. A generic layer adds a typed Result. Each operation then gets its own sealed-in result
 * type, or no result at all. Result here is a plain getter, so reading it after a failure returns
 * whatever was passed in instead of throwing.
 */
namespace SyteVia.API.Services.ClientRetry.Events
{
  using System;
  using System.ComponentModel;
  using SyteVia.API.Services.Messages;
  using SyteVia.API.Types;

  /// <summary>
  /// The outcome of a retry wrapper's asynchronous call, after its retries.
  /// </summary>
  public class ApiClientRetryMethodCompleteEventArgs : AsyncCompletedEventArgs
  {
    /// <summary>
    /// The user state is fixed to null, so UserState on these arguments is always null.
    /// </summary>
    public ApiClientRetryMethodCompleteEventArgs(Exception error, bool cancelled)
      : base(error, cancelled, null)
    {
    }
  }

  /// <summary>
  /// Result comes from the constructor and cannot be changed afterwards.
  /// </summary>
  public class ApiClientRetryMethodCompleteEventArgs<ResultType> : ApiClientRetryMethodCompleteEventArgs
  {
    private ResultType result;

    public ApiClientRetryMethodCompleteEventArgs(ResultType result, Exception error, bool cancelled)
      : base(error, cancelled)
    {
      this.result = result;
    }

    /// <summary>
    /// Unlike ApiMethodCompletedEventArgs.Result, this getter does not call
    /// RaiseExceptionIfNecessary, so callers must check Error and Cancelled themselves.
    /// </summary>
    public ResultType Result
    {
      get { return this.result; }
    }
  }

  /// <summary>
  /// Because arrays are covariant, a Manufacturer[], ProductLine[] or Model[] can be passed here as
  /// ManProdModBase[].
  /// </summary>
  public class GetManProdModsCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<ManProdModBase[]>
  {
    public GetManProdModsCompleteEventArgs(ManProdModBase[] result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  public class GetDriverExactMatchesCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<MachineData>
  {
    public GetDriverExactMatchesCompleteEventArgs(MachineData result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  public class GetDriverUpdatesCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<MachineData>
  {
    public GetDriverUpdatesCompleteEventArgs(MachineData result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  public class GetSoftwareUpdatesCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<MachineData>
  {
    public GetSoftwareUpdatesCompleteEventArgs(MachineData result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  /// <summary>
  /// The result is a single Device, the same type as AlternateDriverUpdates.Device.
  /// </summary>
  public class GetAlternateDriverUpdatesCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<Device>
  {
    public GetAlternateDriverUpdatesCompleteEventArgs(Device result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  /// <summary>
  /// Result: the State the service answered (the driver GUID when it accepted it).
  /// </summary>
  public class DriverFileDownloadStartingCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<string>
  {
    public DriverFileDownloadStartingCompleteEventArgs(string state, Exception error, bool cancelled)
      : base(state, error, cancelled)
    {
    }
  }

  /// <summary>
  /// Result: the State the service answered (the driver GUID when it accepted it).
  /// </summary>
  public class DriverFileDownloadCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<string>
  {
    public DriverFileDownloadCompleteEventArgs(string state, Exception error, bool cancelled)
      : base(state, error, cancelled)
    {
    }
  }

  /// <summary>
  /// FileDownload holds only FileName and Url, so the file's GUID is carried beside the result. A
  /// caller can therefore match a completion to its request even when Result is null.
  /// </summary>
  public class GetDriverFileDownloadCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<FileDownload>
  {
    private string fileGuid;

    /// <summary>
    /// fileGuid is stored independently of error, so it is available on failed calls too.
    /// </summary>
    public GetDriverFileDownloadCompleteEventArgs(string fileGuid, FileDownload result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
      this.fileGuid = fileGuid;
    }

    public string FileGuid
    {
      get { return this.fileGuid; }
    }
  }

  /// <summary>
  /// Mirrors GetDriverFileDownloadCompleteEventArgs for software files, with the same FileGuid
  /// handling.
  /// </summary>
  public class GetSoftwareFileDownloadCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<FileDownload>
  {
    private string fileGuid;

    public GetSoftwareFileDownloadCompleteEventArgs(string fileGuid, FileDownload result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
      this.fileGuid = fileGuid;
    }

    public string FileGuid
    {
      get { return this.fileGuid; }
    }
  }

  public class GetWhiteLabelMetaDataCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<WhiteLabelMetaData[]>
  {
    public GetWhiteLabelMetaDataCompleteEventArgs(WhiteLabelMetaData[] result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  /// <summary>
  /// The result is the whole response object, so UserName and Email are read from Result directly.
  /// </summary>
  public class GetUserAccountInfoCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<UserAccountInfoResponse>
  {
    public GetUserAccountInfoCompleteEventArgs(UserAccountInfoResponse result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  /// <summary>
  /// Both GetMachineHeuristicsA and GetMachineHeuristicsB return a MachineHeuristicsResponse, so
  /// one result type fits either.
  /// </summary>
  public class GetMachineHeuristicsCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs<MachineHeuristics>
  {
    public GetMachineHeuristicsCompleteEventArgs(MachineHeuristics result, Exception error, bool cancelled)
      : base(result, error, cancelled)
    {
    }
  }

  // Named only by the delegates in ApiClientRetryEvents.cs.
  public class GetApiTokenCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs
  {
    /// <summary>
    /// Reports only the error and the cancelled flag, because there is no result to return.
    /// </summary>
    public GetApiTokenCompleteEventArgs(Exception error, bool cancelled)
      : base(error, cancelled)
    {
    }
  }

  /// <summary>
  /// Has the same shape as GetApiTokenCompleteEventArgs: an outcome with no result.
  /// </summary>
  public class ValidateApiTokenCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs
  {
    public ValidateApiTokenCompleteEventArgs(Exception error, bool cancelled)
      : base(error, cancelled)
    {
    }
  }

  /// <summary>
  /// Carries no result; Error and Cancelled are the whole outcome.
  /// </summary>
  public class InsertMachineHeuristicsCompleteEventArgs : ApiClientRetryMethodCompleteEventArgs
  {
    public InsertMachineHeuristicsCompleteEventArgs(Exception error, bool cancelled)
      : base(error, cancelled)
    {
    }
  }
}
