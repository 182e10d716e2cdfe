// A short use of the SyteVia API client library: a few calls through the retry wrappers.
namespace SyteViaApiExample
{
  using System;
  using SyteVia.API.Services.ClientRetry;
  using SyteVia.API.Services.Messages;
  using SyteVia.API.Types;

  public static class Program
  {
    /// <summary>
    /// The one API key passed as the first argument of every service call below.
    /// </summary>
    private const string ApiKey = "demo-api-key";

    public static void Main()
    {
      // Each retry client is made by its own factory and disposed by its using block once its
      // calls are done, so the three blocks below run one after the other.
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        foreach (Manufacturer manufacturer in manufacturers.GetManufacturers(ApiKey))
        {
          Console.WriteLine("Manufacturer {0}: {1}", manufacturer.ID, manufacturer.Name);
          // Product lines are asked for per manufacturer, so this makes one more call for each
          // manufacturer listed; the call takes the manufacturer's ID as text.
          foreach (ProductLine line in manufacturers.GetManufacturerProductLines(ApiKey, manufacturer.ID.ToString()))
            Console.WriteLine("  product line {0}: {1}", line.ID, line.Name);
        }

        // Looks a machine up by a name and a model name, then prints the manufacturer, product
        // line and model records it resolves to.
        MachineHeuristics heuristics = manufacturers.GetMachineHeuristicsA(ApiKey, "pavilion", "dv9601");
        Console.WriteLine("Heuristics for pavilion dv9601: {0} / {1} / {2}", heuristics.Manufacturer.Name, heuristics.ProductLine.Name, heuristics.Model.Name);
      }

      using (DriverServiceClientRetry drivers = DriverServiceClientRetry.CreateDriverService())
      {
        // The machine to check: its operating system and, for each installed device, its hardware
        // ID with the driver version it has now.
        MachineData machine = new MachineData
        {
          OperatingSystem = OperatingSystems.Windows7,
          Devices = new[]
          {
            new Device { HardwareID = @"PCI\VEN_10DE&DEV_0402", DriverVersion = "8.17.11.9621" },
            new Device { HardwareID = @"PCI\VEN_1002&DEV_9442", DriverVersion = "8.561.0.0" }
          }
        };
        // Only the Devices of the answer are read; each carries the driver version offered and the
        // DriverGuid that names its file.
        foreach (Device update in drivers.GetDriverUpdates(ApiKey, machine).Devices)
        {
          // The GUID from the update is what the download call takes to give back the file's name
          // and URL.
          FileDownload file = drivers.GetDriverFileDownload(ApiKey, update.DriverGuid);
          Console.WriteLine("Driver update for {0}: version {1}, {2}", update.HardwareID, update.DriverVersion, file.Url);
        }
      }

      using (MiscServiceClientRetry misc = MiscServiceClientRetry.CreateMiscService())
      {
        // Lists each name and value pair of the one white label named by its ID.
        foreach (WhiteLabelMetaData entry in misc.GetWhiteLabelMetaData(ApiKey, "acme"))
          Console.WriteLine("White label acme: {0} = {1}", entry.Name, entry.Value);

        // The account is chosen by a user token passed along with the API key.
        UserAccountInfoResponse account = misc.GetUserAccountInfo(ApiKey, "user-token-ann");
        Console.WriteLine("Account: {0} <{1}>", account.UserName, account.Email);
      }
    }
  }
}
