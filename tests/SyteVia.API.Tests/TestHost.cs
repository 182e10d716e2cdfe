using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Description;
using Xunit;

// The test classes host services at the same configured address: they must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyteVia.API.Tests
{
  /// <summary>
  /// Hosts a test's own service instance where the test App.config points the named endpoints.
  /// </summary>
  internal static class TestHost
  {
    public const string BaseAddress = "http://127.0.0.1:8731/";

    public static ServiceHost Open(object service, Type contract, string path)
    {
      ServiceHost host = new ServiceHost(service, new Uri(new Uri(BaseAddress), path));
      // An empty address puts the endpoint at the host's base address itself.
      host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
      // A ServiceHost given an instance requires single-instance mode. It also makes every call
      // hit the same counters.
      host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.Single;
      // Other exceptions the service throws reach the client with their message.
      host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
      host.Open();
      return host;
    }

    /// <summary>
    /// Waits for the next Complete event a test collects.
    /// </summary>
    public static T Next<T>(BlockingCollection<T> events)
    {
      T e;
      // Fails after 30 s instead of hanging when no Complete event arrives.
      Assert.True(events.TryTake(out e, TimeSpan.FromSeconds(30)), "no Complete event");
      return e;
    }
  }
}
