namespace SyteVia.API.Services.Client {
    
    
    [System.ServiceModel.ServiceContractAttribute(Name="SyteVia.API.Services.IManufacturerServiceClient", Namespace="http://api.sytevia.manufacturerservice/2010/9")]
    public interface IManufacturerServiceClient : SyteVia.API.Services.Client.IManufacturerService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/ValidateAPIKey", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufacturerServ" +
            "ice/ValidateAPIKeyResponse")]
        System.IAsyncResult BeginValidateAPIKey(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.APIMessageResponse EndValidateAPIKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetManufacturers", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufacturerS" +
            "ervice/GetManufacturersResponse")]
        System.IAsyncResult BeginGetManufacturers(SyteVia.API.Services.Messages.APIMessageRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetManufacturers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetManufacturerProductLines", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IM" +
            "anufacturerService/GetManufacturerProductLinesResponse")]
        System.IAsyncResult BeginGetManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetManufacturerProductLines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetProductLineModels", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufact" +
            "urerService/GetProductLineModelsResponse")]
        System.IAsyncResult BeginGetProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndGetProductLineModels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetMbManufacturers", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufactur" +
            "erService/GetMbManufacturersResponse")]
        System.IAsyncResult BeginGetMbManufacturers(SyteVia.API.Services.Messages.APIMessageRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetMbManufacturers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetMbManufacturerProductLines", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.I" +
            "ManufacturerService/GetMbManufacturerProductLinesResponse")]
        System.IAsyncResult BeginGetMbManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetMbManufacturerProductLines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetMbProductLineModels", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufac" +
            "turerService/GetMbProductLineModelsResponse")]
        System.IAsyncResult BeginGetMbProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndGetMbProductLineModels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetMachineHeuristicsA", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufac" +
            "turerService/GetMachineHeuristicsAResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsA(SyteVia.API.Services.Messages.MachineHeuristicsRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/GetMachineHeuristicsB", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufac" +
            "turerService/GetMachineHeuristicsBResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsB(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsB(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IMa" +
            "nufacturerService/SearchModels", ReplyAction="http://api.sytevia.manufacturerservice/2010/9/SyteVia.API.Services.IManufacturerServ" +
            "ice/SearchModelsResponse")]
        System.IAsyncResult BeginSearchModels(SyteVia.API.Services.Messages.SearchManProdModRequest msg, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndSearchModels(System.IAsyncResult result);
    }
}
