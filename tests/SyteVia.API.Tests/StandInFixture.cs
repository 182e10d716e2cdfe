using System;
using System.ServiceModel;
using SyteViaApiStandIn;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// Hosts the stand-in SyteVia API servers in-process at the tests' configured address.
  /// </summary>
  public class StandInFixture : IDisposable
  {
    /// <summary>
    /// A constant, so test classes can declare their Key as const from it.
    /// </summary>
    public const string ApiKey = "demo-api-key";

    /// <summary>
    /// xUnit makes one fixture per test class, so the servers are open only while that class runs.
    /// </summary>
    private readonly ServiceHost[] hosts = StandInServers.Open(new Uri(TestHost.BaseAddress));

    public void Dispose()
    {
      // Closing frees the shared address for the next class's hosts.
      foreach (ServiceHost host in hosts)
        host.Close();
    }
  }
}
