/*
 * Declares a WCF service contract for a client proxy that inherits IMiscService and adds
 * asynchronous Begin/End pairs for white-label metadata and user account info. A caller starts
 * each call with Begin, then passes the returned IAsyncResult to the matching End method to get
 * the typed response.
 */
namespace SyteVia.API.Services.Client {
    
    
    [System.ServiceModel.ServiceContractAttribute(Name="SyteVia.API.Services.IMiscServiceClient", Namespace="http://api.sytevia.miscservice/2010/9")]
    public interface IMiscServiceClient : SyteVia.API.Services.Client.IMiscService {
        
        /// <summary>
        /// AsyncPattern=true makes WCF treat this Begin method and EndGetWhiteLabelMetaData as one
        /// operation. The split Action and ReplyAction strings are joined at compile time and must
        /// match the service's SOAP action URIs exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscS" +
            "ervice/GetWhiteLabelMetaData", ReplyAction="http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetWhiteLab" +
            "elMetaDataResponse")]
        System.IAsyncResult BeginGetWhiteLabelMetaData(SyteVia.API.Services.Messages.WhiteLabelMetaDataRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.WhiteLabelMetaDataResponse EndGetWhiteLabelMetaData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscS" +
            "ervice/GetUserAccountInfo", ReplyAction="http://api.sytevia.miscservice/2010/9/SyteVia.API.Services.IMiscService/GetUserAccount" +
            "InfoResponse")]
        System.IAsyncResult BeginGetUserAccountInfo(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.UserAccountInfoResponse EndGetUserAccountInfo(System.IAsyncResult result);
    }
}
