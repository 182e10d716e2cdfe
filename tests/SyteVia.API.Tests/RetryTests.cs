/*
 * Checks the retry rule of the client wrappers. Each test hosts its own scripted service that
 * fails a set number of times and counts the calls it receives. A call is attempted up to four
 * times, and the last fault reaches the caller. The attempt count starts again for every new call,
 * and asynchronous calls raise their Complete event once, with the final error. Each test opens
 * its host before creating the client, and the using blocks close the client first and the host
 * last.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using SyteVia.API.Services.Client;
using SyteVia.API.Services.ClientRetry;
using SyteVia.API.Services.ClientRetry.Events;
using SyteVia.API.Types;
using Xunit;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// The retry rule of the wrappers, against a test's own service that fails on purpose.
  /// </summary>
  public class RetryTests
  {
    [Fact]
    public void FailedFirstAttemptIsRetriedAndReturnsSecondAnswer()
    {
      // With one failure, attempt 1 throws "attempt 1 failed" and attempt 2 answers.
      ScriptedDriverService service = new ScriptedDriverService { Failures = 1 };
      // TestHost.Open places this instance at the path the test config gives for the DriverService
      // endpoint, and makes it take every call, so its Attempts counts them all.
      using (ServiceHost host = TestHost.Open(service, typeof(IDriverService), "DriverService"))
      using (DriverServiceClientRetry client = DriverServiceClientRetry.CreateDriverService())
      {
        FileDownload download = client.GetDriverFileDownload("key", "guid-1");

        // The file name carries the attempt number, which shows that the answer came from the
        // second attempt.
        Assert.Equal("attempt 2", download.FileName);
        Assert.Equal(2, service.Attempts);
      }
    }

    [Fact]
    public void CallThatKeepsFailingIsAttemptedFourTimesThenThrowsTheFault()
    {
      // int.MaxValue makes every attempt fail.
      ScriptedDriverService service = new ScriptedDriverService { Failures = int.MaxValue };
      using (ServiceHost host = TestHost.Open(service, typeof(IDriverService), "DriverService"))
      using (DriverServiceClientRetry client = DriverServiceClientRetry.CreateDriverService())
      {
        FaultException fault = Assert.ThrowsAny<FaultException>(() => client.GetDriverFileDownload("key", "guid-1"));

        // One first attempt plus three retries; the fault passed on is the one from the fourth
        // attempt.
        Assert.Equal("attempt 4 failed", fault.Message);
        Assert.Equal(4, service.Attempts);

        // the count was set back: a later call is retried as often again
        Assert.ThrowsAny<FaultException>(() => client.GetDriverFileDownload("key", "guid-1"));
        Assert.Equal(8, service.Attempts);
      }
    }

    [Fact]
    public void AsynchronousCallThatKeepsFailingCompletesOnceWithTheErrorAndIsRetriedAgainLater()
    {
      // Same rule for the misc wrapper, but through its StartGet call and Complete event.
      ScriptedMiscService service = new ScriptedMiscService { Failures = int.MaxValue };
      BlockingCollection<GetUserAccountInfoCompleteEventArgs> events = new BlockingCollection<GetUserAccountInfoCompleteEventArgs>();
      using (ServiceHost host = TestHost.Open(service, typeof(IMiscService), "MiscService"))
      using (MiscServiceClientRetry client = MiscServiceClientRetry.CreateMiscService())
      {
        client.GetUserAccountInfoComplete += (sender, e) => events.Add(e);

        client.StartGetUserAccountInfo("key", "user-1");
        GetUserAccountInfoCompleteEventArgs first = TestHost.Next(events);
        // The error in the Complete event is the fault from the fourth attempt, not from the
        // first.
        Assert.Equal("attempt 4 failed", first.Error.Message);
        Assert.Equal(4, service.Attempts);

        client.StartGetUserAccountInfo("key", "user-1");
        // The second call makes attempts 5 to 8, so its count started again at zero.
        Assert.Equal("attempt 8 failed", TestHost.Next(events).Error.Message);
        Assert.Equal(8, service.Attempts);
        GetUserAccountInfoCompleteEventArgs extra;
        // Waits half a second more to make sure each call raised Complete only once.
        Assert.False(events.TryTake(out extra, TimeSpan.FromMilliseconds(500)));
      }
    }

    [Fact]
    public void StartGetAlternateDriverUpdatesRaisesItsCompleteEventWithTheAnsweredDevice()
    {
      ScriptedDriverService service = new ScriptedDriverService();
      BlockingCollection<GetAlternateDriverUpdatesCompleteEventArgs> events = new BlockingCollection<GetAlternateDriverUpdatesCompleteEventArgs>();
      using (ServiceHost host = TestHost.Open(service, typeof(IDriverService), "DriverService"))
      using (DriverServiceClientRetry client = DriverServiceClientRetry.CreateDriverService())
      {
        client.GetAlternateDriverUpdatesComplete += (sender, e) => events.Add(e);

        // The scripted service copies the device's HardwareID back and puts the operating system's
        // name into DriverGuid, so both values show which request the answer belongs to.
        client.StartGetAlternateDriverUpdates("key", new Device { HardwareID = @"PCI\VEN_10DE" }, OperatingSystems.Windows7);
        GetAlternateDriverUpdatesCompleteEventArgs complete = TestHost.Next(events);

        Assert.Null(complete.Error);
        Assert.Equal(@"PCI\VEN_10DE", complete.Result.HardwareID);
        Assert.Equal("alternate for Windows7", complete.Result.DriverGuid);
      }
    }

    [Fact]
    public void FailedAsynchronousExactMatchesLeaveTheDriverUpdatesRetriesAlone()
    {
      // Both calls below go to the same scripted instance, which counts attempts across all its
      // operations.
      ScriptedDriverService service = new ScriptedDriverService { Failures = int.MaxValue };
      BlockingCollection<GetDriverExactMatchesCompleteEventArgs> exactMatches = new BlockingCollection<GetDriverExactMatchesCompleteEventArgs>();
      BlockingCollection<GetDriverUpdatesCompleteEventArgs> updates = new BlockingCollection<GetDriverUpdatesCompleteEventArgs>();
      MachineData machine = new MachineData { Devices = new[] { new Device { HardwareID = @"USB\VID_046D" } } };
      using (ServiceHost host = TestHost.Open(service, typeof(IDriverService), "DriverService"))
      using (DriverServiceClientRetry client = DriverServiceClientRetry.CreateDriverService())
      {
        client.GetDriverExactMatchesComplete += (sender, e) => exactMatches.Add(e);
        client.GetDriverUpdatesComplete += (sender, e) => updates.Add(e);

        client.StartGetDriverExactMatches("key", machine);
        // The exact-matches call uses attempts 1 to 4.
        Assert.Equal("attempt 4 failed", TestHost.Next(exactMatches).Error.Message);

        client.StartGetDriverUpdates("key", machine);
        // "attempt 8" shows that the updates call still got all four of its attempts after the
        // exact-matches call had failed.
        Assert.Equal("attempt 8 failed", TestHost.Next(updates).Error.Message);
        Assert.Equal(8, service.Attempts);
      }
    }
  }
}
