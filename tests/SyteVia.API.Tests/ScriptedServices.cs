/*
 * Gives the retry tests services that fail on purpose. Each operation goes through Answer, which
 * numbers calls across every operation of the instance and throws a FaultException for the first
 * Failures of them. For example, with Failures = 1 the first call fails with "attempt 1 failed"
 * and the second is answered as attempt 2. Operations the tests don't use throw
 * NotSupportedException.
 */
using System;
using System.ServiceModel;
using System.Threading;
using SyteVia.API.Services.Client;
using SyteVia.API.Services.Messages;
using SyteVia.API.Types;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// A test's own services: the first Failures calls fail with a fault "attempt N failed", later calls answer.
  /// </summary>
  internal abstract class ScriptedService
  {
    /// <summary>
    /// Written by the service's call threads and read by the test thread, so it is only changed
    /// with Interlocked and read with Volatile.
    /// </summary>
    private int attempts;

    /// <summary>
    /// Set in the object initializer, before the host opens; 0 answers every call.
    /// </summary>
    public int Failures;

    public int Attempts
    {
      get { return Volatile.Read(ref attempts); }
    }

    protected T Answer<T>(Func<int, T> answer)
    {
      // The atomic increment gives each call its own number, even when calls arrive at the same
      // time.
      int attempt = Interlocked.Increment(ref attempts);
      if (attempt <= Failures)
        throw new FaultException("attempt " + attempt + " failed");
      // The number passes to the answer, so a test can see which attempt answered.
      return answer(attempt);
    }
  }

  internal class ScriptedDriverService : ScriptedService, IDriverService
  {
    public FileDownloadResponse GetDriverFileDownload(IdentifierRequest request)
    {
      // FileGuid repeats the request Id; the file name holds the attempt number.
      return Answer(attempt => new FileDownloadResponse { FileGuid = request.Id, FileDownload = new FileDownload { FileName = "attempt " + attempt } });
    }

    public MachineDataResponse GetDriverExactMatches(MachineDataRequest request)
    {
      // Echoes the request's machine data; it only matters whether the call fails or answers.
      return Answer(attempt => new MachineDataResponse { MachineData = request.MachineData });
    }

    public MachineDataResponse GetDriverUpdates(MachineDataRequest request)
    {
      return Answer(attempt => new MachineDataResponse { MachineData = request.MachineData });
    }

    public AlternateDriverUpdatesResponse GetAlternateDriverUpdates(AlternateDriverUpdatesRequest request)
    {
      // Builds the text from the OperatingSystem value's name, such as "alternate for Windows7".
      return Answer(attempt => new AlternateDriverUpdatesResponse
      {
        AlternateDriverUpdates = new AlternateDriverUpdates { Device = new Device { HardwareID = request.AlternateDriverUpdates.Device.HardwareID, DriverGuid = "alternate for " + request.AlternateDriverUpdates.OperatingSystem } }
      });
    }

    /// <summary>
    /// These operations complete the IDriverService contract; every one of them throws.
    /// </summary>
    public APIMessageResponse ValidateAPIKey(APIMessageRequest request) { throw new NotSupportedException(); }
    public APIMessageResponse DriverFileDownloadStarting(IdentifierRequest request) { throw new NotSupportedException(); }
    public APIMessageResponse DriverFileDownloadComplete(IdentifierRequest request) { throw new NotSupportedException(); }
    public FileDownloadResponse GetSoftwareFileDownload(IdentifierRequest request) { throw new NotSupportedException(); }
    public MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest msg) { throw new NotSupportedException(); }
    public MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg) { throw new NotSupportedException(); }
    public MachineDataResponse GetSoftwareUpdates(MachineDataRequest request) { throw new NotSupportedException(); }
  }

  internal class ScriptedMiscService : ScriptedService, IMiscService
  {
    public UserAccountInfoResponse GetUserAccountInfo(APIMessageRequest request)
    {
      // Puts the request's user token into UserName, so the answer shows which request it belongs
      // to.
      return Answer(attempt => new UserAccountInfoResponse { UserName = request.UserToken });
    }

    /// <summary>
    /// Not used by the retry tests; it throws like the other unused operations.
    /// </summary>
    public WhiteLabelMetaDataResponse GetWhiteLabelMetaData(WhiteLabelMetaDataRequest request) { throw new NotSupportedException(); }
  }
}
