/*
 * Defines the WCF service contracts of the driver and misc services, one request type in and one
 * response type out per operation. Each Action is the contract's Namespace, then its Name, then
 * the operation name, and each ReplyAction is that Action with "Response" appended. A proxy built
 * on these interfaces sends messages with those actions, so a changed string no longer matches
 * what the service dispatches on. The request and response types are the data contracts in
 * SyteVia.API.Services.Messages.
 */
namespace SyteVia.API.Services.Client
{
  using System.ServiceModel;
  using SyteVia.API.Services.Messages;

  /// <summary>
  /// The DriverService's synchronous operations; IDriverServiceClient adds their asynchronous forms.
  /// </summary>
  [ServiceContract(Name = "SyteVia.API.Services.IDriverService", Namespace = "http://api.sytevia.driverservice/2010/9")]
  public interface IDriverService
  {
    /// <summary>
    /// Sends only the base request, so the API key and the user and machine tokens are what the
    /// service receives.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/ValidateAPIKey", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/ValidateAPIKeyResponse")]
    APIMessageResponse ValidateAPIKey(APIMessageRequest request);

    /// <summary>
    /// IdentifierRequest carries the identifier in Id. The APIMessageResponse that comes back has
    /// only State.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadStarting", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadStartingResponse")]
    APIMessageResponse DriverFileDownloadStarting(IdentifierRequest request);

    /// <summary>
    /// Takes the same request shape as DriverFileDownloadStarting, and its answer is likewise only
    /// a State.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadComplete", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadCompleteResponse")]
    APIMessageResponse DriverFileDownloadComplete(IdentifierRequest request);

    /// <summary>
    /// IdentifierRequest declares FileDownloadRequest as a known type, so a FileDownloadRequest
    /// with its InsertDownloadRecord flag can be passed here.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverFileDownload", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverFileDownloadResponse")]
    FileDownloadResponse GetDriverFileDownload(IdentifierRequest request);

    /// <summary>
    /// Has the same request and response shape as GetDriverFileDownload: the FileDownloadResponse
    /// carries a FileGuid beside the FileDownload.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareFileDownload", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareFileDownloadResponse")]
    FileDownloadResponse GetSoftwareFileDownload(IdentifierRequest request);

    /// <summary>
    /// Sends a MachineData, meaning an operating system and devices, and receives a MachineData
    /// back inside MachineDataResponse.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverExactMatches", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverExactMatchesResponse")]
    MachineDataResponse GetDriverExactMatches(MachineDataRequest request);

    /// <summary>
    /// Has the same message types as GetDriverExactMatches. The example program reads DriverGuid
    /// from each device in the answer.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverUpdatesResponse")]
    MachineDataResponse GetDriverUpdates(MachineDataRequest request);

    /// <summary>
    /// The ReplyAction here ends in "AlternateDriverUpdatesResponse", without the "Get" prefix,
    /// unlike the other operations' reply actions.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetAlternateDriverUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/AlternateDriverUpdatesResponse")]
    AlternateDriverUpdatesResponse GetAlternateDriverUpdates(AlternateDriverUpdatesRequest request);

    /// <summary>
    /// Sends only a manufacturer and a model string and receives the matching catalog records as
    /// MachineHeuristics.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsA", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsAResponse")]
    MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest msg);

    /// <summary>
    /// The motherboard request extends MachineHeuristicsRequest, so it also carries manufacturer
    /// and model. It returns the same response type as GetMachineHeuristicsA.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsB", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsBResponse")]
    MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg);

    /// <summary>
    /// Uses the same MachineDataRequest and MachineDataResponse pair as the two driver lookups.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareUpdatesResponse")]
    MachineDataResponse GetSoftwareUpdates(MachineDataRequest request);
  }

  /// <summary>
  /// The MiscService's synchronous operations; IMiscServiceClient adds their asynchronous forms.
  /// </summary>
  [ServiceContract(Name = "SyteVia.API.Services.IMiscService", Namespace = "http://api.sytevia.miscservice/2010/9")]
  public interface IMiscService
  {
    /// <summary>
    /// The request's WhiteLabelID is null when built with a constructor that does not take one.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetWhiteLabelMetaData", ReplyAction = "http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetWhiteLabelMetaDataResponse")]
    WhiteLabelMetaDataResponse GetWhiteLabelMetaData(WhiteLabelMetaDataRequest request);

    /// <summary>
    /// Receives only the base request. The user data comes back flat in UserAccountInfoResponse
    /// rather than inside a nested payload.
    /// </summary>
    [OperationContract(Action = "http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetUserAccountInfo", ReplyAction = "http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetUserAccountInfoResponse")]
    UserAccountInfoResponse GetUserAccountInfo(APIMessageRequest request);
  }
}
