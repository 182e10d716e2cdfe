/*
 * Declares the client-side form of the driver service contract. It inherits the synchronous
 * operations of IDriverService and adds a Begin/End pair for each listed operation, so callers can
 * use the IAsyncResult pattern. Each Begin method carries the OperationContract with AsyncPattern
 * = true and an explicit Action and ReplyAction. Its End method is matched to it by name and has
 * no attribute of its own. A caller starts an operation with Begin and must pass the IAsyncResult
 * it gets back to the matching End to obtain the typed response.
 */
namespace SyteVia.API.Services.Client 
{
    using System.ServiceModel;
    using SyteVia.API.Services.Messages;
    
    /// <summary>
    /// The contract Name here differs from the IDriverService name used in every Action string
    /// below, so the explicit Action and ReplyAction values are what address messages to the
    /// server's IDriverService operations; WCF's default would instead build them from this
    /// Namespace and Name, ending for example in IDriverServiceClient/ValidateAPIKey.
    /// </summary>
    [ServiceContract(Name = "SyteVia.API.Services.IDriverServiceClient", Namespace = "http://api.sytevia.driverservice/2010/9")]
    public interface IDriverServiceClient : IDriverService
    {
        
        /// <summary>
        /// With AsyncPattern = true WCF drops the Begin prefix, so this maps to the operation
        /// ValidateAPIKey; callback runs when the call completes, and asyncState is handed back in
        /// IAsyncResult.AsyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true,Action="http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/ValidateAPIKey", ReplyAction="http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/ValidateAPIKeyResponse")]
        System.IAsyncResult BeginValidateAPIKey(APIMessageRequest request, System.AsyncCallback callback, object asyncState);
                
        /// <summary>
        /// Pairs with BeginValidateAPIKey by name; it waits for the call if it has not finished and
        /// surfaces any communication error or fault from the call here rather than in Begin.
        /// </summary>
        APIMessageResponse EndValidateAPIKey(System.IAsyncResult result);
        
        /// <summary>
        /// The starting, complete and file download calls all take an IdentifierRequest; the first
        /// two reply with a plain APIMessageResponse, while the two download calls return a
        /// FileDownloadResponse.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadStarting", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadStartingResponse")]
        System.IAsyncResult BeginDriverFileDownloadStarting(IdentifierRequest request, System.AsyncCallback callback, object asyncState);

        APIMessageResponse EndDriverFileDownloadStarting(System.IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadComplete", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/DriverFileDownloadCompleteResponse")]
        System.IAsyncResult BeginDriverFileDownloadComplete(IdentifierRequest request, System.AsyncCallback callback, object asyncState);

        APIMessageResponse EndDriverFileDownloadComplete(System.IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverFileDownload", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverFileDownloadResponse")]
        System.IAsyncResult BeginGetDriverFileDownload(IdentifierRequest request, System.AsyncCallback callback, object asyncState);

        FileDownloadResponse EndGetDriverFileDownload(System.IAsyncResult result);
        
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareFileDownload", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareFileDownloadResponse")]
        System.IAsyncResult BeginGetSoftwareFileDownload(IdentifierRequest request, System.AsyncCallback callback, object asyncState);

        FileDownloadResponse EndGetSoftwareFileDownload(System.IAsyncResult result);
        
        /// <summary>
        /// Exact matches, driver updates and software updates share MachineDataRequest and
        /// MachineDataResponse and differ only in the Action that selects the server operation.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action="http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverExactMatches", ReplyAction="http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverExactMatchesResponse")]
        System.IAsyncResult BeginGetDriverExactMatches(MachineDataRequest request, System.AsyncCallback callback, object asyncState);
        
        MachineDataResponse EndGetDriverExactMatches(System.IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetDriverUpdatesResponse")]
        System.IAsyncResult BeginGetDriverUpdates(MachineDataRequest request, System.AsyncCallback callback, object asyncState);

        MachineDataResponse EndGetDriverUpdates(System.IAsyncResult result);

        /// <summary>
        /// Request and response types are specific to this operation, and the End method must keep
        /// the name EndGetAlternateDriverUpdates to pair with this Begin.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetAlternateDriverUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/AlternateDriverUpdatesResponse")]
        System.IAsyncResult BeginGetAlternateDriverUpdates(AlternateDriverUpdatesRequest request, System.AsyncCallback callback, object asyncState);

        AlternateDriverUpdatesResponse EndGetAlternateDriverUpdates(System.IAsyncResult result);
        
        /// <summary>
        /// The A and B heuristics operations return the same MachineHeuristicsResponse but take
        /// different requests, MachineHeuristicsRequest here and
        /// MachineHeuristicsMotherboardRequest below.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsA", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsAResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsA(MachineHeuristicsRequest msg, System.AsyncCallback callback, object asyncState);

        MachineHeuristicsResponse EndGetMachineHeuristicsA(System.IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsB", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetMachineHeuristicsBResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg, System.AsyncCallback callback, object asyncState);
        
        MachineHeuristicsResponse EndGetMachineHeuristicsB(System.IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareUpdates", ReplyAction = "http://api.sytevia.driverservice/2010/9/SyteVia.API.Services.IDriverService/GetSoftwareUpdatesResponse")]
        System.IAsyncResult BeginGetSoftwareUpdates(MachineDataRequest request, System.AsyncCallback callback, object asyncState);

        MachineDataResponse EndGetSoftwareUpdates(System.IAsyncResult result);
    }
}
