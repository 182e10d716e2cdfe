using System.Collections.Concurrent;
using System.Linq;
using SyteVia.API.Services.Client;
using SyteVia.API.Services.ClientRetry;
using SyteVia.API.Services.ClientRetry.Events;
using SyteVia.API.Services.Messages;
using SyteVia.API.Types;
using Xunit;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// The driver service's jobs through DriverServiceClientRetry, against the stand-in servers.
  /// </summary>
  public class DriverServiceTests : IClassFixture<StandInFixture>
  {
    /// <summary>
    /// ProxyValidatesTheApiKey expects the service to echo this key back as valid, so it must be
    /// one the service accepts.
    /// </summary>
    private const string Key = StandInFixture.ApiKey;
    private const string Nvidia = @"PCI\VEN_10DE&DEV_0402";
    private const string Realtek = @"HDAUDIO\FUNC_01&VEN_10EC&DEV_0662";

    /// <summary>
    /// Every machine built here reports Windows 7, which limits the drivers GetDriverUpdates may
    /// offer.
    /// </summary>
    private static MachineData Windows7Machine(params Device[] devices)
    {
      return new MachineData { OperatingSystem = OperatingSystems.Windows7, Devices = devices };
    }

    [Fact]
    public void ExactMatchesAnswerTheKnownDriverOnly()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        MachineData matches = drivers.GetDriverExactMatches(Key, Windows7Machine(
          new Device { HardwareID = Nvidia, DriverVersion = "8.17.11.9621" },
          new Device { HardwareID = @"PCI\VEN_1002&DEV_9442", DriverVersion = "8.561.0.0" }));

        // An exact match needs the same hardware ID and an equal version: 8.17.11.9621 is driver
        // 0003, and the second hardware ID has no catalog driver, so it is left out.
        Device match = Assert.Single(matches.Devices);
        Assert.Equal(Nvidia, match.HardwareID);
        Assert.Equal("9a3e1c2d-0003-4000-8000-000000000003", match.DriverGuid);
      }
    }

    [Fact]
    public void DriverUpdatesAnswerTheNewestDriverForTheOperatingSystem()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        MachineData updates = drivers.GetDriverUpdates(Key, Windows7Machine(
          new Device { HardwareID = Nvidia, DriverVersion = "6.14.11.7813" },
          new Device { HardwareID = Realtek, DriverVersion = "6.0.1.6305" },
          new Device { HardwareID = @"USB\VID_046D&PID_C52B", DriverVersion = "1.0.0.0" }));

        // Nvidia at 6.14.11.7813 has two newer Windows 7 drivers, and the newest, 8.17.12.6099
        // (0004), is offered. Realtek at 6.0.1.6305 is already at its newest, and the USB device
        // has no driver, so one device remains.
        Device update = Assert.Single(updates.Devices);
        Assert.Equal("9a3e1c2d-0004-4000-8000-000000000004", update.DriverGuid);
        Assert.Equal("8.17.12.6099", update.DriverVersion);
      }
    }

    [Fact]
    public void AlternateDriverUpdateIsAnotherDriverForTheOperatingSystemAskedFor()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        // Driver 0001 is a Windows XP driver; the only other XP driver for this hardware ID is
        // 0002, at 6.14.11.7813.
        Device installed = new Device { HardwareID = Nvidia, DriverGuid = "9a3e1c2d-0001-4000-8000-000000000001" };

        Device alternate = drivers.GetAlternateDriverUpdates(Key, installed, OperatingSystems.WindowsXP);

        Assert.Equal("9a3e1c2d-0002-4000-8000-000000000002", alternate.DriverGuid);
        Assert.Equal("6.14.11.7813", alternate.DriverVersion);

        // a device with no other driver: the asynchronous form completes all the same, with no device
        BlockingCollection<GetAlternateDriverUpdatesCompleteEventArgs> events = new BlockingCollection<GetAlternateDriverUpdatesCompleteEventArgs>();
        // The handler is added before the call starts, so a completion that comes quickly is still
        // queued.
        drivers.GetAlternateDriverUpdatesComplete += (sender, e) => events.Add(e);
        // Driver 0007 is the only catalog driver for this hardware ID, so there is no other driver
        // to offer.
        drivers.StartGetAlternateDriverUpdates(Key, new Device { HardwareID = @"PCI\VEN_8086&DEV_10DE", DriverGuid = "9a3e1c2d-0007-4000-8000-000000000007" });
        GetAlternateDriverUpdatesCompleteEventArgs complete = TestHost.Next(events);

        // Having no alternate is not an error: the event comes with a null Error and a null
        // Result.
        Assert.Null(complete.Error);
        Assert.Null(complete.Result);
      }
    }

    [Fact]
    public void DriverFileDownloadIsFoundByGuid()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        FileDownload file = drivers.GetDriverFileDownload(Key, "9a3e1c2d-0006-4000-8000-000000000006");

        // GUID 0006 is the newer Realtek Windows 7 driver, whose file lies under the drivers
        // download path.
        Assert.Equal("realtek-r257-win7.exe", file.FileName);
        Assert.Equal("http://downloads.sytevia.example/drivers/realtek-r257-win7.exe", file.Url);
        Assert.Null(drivers.GetDriverFileDownload(Key, "00000000-0000-0000-0000-000000000000"));
      }
    }

    [Fact]
    public void DownloadStartingAndCompleteAreAcceptedForKnownDriversOnly()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        Assert.True(drivers.DriverFileDownloadStarting(Key, "9a3e1c2d-0007-4000-8000-000000000007"));
        Assert.True(drivers.DriverFileDownloadComplete(Key, "9a3e1c2d-0007-4000-8000-000000000007"));
        Assert.False(drivers.DriverFileDownloadStarting(Key, "unknown-guid"));
        Assert.False(drivers.DriverFileDownloadComplete(Key, "unknown-guid"));
        Assert.False(drivers.DriverFileDownloadStarting(Key, ""));
        Assert.False(drivers.DriverFileDownloadComplete(Key, ""));
      }
    }

    [Fact]
    public void SoftwareUpdatesAnswerTheDevicesWithSoftware()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        MachineData updates = drivers.GetSoftwareUpdates(Key, Windows7Machine(
          new Device { HardwareID = Realtek },
          new Device { HardwareID = @"PCI\VEN_8086&DEV_10DE" }));

        // Both hardware IDs have drivers, but only Realtek has a software entry (0002), so only
        // that device is answered.
        Device update = Assert.Single(updates.Devices);
        Assert.Equal(Realtek, update.HardwareID);
        Assert.Equal("5b7f2e4a-0002-4000-8000-000000000002", update.SoftwareGuid);
      }
    }

    [Fact]
    public void SoftwareFileDownloadIsFoundByGuid()
    {
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        FileDownload file = drivers.GetSoftwareFileDownload(Key, "5b7f2e4a-0001-4000-8000-000000000001");

        Assert.Equal("nvidia-control-panel.exe", file.FileName);
      }
    }

    [Fact]
    public void ProxyValidatesTheApiKey()
    {
      // A bare proxy without the retry wrapper; it is closed in finally even when an assert fails.
      DriverServiceClient proxy = DriverServiceClientRetry.CreateDriverServiceProxy();
      try
      {
        Assert.Equal(Key, proxy.ValidateAPIKey(new APIMessageRequest(Key)).State);
        Assert.Null(proxy.ValidateAPIKey(new APIMessageRequest("not-a-key")).State);
      }
      finally
      {
        proxy.Close();
      }
    }

    [Fact]
    public void ProxyAnswersMachineHeuristics()
    {
      DriverServiceClient proxy = DriverServiceClientRetry.CreateDriverServiceProxy();
      try
      {
        // With no product line given, the first name may match a product line: EliteBook is HP's
        // line, and 8440p is its model 110.
        MachineHeuristics heuristics = proxy.GetMachineHeuristicsA(new MachineHeuristicsRequest(Key, "EliteBook", "8440p")).MachineHeuristics;

        Assert.Equal("HP", heuristics.Manufacturer.Name);
        Assert.Equal(110, heuristics.Model.ID);
      }
      finally
      {
        proxy.Close();
      }
    }

    [Fact]
    public void StartGetDriverUpdatesCompletesWithTheUpdates()
    {
      BlockingCollection<GetDriverUpdatesCompleteEventArgs> events = new BlockingCollection<GetDriverUpdatesCompleteEventArgs>();
      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        drivers.GetDriverUpdatesComplete += (sender, e) => events.Add(e);

        // Realtek at 6.0.1.5919 on Windows 7 has one newer driver, 6.0.1.6305, whose GUID is 0006.
        drivers.StartGetDriverUpdates(Key, Windows7Machine(new Device { HardwareID = Realtek, DriverVersion = "6.0.1.5919" }));
        GetDriverUpdatesCompleteEventArgs complete = TestHost.Next(events);

        Assert.Null(complete.Error);
        Assert.Equal("9a3e1c2d-0006-4000-8000-000000000006", complete.Result.Devices.Single().DriverGuid);
      }
    }
  }
}
