/*
 * Checks that the manufacturer client wrapper gets correct answers from the servers the shared
 * fixture hosts, for both the OEM and the motherboard catalogues, for model search, for the two
 * machine heuristics and for an asynchronous call. Each test creates its own client in a using
 * block, so the client is disposed before the next test. The catalogue tests chain their calls: a
 * manufacturer's ID selects its product lines, and a product line's ID selects its models. The
 * asynchronous test subscribes to the Complete event before starting the call, then waits for the
 * event through TestHost.Next.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.ServiceModel;
using SyteVia.API.Services.ClientRetry;
using SyteVia.API.Services.ClientRetry.Events;
using SyteVia.API.Types;
using Xunit;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// The manufacturer service's jobs through ManufacturerServiceClientRetry, against the stand-in servers.
  /// </summary>
  public class ManufacturerServiceTests : IClassFixture<StandInFixture>
  {
    /// <summary>
    /// Every call sends the key the fixture's servers are set up with.
    /// </summary>
    private const string Key = StandInFixture.ApiKey;

    /// <summary>
    /// Keeps the order of the records, so comparing the result with an array also checks the order
    /// the service returns them in.
    /// </summary>
    private static string[] Names(ManProdModBase[] records)
    {
      return records.Select(r => r.Name).ToArray();
    }

    [Fact]
    public void OemManufacturersLeadToTheirProductLinesAndModels()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // Single throws unless exactly one manufacturer has this name.
        Manufacturer lenovo = manufacturers.GetManufacturers(Key).Single(m => m.Name == "Lenovo");
        // Assert.Single fails the test unless Lenovo has exactly one product line, and then
        // returns that line.
        ProductLine thinkPad = Assert.Single(manufacturers.GetManufacturerProductLines(Key, lenovo.ID.ToString()));
        Model[] models = manufacturers.GetProductLineModels(Key, thinkPad.ID.ToString());

        Assert.Equal("ThinkPad", thinkPad.Name);
        Assert.Equal(new[] { "T61", "X200" }, Names(models));
      }
    }

    [Fact]
    public void MotherboardManufacturersLeadToTheirProductLinesAndModels()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // The motherboard catalogue has its own calls, all prefixed Mb, and is separate from the
        // OEM catalogue used above.
        Manufacturer asus = manufacturers.GetMbManufacturers(Key).Single(m => m.Name == "ASUSTeK");
        ProductLine p5 = Assert.Single(manufacturers.GetMbManufacturerProductLines(Key, asus.ID.ToString()));
        Model[] models = manufacturers.GetMbProductLineModels(Key, p5.ID.ToString());

        Assert.Equal("P5", p5.Name);
        Assert.Equal(new[] { "P5Q", "P5K" }, Names(models));
      }
    }

    [Fact]
    public void SearchModelsByEachKey()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // Each of these calls fills exactly one of the four search arguments after the two leading
        // nulls; filling two of them at once is covered by the next test.
        Assert.Equal(new[] { "1525" }, Names(manufacturers.SearchModels(Key, null, null, 2, null, null, null)));
        Assert.Equal(new[] { "dv9601", "dv6000" }, Names(manufacturers.SearchModels(Key, null, null, null, 10, null, null)));
        // "DV" finds the lower-case names dv9601 and dv6000.
        Assert.Equal(new[] { "dv9601", "dv6000" }, Names(manufacturers.SearchModels(Key, null, null, null, null, "DV", null)));
        Assert.Equal(new[] { "8440p" }, Names(manufacturers.SearchModels(Key, null, null, null, null, null, "elite")));
        // "9601" finds nothing, even though it appears inside dv9601.
        Assert.Empty(manufacturers.SearchModels(Key, null, null, null, null, "9601", null));
      }
    }

    [Fact]
    public void SearchModelsByTwoKeysFailsWithKeySelected()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // ThrowsAny accepts FaultException and any type derived from it, such as a typed fault.
        FaultException fault = Assert.ThrowsAny<FaultException>(() => manufacturers.SearchModels(Key, null, null, 1, null, "dv", null));

        Assert.Equal("KEY_SELECTED", fault.Message);
      }
    }

    [Fact]
    public void MachineHeuristicsAFindsTheModelByProductLineName()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // The lower-case "pavilion" still finds the product line named Pavilion.
        MachineHeuristics heuristics = manufacturers.GetMachineHeuristicsA(Key, "pavilion", "dv9601");

        Assert.Equal(new[] { "HP", "Pavilion", "dv9601" }, new[] { heuristics.Manufacturer.Name, heuristics.ProductLine.Name, heuristics.Model.Name });
        // When the manufacturer and model don't belong together, the result is null rather than a
        // fault.
        Assert.Null(manufacturers.GetMachineHeuristicsA(Key, "Dell", "dv9601"));
      }
    }

    [Fact]
    public void MachineHeuristicsBFallsBackToTheMotherboard()
    {
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // The first two arguments hold generic text, so the expected result is built from the last
        // three, the motherboard's.
        MachineHeuristics heuristics = manufacturers.GetMachineHeuristicsB(Key, "System manufacturer", "System Product Name", "Gigabyte", "GA-EP", "GA-EP45-UD3");

        Assert.Equal(new[] { "Gigabyte", "GA-EP", "GA-EP45-UD3" }, new[] { heuristics.Manufacturer.Name, heuristics.ProductLine.Name, heuristics.Model.Name });
        // With a real system manufacturer and product given, the expected model ID is 300.
        Assert.Equal(300, manufacturers.GetMachineHeuristicsB(Key, "Lenovo", "T61", "Gigabyte", "GA-EP", "GA-EP45-UD3").Model.ID);
      }
    }

    [Fact]
    public void StartGetManufacturersCompletesWithTheManufacturers()
    {
      // The Complete event can be raised on another thread, so a thread-safe queue passes the
      // event to the test thread.
      BlockingCollection<GetManProdModsCompleteEventArgs> events = new BlockingCollection<GetManProdModsCompleteEventArgs>();
      using (ManufacturerServiceClientRetry manufacturers = ManufacturerServiceClientRetry.CreateManufacturerService())
      {
        // The handler is attached before the call starts, so a quick completion can't be missed.
        manufacturers.GetManufacturersComplete += (sender, e) => events.Add(e);

        manufacturers.StartGetManufacturers(Key);
        GetManProdModsCompleteEventArgs complete = TestHost.Next(events);

        Assert.Null(complete.Error);
        // Result holds the same records that the synchronous GetManufacturers returns.
        Assert.Equal(new[] { "HP", "Dell", "Lenovo" }, Names(complete.Result));
      }
    }
  }
}
