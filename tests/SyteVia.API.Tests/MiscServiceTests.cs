/*
 * Checks the misc client wrapper against the servers the shared fixture hosts: white-label
 * metadata, either for all white labels or filtered by one name, and user account info looked up
 * from a user token, synchronously and through the StartGet call with its Complete event.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.ServiceModel;
using SyteVia.API.Services.ClientRetry;
using SyteVia.API.Services.ClientRetry.Events;
using SyteVia.API.Services.Messages;
using SyteVia.API.Types;
using Xunit;

namespace SyteVia.API.Tests
{
  /// <summary>
  /// The misc service's jobs through MiscServiceClientRetry, against the stand-in servers.
  /// </summary>
  public class MiscServiceTests : IClassFixture<StandInFixture>
  {
    private const string Key = StandInFixture.ApiKey;

    [Fact]
    public void WhiteLabelMetaDataOfAllOrOneWhiteLabel()
    {
      using (MiscServiceClientRetry misc = MiscServiceClientRetry.CreateMiscService())
      {
        // Without a name, entries for every white label come back: three in all.
        Assert.Equal(3, misc.GetWhiteLabelMetaData(Key).Length);

        // Naming a white label narrows the result to its entries; globex has exactly one.
        WhiteLabelMetaData entry = Assert.Single(misc.GetWhiteLabelMetaData(Key, "globex"));
        Assert.Equal("Title", entry.Name);
        Assert.Equal("Globex Updater", entry.Value);
      }
    }

    [Fact]
    public void UserAccountInfoOfTheUserToken()
    {
      using (MiscServiceClientRetry misc = MiscServiceClientRetry.CreateMiscService())
      {
        // The second argument is the user token; the service finds the account from it.
        UserAccountInfoResponse account = misc.GetUserAccountInfo(Key, "user-token-bob");

        Assert.Equal("bob", account.UserName);
        Assert.Equal("bob@example.com", account.Email);
        // An unknown token gives a fault carrying this message instead of an empty account.
        FaultException fault = Assert.ThrowsAny<FaultException>(() => misc.GetUserAccountInfo(Key, "user-token-eve"));
        Assert.Equal("Unknown user token", fault.Message);
      }
    }

    [Fact]
    public void StartGetWhiteLabelMetaDataCompletesWithTheEntries()
    {
      BlockingCollection<GetWhiteLabelMetaDataCompleteEventArgs> events = new BlockingCollection<GetWhiteLabelMetaDataCompleteEventArgs>();
      using (MiscServiceClientRetry misc = MiscServiceClientRetry.CreateMiscService())
      {
        misc.GetWhiteLabelMetaDataComplete += (sender, e) => events.Add(e);

        // acme has two entries, and the assertion also checks their order.
        misc.StartGetWhiteLabelMetaData(Key, "acme");
        GetWhiteLabelMetaDataCompleteEventArgs complete = TestHost.Next(events);

        Assert.Null(complete.Error);
        Assert.Equal(new[] { "Title", "SupportUrl" }, complete.Result.Select(e => e.Name).ToArray());
      }
    }
  }
}
