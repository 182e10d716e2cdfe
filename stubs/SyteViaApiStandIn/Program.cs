// Stand-in for the SyteVia API servers, which cannot be had: hosts the driver, manufacturer and misc
// services over basicHttpBinding at a loopback base address, answering from the small catalog in Catalog.cs.
namespace SyteViaApiStandIn
{
  using System;
  using System.Configuration;
  using System.ServiceModel;
  using System.ServiceModel.Description;
  using System.Threading;
  using SyteVia.API.Services.Client;

  public static class StandInServers
  {
    /// <summary>
    /// Opens the three services at DriverService, ManufacturerService and MiscService under baseAddress.
    /// </summary>
    public static ServiceHost[] Open(Uri baseAddress)
    {
      return new ServiceHost[]
      {
        Open(typeof(DriverService), typeof(IDriverService), new Uri(baseAddress, "DriverService")),
        Open(typeof(ManufacturerService), typeof(IManufacturerService), new Uri(baseAddress, "ManufacturerService")),
        Open(typeof(MiscService), typeof(IMiscService), new Uri(baseAddress, "MiscService"))
      };
    }

    private static ServiceHost Open(Type service, Type contract, Uri address)
    {
      ServiceHost host = new ServiceHost(service, address);
      host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
      host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
      host.Open();
      return host;
    }

    public static void Main()
    {
      Uri baseAddress = new Uri(ConfigurationManager.AppSettings["BaseAddress"]);
      ServiceHost[] hosts = Open(baseAddress);
      foreach (ServiceHost host in hosts)
        Console.WriteLine("Listening at " + host.BaseAddresses[0]);
      Console.WriteLine("Press Enter to stop.");

      // without a console (input at its end) it runs until it is ended
      if (Console.ReadLine() == null)
        Thread.Sleep(Timeout.Infinite);

      foreach (ServiceHost host in hosts)
        host.Close();
    }
  }
}
