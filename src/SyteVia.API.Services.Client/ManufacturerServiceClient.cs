/*
 * Gives callers a typed WCF proxy for a remote manufacturer catalogue service. It covers listing
 * manufacturers, their product lines and product-line models, a model search, two
 * machine-heuristics lookups and an API-key check. The interface declares each remote operation in
 * two shapes: a blocking call, and a Begin/End pair marked AsyncPattern that shares the same
 * Action, so both map to one message exchange. The client class forwards the blocking and
 * Begin/End calls straight to the channel that ClientBase builds. It also adds an event-based
 * form: each XxxAsync method hands three private adapters to ClientBase.InvokeAsync, which starts
 * the Begin call, runs the End adapter when the reply arrives, then posts a handler that raises
 * the matching public event. Those adapter delegates are instance fields created on first use and
 * reused by later calls on the same proxy.
 */
namespace SyteVia.API.Services.Client {
    
    
    /// <summary>
    /// Namespace becomes the XML namespace of the contract. ConfigurationName is the value an
    /// endpoint's contract attribute in the application configuration must carry for the
    /// configuration-based constructors of the client class to select that endpoint.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/manufacturer/v1.0.0", ConfigurationName="ManufacturerService.IManufacturerServiceClient")]
    public interface IManufacturerServiceClient {
        
        /// <summary>
        /// The request goes out with this Action header, and the reply is expected to carry the
        /// ReplyAction. Both strings are built by concatenating literals, so the split inside the
        /// word "Response" does not change the value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturers", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturersResp" +
            "onse")]
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse GetManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request);
        
        /// <summary>
        /// This pair has the same Action as the blocking GetManufacturers, so WCF treats Begin/End
        /// as another client-side shape of that one operation, not as a second operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturers", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturersResp" +
            "onse")]
        System.IAsyncResult BeginGetManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End methods carry no attribute; WCF pairs each one with its Begin method by name. It
        /// must be given the IAsyncResult returned by that Begin call, and it yields either the
        /// response or the exception the call ended with.
        /// </summary>
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetManufacturers(System.IAsyncResult result);
        
        /// <summary>
        /// Uses the base request and base response types rather than a collection response. In the
        /// client class its completed event also gets an args type of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/ValidateAPIKey", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/ValidateAPIKeyResp" +
            "onse")]
        SyteVia.API.Services.Messages.APIMessageResponse ValidateAPIKey(SyteVia.API.Services.Messages.APIMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/ValidateAPIKey", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/ValidateAPIKeyResp" +
            "onse")]
        System.IAsyncResult BeginValidateAPIKey(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.APIMessageResponse EndValidateAPIKey(System.IAsyncResult result);
        
        /// <summary>
        /// The Action literal here is split at a different point than in the Begin form below, but
        /// both join to the same string, which is what lets WCF pair the two shapes into one
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProduct" +
            "Lines", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProductLinesRespons" +
            "e")]
        SyteVia.API.Services.Messages.ProductLineCollectionResponse GetManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProductLines", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProductLinesRespons" +
            "e")]
        System.IAsyncResult BeginGetManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetManufacturerProductLines(System.IAsyncResult result);
        
        /// <summary>
        /// Takes an IdentifierRequest and returns ModelCollectionResponse, the same response type
        /// that GetMbProductLineModels and SearchModels return further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModels", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespo" +
            "nse")]
        SyteVia.API.Services.Messages.ModelCollectionResponse GetProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModels", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespo" +
            "nse")]
        System.IAsyncResult BeginGetProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndGetProductLineModels(System.IAsyncResult result);
        
        /// <summary>
        /// Each Mb variant has an Action of its own, but reuses the ReplyAction and response type
        /// of its non-Mb counterpart. GetMbManufacturers, for example, expects the
        /// GetManufacturersResponse reply action and returns ManufacturerCollectionResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbManufacturers", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturersResp" +
            "onse")]
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse GetMbManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbManufacturers", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturersResp" +
            "onse")]
        System.IAsyncResult BeginGetMbManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetMbManufacturers(System.IAsyncResult result);
        
        /// <summary>
        /// Same request and response types and the same ReplyAction as GetManufacturerProductLines;
        /// only the Action sent with the request differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbManufacturerProd" +
            "uctLines", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProductLinesR" +
            "esponse")]
        SyteVia.API.Services.Messages.ProductLineCollectionResponse GetMbManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbManufacturerProduc" +
            "tLines", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetManufacturerProductLinesR" +
            "esponse")]
        System.IAsyncResult BeginGetMbManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetMbManufacturerProductLines(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the same IdentifierRequest and returns the same ModelCollectionResponse as
        /// GetProductLineModels, and expects that operation's ReplyAction.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbProductLineModel" +
            "s", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespons" +
            "e")]
        SyteVia.API.Services.Messages.ModelCollectionResponse GetMbProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request);
        
        /// <summary>
        /// Appending the empty literal leaves this Action equal to the one on the blocking
        /// GetMbProductLineModels, so the two still pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMbProductLineModels" +
            "", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespons" +
            "e")]
        System.IAsyncResult BeginGetMbProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndGetMbProductLineModels(System.IAsyncResult result);
        
        /// <summary>
        /// Both heuristics operations return MachineHeuristicsResponse, but this one takes
        /// MachineHeuristicsRequest while the B form takes MachineHeuristicsMotherboardRequest.
        /// Unlike the Mb operations, each has a ReplyAction of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsA", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsAResponse")]
        SyteVia.API.Services.Messages.MachineHeuristicsResponse GetMachineHeuristicsA(SyteVia.API.Services.Messages.MachineHeuristicsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsA", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsAResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsA(SyteVia.API.Services.Messages.MachineHeuristicsRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsA(System.IAsyncResult result);
        
        /// <summary>
        /// The request type here differs from the A form, so the two operations cannot be swapped
        /// by passing the same request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsB", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsBResponse")]
        SyteVia.API.Services.Messages.MachineHeuristicsResponse GetMachineHeuristicsB(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsB", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetMachineHeuristicsBResponse")]
        System.IAsyncResult BeginGetMachineHeuristicsB(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsB(System.IAsyncResult result);
        
        /// <summary>
        /// Takes SearchManProdModRequest, returns ModelCollectionResponse, and expects the
        /// GetProductLineModels reply action rather than one named after SearchModels.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/SearchModels", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespons" +
            "e")]
        SyteVia.API.Services.Messages.ModelCollectionResponse SearchModels(SyteVia.API.Services.Messages.SearchManProdModRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/manufacturer/v1.0.0/ManufacturerService/SearchModels", ReplyAction="http://services.example/manufacturer/v1.0.0/ManufacturerService/GetProductLineModelsRespons" +
            "e")]
        System.IAsyncResult BeginSearchModels(SyteVia.API.Services.Messages.SearchManProdModRequest request, System.AsyncCallback callback, object asyncState);
        
        SyteVia.API.Services.Messages.ModelCollectionResponse EndSearchModels(System.IAsyncResult result);
    }
    
    /// <summary>
    /// ClientBase supplies the channel factory, the channel, its opening and closing, and the
    /// InvokeAsync machinery; this class adds one group of members per operation. Calls on one
    /// instance share one channel. Once that channel faults it cannot carry later calls, so a new
    /// instance is needed.
    /// </summary>
    public class ManufacturerServiceClient : System.ServiceModel.ClientBase<IManufacturerServiceClient>, IManufacturerServiceClient {
        
        /// <summary>
        /// Each operation has three cached delegates. A BeginOperationDelegate unpacks the argument
        /// array and starts the call. An EndOperationDelegate finishes it and wraps the result in
        /// an array. A SendOrPostCallback is posted by ClientBase with the outcome. All three stay
        /// null until the matching XxxAsync method first runs.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginValidateAPIKeyDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndValidateAPIKeyDelegate;
        
        /// <summary>
        /// Target of the post that ClientBase makes once ValidateAPIKey finishes; it turns the raw
        /// outcome into the ValidateAPIKeyCompleted event.
        /// </summary>
        private System.Threading.SendOrPostCallback onValidateAPIKeyCompletedDelegate;
        
        /// <summary>
        /// Raised once for each ValidateAPIKeyAsync call, whether that call succeeded, failed or
        /// was cancelled. Handlers run through the SynchronizationContext captured when the call
        /// started, so in a UI application they run on the UI thread.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GenericApiMethodCompletedEventArgs> ValidateAPIKeyCompleted;
        
        /// <summary>
        /// Delegate set for GetManufacturers, created lazily in the same way as the ValidateAPIKey
        /// set above.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetManufacturersDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetManufacturersDelegate;
        
        private System.Threading.SendOrPostCallback onGetManufacturersCompletedDelegate;
        
        /// <summary>
        /// GetManufacturersCompletedEventArgs is also used by GetMbManufacturersCompleted, so one
        /// handler method can serve both events.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetManufacturersCompletedEventArgs> GetManufacturersCompleted;
        
        /// <summary>
        /// Delegate set for GetManufacturerProductLines, filled in by
        /// GetManufacturerProductLinesAsync on its first call.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetManufacturerProductLinesDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetManufacturerProductLinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetManufacturerProductLinesCompletedDelegate;
        
        /// <summary>
        /// The args type is shared with GetMbManufacturerProductLinesCompleted, since both
        /// operations return ProductLineCollectionResponse.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetManufacturerProductLinesCompletedEventArgs> GetManufacturerProductLinesCompleted;
        
        /// <summary>
        /// Delegate set for GetProductLineModels, filled in by GetProductLineModelsAsync on its
        /// first call.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetProductLineModelsDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetProductLineModelsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductLineModelsCompletedDelegate;
        
        /// <summary>
        /// The args type is shared with GetMbProductLineModelsCompleted. SearchModelsCompleted
        /// returns the same ModelCollectionResponse but has an args type of its own.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetProductLineModelsCompletedEventArgs> GetProductLineModelsCompleted;
        
        /// <summary>
        /// Delegate set for GetMbManufacturers. It is kept apart from the GetManufacturers set, so
        /// each delegate points at its own Begin and End adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetMbManufacturersDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetMbManufacturersDelegate;
        
        private System.Threading.SendOrPostCallback onGetMbManufacturersCompletedDelegate;
        
        /// <summary>
        /// The args type is the same as GetManufacturersCompleted. A handler attached to both can
        /// tell the calls apart only by the event it was attached to, or by the UserState passed
        /// when the call started.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetManufacturersCompletedEventArgs> GetMbManufacturersCompleted;
        
        /// <summary>
        /// Delegate set for GetMbManufacturerProductLines, separate from the non-Mb product-line
        /// set.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetMbManufacturerProductLinesDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetMbManufacturerProductLinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMbManufacturerProductLinesCompletedDelegate;
        
        /// <summary>
        /// Same args type as GetManufacturerProductLinesCompleted, but raised only for
        /// GetMbManufacturerProductLinesAsync calls.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetManufacturerProductLinesCompletedEventArgs> GetMbManufacturerProductLinesCompleted;
        
        /// <summary>
        /// Delegate set for GetMbProductLineModels, separate from the non-Mb model set.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetMbProductLineModelsDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetMbProductLineModelsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMbProductLineModelsCompletedDelegate;
        
        /// <summary>
        /// Same args type as GetProductLineModelsCompleted, but raised only for
        /// GetMbProductLineModelsAsync calls.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetProductLineModelsCompletedEventArgs> GetMbProductLineModelsCompleted;
        
        /// <summary>
        /// Delegate set for GetMachineHeuristicsA; its begin adapter casts to
        /// MachineHeuristicsRequest.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetMachineHeuristicsADelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetMachineHeuristicsADelegate;
        
        private System.Threading.SendOrPostCallback onGetMachineHeuristicsACompletedDelegate;
        
        /// <summary>
        /// The A and B heuristics events share GetMachineHeuristicsCompletedEventArgs, because both
        /// operations return MachineHeuristicsResponse.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetMachineHeuristicsCompletedEventArgs> GetMachineHeuristicsACompleted;
        
        /// <summary>
        /// Delegate set for GetMachineHeuristicsB; its begin adapter casts to
        /// MachineHeuristicsMotherboardRequest instead.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginGetMachineHeuristicsBDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndGetMachineHeuristicsBDelegate;
        
        private System.Threading.SendOrPostCallback onGetMachineHeuristicsBCompletedDelegate;
        
        /// <summary>
        /// Raised only for GetMachineHeuristicsBAsync calls, even though its args type is the same
        /// as the A event's.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.GetMachineHeuristicsCompletedEventArgs> GetMachineHeuristicsBCompleted;
        
        /// <summary>
        /// Delegate set for SearchModels; its begin adapter casts to SearchManProdModRequest.
        /// </summary>
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate onBeginSearchModelsDelegate;
        
        private System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate onEndSearchModelsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchModelsCompletedDelegate;
        
        /// <summary>
        /// Carries a ModelCollectionResponse, like the product-line model events, but in a
        /// SearchModelsCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<SyteVia.API.Services.Events.SearchModelsCompletedEventArgs> SearchModelsCompleted;
        
        /// <summary>
        /// Reads the endpoint from configuration whose contract matches the interface's
        /// ConfigurationName. No message is sent here; the channel is created and opened on first
        /// use.
        /// </summary>
        public ManufacturerServiceClient() {
        }
        
        /// <summary>
        /// endpointConfigurationName selects a named endpoint element in configuration, which
        /// supplies the binding, the address and the behaviours.
        /// </summary>
        public ManufacturerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The string address replaces the address of the named configured endpoint, while its
        /// binding and behaviours still come from configuration.
        /// </summary>
        public ManufacturerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but takes an EndpointAddress object, which can also carry
        /// identity and address headers.
        /// </summary>
        public ManufacturerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// No endpoint configuration is read. The given binding and address alone define where and
        /// how messages are sent.
        /// </summary>
        public ManufacturerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Blocks the calling thread until the reply arrives or the call fails. A service fault,
        /// timeout or transport error comes back as an exception thrown from here, not as a null
        /// result.
        /// </summary>
        public SyteVia.API.Services.Messages.APIMessageResponse ValidateAPIKey(SyteVia.API.Services.Messages.APIMessageRequest request) {
            return base.Channel.ValidateAPIKey(request);
        }
        
        /// <summary>
        /// Hidden from default IntelliSense listings by the EditorBrowsable attribute; intended
        /// mainly for the XxxAsync adapters below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAPIKey(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns without waiting. The callback runs when the call completes, on whatever
            // thread WCF uses; unlike ValidateAPIKeyAsync, nothing here moves it onto the caller's
            // synchronization context.
            return base.Channel.BeginValidateAPIKey(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.APIMessageResponse EndValidateAPIKey(System.IAsyncResult result) {
            // Waits if the call is still running. Failures of the exchange are rethrown here
            // rather than in BeginValidateAPIKey.
            return base.Channel.EndValidateAPIKey(result);
        }
        
        /// <summary>
        /// Called by ClientBase.InvokeAsync with the array built in ValidateAPIKeyAsync, whose only
        /// element is at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginValidateAPIKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is cast back to IdentifierRequest, the type ValidateAPIKeyAsync accepts,
            // and is then passed as the APIMessageRequest parameter of BeginValidateAPIKey.
            SyteVia.API.Services.Messages.IdentifierRequest request = ((SyteVia.API.Services.Messages.IdentifierRequest)(inValues[0]));
            return this.BeginValidateAPIKey(request, callback, asyncState);
        }
        
        /// <summary>
        /// Called by ClientBase when the Begin call completes. If EndValidateAPIKey throws,
        /// ClientBase catches the exception and hands it on as Error in the completed args, with
        /// Results left null.
        /// </summary>
        private object[] OnEndValidateAPIKey(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.APIMessageResponse retVal = this.EndValidateAPIKey(result);
            // ClientBase expects results as an object array, so the single response is wrapped at
            // index 0, where the completed handler reads it back.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured SynchronizationContext with the outcome of one
        /// ValidateAPIKeyAsync call. When no handler is attached, the outcome is dropped.
        /// </summary>
        private void OnValidateAPIKeyCompleted(object state) {
            if ((this.ValidateAPIKeyCompleted != null)) {
                // ClientBase always posts its InvokeAsyncCompletedEventArgs as the state object,
                // so this cast matches what InvokeAsync delivers.
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // After a failure Results is null, so retVal becomes null and the handler must
                // check Error. For example, if the service returns a fault, Error holds that
                // exception and retVal is null. The "as" cast also yields null if index 0 holds
                // some other type.
                SyteVia.API.Services.Messages.APIMessageResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.APIMessageResponse);
                // The proxy is the sender, and UserState is the object given to
                // ValidateAPIKeyAsync, which lets a handler match overlapping calls to their
                // results.
                this.ValidateAPIKeyCompleted(this, new SyteVia.API.Services.Events.GenericApiMethodCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state, so handlers see null in UserState.
        /// </summary>
        public void ValidateAPIKeyAsync(SyteVia.API.Services.Messages.IdentifierRequest request) {
            this.ValidateAPIKeyAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through ValidateAPIKeyCompleted.
        /// </summary>
        public void ValidateAPIKeyAsync(SyteVia.API.Services.Messages.IdentifierRequest request, object userState) {
            // The three delegates are created only on the first call and reused afterwards, so
            // repeated calls allocate no new delegates.
            if ((this.onBeginValidateAPIKeyDelegate == null)) {
                this.onBeginValidateAPIKeyDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginValidateAPIKey);
            }
            if ((this.onEndValidateAPIKeyDelegate == null)) {
                this.onEndValidateAPIKeyDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndValidateAPIKey);
            }
            if ((this.onValidateAPIKeyCompletedDelegate == null)) {
                this.onValidateAPIKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAPIKeyCompleted);
            }
            // InvokeAsync captures the current SynchronizationContext, calls the begin adapter
            // with a one-element array, and later runs the end adapter and posts the completed
            // callback with userState.
            base.InvokeAsync(this.onBeginValidateAPIKeyDelegate, new object[] {
                        request}, this.onEndValidateAPIKeyDelegate, this.onValidateAPIKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the manufacturer collection; failures surface as exceptions,
        /// as with ValidateAPIKey.
        /// </summary>
        public SyteVia.API.Services.Messages.ManufacturerCollectionResponse GetManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request) {
            return base.Channel.GetManufacturers(request);
        }
        
        /// <summary>
        /// Lower-level asynchronous start used by OnBeginGetManufacturers; direct callers must pair
        /// it with EndGetManufacturers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManufacturers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ManufacturerCollectionResponse, or rethrows how the exchange ended.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetManufacturers(System.IAsyncResult result) {
            return base.Channel.EndGetManufacturers(result);
        }
        
        /// <summary>
        /// Unpacks the one-element array built in GetManufacturersAsync, casting index 0 back to
        /// APIMessageRequest.
        /// </summary>
        private System.IAsyncResult OnBeginGetManufacturers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.APIMessageRequest request = ((SyteVia.API.Services.Messages.APIMessageRequest)(inValues[0]));
            return this.BeginGetManufacturers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response at index 0 for ClientBase; an exception thrown here becomes Error in
        /// the completed args.
        /// </summary>
        private object[] OnEndGetManufacturers(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ManufacturerCollectionResponse retVal = this.EndGetManufacturers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted outcome into the GetManufacturersCompleted event, and does nothing when
        /// no handler is attached.
        /// </summary>
        private void OnGetManufacturersCompleted(object state) {
            if ((this.GetManufacturersCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Yields null when the call failed, because Results is then null, or when index 0
                // is not a ManufacturerCollectionResponse.
                SyteVia.API.Services.Messages.ManufacturerCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ManufacturerCollectionResponse);
                // Passes Error, Cancelled and UserState through unchanged, so a handler can tell a
                // failure from an empty result.
                this.GetManufacturersCompleted(this, new SyteVia.API.Services.Events.GetManufacturersCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null user state.
        /// </summary>
        public void GetManufacturersAsync(SyteVia.API.Services.Messages.APIMessageRequest request) {
            this.GetManufacturersAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome is reported only through GetManufacturersCompleted.
        /// </summary>
        public void GetManufacturersAsync(SyteVia.API.Services.Messages.APIMessageRequest request, object userState) {
            // Lazily binds the begin adapter, which runs on the first call only.
            if ((this.onBeginGetManufacturersDelegate == null)) {
                this.onBeginGetManufacturersDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetManufacturers);
            }
            if ((this.onEndGetManufacturersDelegate == null)) {
                this.onEndGetManufacturersDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetManufacturers);
            }
            if ((this.onGetManufacturersCompletedDelegate == null)) {
                this.onGetManufacturersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManufacturersCompleted);
            }
            // Starts the call through ClientBase, which later raises GetManufacturersCompleted on
            // the context captured here.
            base.InvokeAsync(this.onBeginGetManufacturersDelegate, new object[] {
                        request}, this.onEndGetManufacturersDelegate, this.onGetManufacturersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the product lines for the given IdentifierRequest.
        /// </summary>
        public SyteVia.API.Services.Messages.ProductLineCollectionResponse GetManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request) {
            return base.Channel.GetManufacturerProductLines(request);
        }
        
        /// <summary>
        /// Direct asynchronous start; the caller must later call EndGetManufacturerProductLines
        /// with the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManufacturerProductLines(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetManufacturerProductLines(System.IAsyncResult result) {
            return base.Channel.EndGetManufacturerProductLines(result);
        }
        
        /// <summary>
        /// Casts index 0 of the InvokeAsync argument array back to the IdentifierRequest that
        /// GetManufacturerProductLinesAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBeginGetManufacturerProductLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.IdentifierRequest request = ((SyteVia.API.Services.Messages.IdentifierRequest)(inValues[0]));
            return this.BeginGetManufacturerProductLines(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response so the completed handler can read it at index 0.
        /// </summary>
        private object[] OnEndGetManufacturerProductLines(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ProductLineCollectionResponse retVal = this.EndGetManufacturerProductLines(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetManufacturerProductLinesCompleted, but only when a handler is attached.
        /// </summary>
        private void OnGetManufacturerProductLinesCompleted(object state) {
            if ((this.GetManufacturerProductLinesCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Becomes null on failure or cancellation, when Results is null or empty, so
                // handlers check Error before using the result.
                SyteVia.API.Services.Messages.ProductLineCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ProductLineCollectionResponse);
                this.GetManufacturerProductLinesCompleted(this, new SyteVia.API.Services.Events.GetManufacturerProductLinesCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state.
        /// </summary>
        public void GetManufacturerProductLinesAsync(SyteVia.API.Services.Messages.IdentifierRequest request) {
            this.GetManufacturerProductLinesAsync(request, null);
        }
        
        /// <summary>
        /// Does not wait; GetManufacturerProductLinesCompleted fires later with the response or the
        /// error.
        /// </summary>
        public void GetManufacturerProductLinesAsync(SyteVia.API.Services.Messages.IdentifierRequest request, object userState) {
            // The delegates are created once per proxy instance and reused on every later call of
            // this method.
            if ((this.onBeginGetManufacturerProductLinesDelegate == null)) {
                this.onBeginGetManufacturerProductLinesDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetManufacturerProductLines);
            }
            if ((this.onEndGetManufacturerProductLinesDelegate == null)) {
                this.onEndGetManufacturerProductLinesDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetManufacturerProductLines);
            }
            if ((this.onGetManufacturerProductLinesCompletedDelegate == null)) {
                this.onGetManufacturerProductLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManufacturerProductLinesCompleted);
            }
            // InvokeAsync runs the begin adapter now, and the end adapter and completed callback
            // once the reply arrives.
            base.InvokeAsync(this.onBeginGetManufacturerProductLinesDelegate, new object[] {
                        request}, this.onEndGetManufacturerProductLinesDelegate, this.onGetManufacturerProductLinesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the models for the given IdentifierRequest.
        /// </summary>
        public SyteVia.API.Services.Messages.ModelCollectionResponse GetProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request) {
            return base.Channel.GetProductLineModels(request);
        }
        
        /// <summary>
        /// Raw asynchronous start; the completion callback runs on a WCF thread, not on the
        /// caller's context.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductLineModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ModelCollectionResponse, or rethrows the failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ModelCollectionResponse EndGetProductLineModels(System.IAsyncResult result) {
            return base.Channel.EndGetProductLineModels(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the IdentifierRequest stored by GetProductLineModelsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetProductLineModels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.IdentifierRequest request = ((SyteVia.API.Services.Messages.IdentifierRequest)(inValues[0]));
            return this.BeginGetProductLineModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single result for ClientBase's result array.
        /// </summary>
        private object[] OnEndGetProductLineModels(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ModelCollectionResponse retVal = this.EndGetProductLineModels(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetProductLineModelsCompleted, which is skipped when no handler is attached.
        /// </summary>
        private void OnGetProductLineModelsCompleted(object state) {
            if ((this.GetProductLineModelsCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null when Results is null or empty, for example after a timeout, where Error
                // holds the timeout exception.
                SyteVia.API.Services.Messages.ModelCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ModelCollectionResponse);
                this.GetProductLineModelsCompleted(this, new SyteVia.API.Services.Events.GetProductLineModelsCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetProductLineModelsAsync(SyteVia.API.Services.Messages.IdentifierRequest request) {
            this.GetProductLineModelsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; GetProductLineModelsCompleted reports the outcome.
        /// </summary>
        public void GetProductLineModelsAsync(SyteVia.API.Services.Messages.IdentifierRequest request, object userState) {
            // Created lazily on the first call, then reused.
            if ((this.onBeginGetProductLineModelsDelegate == null)) {
                this.onBeginGetProductLineModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetProductLineModels);
            }
            if ((this.onEndGetProductLineModelsDelegate == null)) {
                this.onEndGetProductLineModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetProductLineModels);
            }
            if ((this.onGetProductLineModelsCompletedDelegate == null)) {
                this.onGetProductLineModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductLineModelsCompleted);
            }
            // Hands the request to ClientBase in a one-element array; the matching begin adapter
            // reads it back from index 0.
            base.InvokeAsync(this.onBeginGetProductLineModelsDelegate, new object[] {
                        request}, this.onEndGetProductLineModelsDelegate, this.onGetProductLineModelsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking Mb variant of GetManufacturers; it returns the same response type but is sent
        /// with its own Action.
        /// </summary>
        public SyteVia.API.Services.Messages.ManufacturerCollectionResponse GetMbManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request) {
            return base.Channel.GetMbManufacturers(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the Mb manufacturer listing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMbManufacturers(SyteVia.API.Services.Messages.APIMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMbManufacturers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Mb manufacturer call, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ManufacturerCollectionResponse EndGetMbManufacturers(System.IAsyncResult result) {
            return base.Channel.EndGetMbManufacturers(result);
        }
        
        /// <summary>
        /// Casts index 0 back to APIMessageRequest, the type GetMbManufacturersAsync stores.
        /// </summary>
        private System.IAsyncResult OnBeginGetMbManufacturers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.APIMessageRequest request = ((SyteVia.API.Services.Messages.APIMessageRequest)(inValues[0]));
            return this.BeginGetMbManufacturers(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response for ClientBase at index 0.
        /// </summary>
        private object[] OnEndGetMbManufacturers(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ManufacturerCollectionResponse retVal = this.EndGetMbManufacturers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMbManufacturersCompleted, not GetManufacturersCompleted, even though both
        /// events use the same args type.
        /// </summary>
        private void OnGetMbManufacturersCompleted(object state) {
            if ((this.GetMbManufacturersCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null after a failure or when index 0 holds another type; the Error property then
                // tells why.
                SyteVia.API.Services.Messages.ManufacturerCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ManufacturerCollectionResponse);
                this.GetMbManufacturersCompleted(this, new SyteVia.API.Services.Events.GetManufacturersCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the Mb listing with a null user state.
        /// </summary>
        public void GetMbManufacturersAsync(SyteVia.API.Services.Messages.APIMessageRequest request) {
            this.GetMbManufacturersAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; GetMbManufacturersCompleted delivers the outcome.
        /// </summary>
        public void GetMbManufacturersAsync(SyteVia.API.Services.Messages.APIMessageRequest request, object userState) {
            // Uses the Mb delegate fields, so this method's adapters never mix with those of
            // GetManufacturersAsync.
            if ((this.onBeginGetMbManufacturersDelegate == null)) {
                this.onBeginGetMbManufacturersDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetMbManufacturers);
            }
            if ((this.onEndGetMbManufacturersDelegate == null)) {
                this.onEndGetMbManufacturersDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetMbManufacturers);
            }
            if ((this.onGetMbManufacturersCompletedDelegate == null)) {
                this.onGetMbManufacturersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMbManufacturersCompleted);
            }
            // Runs the Mb begin adapter now, and posts the completed callback to the captured
            // context later.
            base.InvokeAsync(this.onBeginGetMbManufacturersDelegate, new object[] {
                        request}, this.onEndGetMbManufacturersDelegate, this.onGetMbManufacturersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking Mb variant of GetManufacturerProductLines, with the same request and response
        /// types.
        /// </summary>
        public SyteVia.API.Services.Messages.ProductLineCollectionResponse GetMbManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request) {
            return base.Channel.GetMbManufacturerProductLines(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the Mb product-line call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMbManufacturerProductLines(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMbManufacturerProductLines(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Mb product-line call, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ProductLineCollectionResponse EndGetMbManufacturerProductLines(System.IAsyncResult result) {
            return base.Channel.EndGetMbManufacturerProductLines(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the IdentifierRequest stored by
        /// GetMbManufacturerProductLinesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMbManufacturerProductLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.IdentifierRequest request = ((SyteVia.API.Services.Messages.IdentifierRequest)(inValues[0]));
            return this.BeginGetMbManufacturerProductLines(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the product-line response at index 0.
        /// </summary>
        private object[] OnEndGetMbManufacturerProductLines(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ProductLineCollectionResponse retVal = this.EndGetMbManufacturerProductLines(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMbManufacturerProductLinesCompleted when a handler is attached.
        /// </summary>
        private void OnGetMbManufacturerProductLinesCompleted(object state) {
            if ((this.GetMbManufacturerProductLinesCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null when the call failed or was cancelled, since Results is then null or empty.
                SyteVia.API.Services.Messages.ProductLineCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ProductLineCollectionResponse);
                this.GetMbManufacturerProductLinesCompleted(this, new SyteVia.API.Services.Events.GetManufacturerProductLinesCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetMbManufacturerProductLinesAsync(SyteVia.API.Services.Messages.IdentifierRequest request) {
            this.GetMbManufacturerProductLinesAsync(request, null);
        }
        
        /// <summary>
        /// Does not wait; the Mb product-line event fires later.
        /// </summary>
        public void GetMbManufacturerProductLinesAsync(SyteVia.API.Services.Messages.IdentifierRequest request, object userState) {
            // Lazily creates the three Mb product-line delegates on first use.
            if ((this.onBeginGetMbManufacturerProductLinesDelegate == null)) {
                this.onBeginGetMbManufacturerProductLinesDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetMbManufacturerProductLines);
            }
            if ((this.onEndGetMbManufacturerProductLinesDelegate == null)) {
                this.onEndGetMbManufacturerProductLinesDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetMbManufacturerProductLines);
            }
            if ((this.onGetMbManufacturerProductLinesCompletedDelegate == null)) {
                this.onGetMbManufacturerProductLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMbManufacturerProductLinesCompleted);
            }
            // Starts the Mb product-line call through ClientBase with the caller's user state.
            base.InvokeAsync(this.onBeginGetMbManufacturerProductLinesDelegate, new object[] {
                        request}, this.onEndGetMbManufacturerProductLinesDelegate, this.onGetMbManufacturerProductLinesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking Mb variant of GetProductLineModels.
        /// </summary>
        public SyteVia.API.Services.Messages.ModelCollectionResponse GetMbProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request) {
            return base.Channel.GetMbProductLineModels(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the Mb model call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMbProductLineModels(SyteVia.API.Services.Messages.IdentifierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMbProductLineModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Mb model call, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ModelCollectionResponse EndGetMbProductLineModels(System.IAsyncResult result) {
            return base.Channel.EndGetMbProductLineModels(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the IdentifierRequest stored by GetMbProductLineModelsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMbProductLineModels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.IdentifierRequest request = ((SyteVia.API.Services.Messages.IdentifierRequest)(inValues[0]));
            return this.BeginGetMbProductLineModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the model response at index 0.
        /// </summary>
        private object[] OnEndGetMbProductLineModels(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ModelCollectionResponse retVal = this.EndGetMbProductLineModels(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMbProductLineModelsCompleted, skipping the raise when no handler is attached.
        /// </summary>
        private void OnGetMbProductLineModelsCompleted(object state) {
            if ((this.GetMbProductLineModelsCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null on failure; otherwise the ModelCollectionResponse taken from index 0.
                SyteVia.API.Services.Messages.ModelCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ModelCollectionResponse);
                this.GetMbProductLineModelsCompleted(this, new SyteVia.API.Services.Events.GetProductLineModelsCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetMbProductLineModelsAsync(SyteVia.API.Services.Messages.IdentifierRequest request) {
            this.GetMbProductLineModelsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome comes through GetMbProductLineModelsCompleted.
        /// </summary>
        public void GetMbProductLineModelsAsync(SyteVia.API.Services.Messages.IdentifierRequest request, object userState) {
            // The three Mb model delegates are built once per instance.
            if ((this.onBeginGetMbProductLineModelsDelegate == null)) {
                this.onBeginGetMbProductLineModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetMbProductLineModels);
            }
            if ((this.onEndGetMbProductLineModelsDelegate == null)) {
                this.onEndGetMbProductLineModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetMbProductLineModels);
            }
            if ((this.onGetMbProductLineModelsCompletedDelegate == null)) {
                this.onGetMbProductLineModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMbProductLineModelsCompleted);
            }
            // Starts the Mb model call, whose completion is posted to the context captured at this
            // point.
            base.InvokeAsync(this.onBeginGetMbProductLineModelsDelegate, new object[] {
                        request}, this.onEndGetMbProductLineModelsDelegate, this.onGetMbProductLineModelsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking heuristics call that takes a MachineHeuristicsRequest.
        /// </summary>
        public SyteVia.API.Services.Messages.MachineHeuristicsResponse GetMachineHeuristicsA(SyteVia.API.Services.Messages.MachineHeuristicsRequest request) {
            return base.Channel.GetMachineHeuristicsA(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the A heuristics call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMachineHeuristicsA(SyteVia.API.Services.Messages.MachineHeuristicsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMachineHeuristicsA(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns MachineHeuristicsResponse, or rethrows the failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsA(System.IAsyncResult result) {
            return base.Channel.EndGetMachineHeuristicsA(result);
        }
        
        /// <summary>
        /// Casts index 0 back to MachineHeuristicsRequest, the type GetMachineHeuristicsAAsync
        /// stores.
        /// </summary>
        private System.IAsyncResult OnBeginGetMachineHeuristicsA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.MachineHeuristicsRequest request = ((SyteVia.API.Services.Messages.MachineHeuristicsRequest)(inValues[0]));
            return this.BeginGetMachineHeuristicsA(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the heuristics response at index 0.
        /// </summary>
        private object[] OnEndGetMachineHeuristicsA(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.MachineHeuristicsResponse retVal = this.EndGetMachineHeuristicsA(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMachineHeuristicsACompleted when a handler is attached.
        /// </summary>
        private void OnGetMachineHeuristicsACompleted(object state) {
            if ((this.GetMachineHeuristicsACompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null when Results is null or empty, as after an error or cancellation.
                SyteVia.API.Services.Messages.MachineHeuristicsResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.MachineHeuristicsResponse);
                this.GetMachineHeuristicsACompleted(this, new SyteVia.API.Services.Events.GetMachineHeuristicsCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetMachineHeuristicsAAsync(SyteVia.API.Services.Messages.MachineHeuristicsRequest request) {
            this.GetMachineHeuristicsAAsync(request, null);
        }
        
        /// <summary>
        /// Does not wait; GetMachineHeuristicsACompleted reports the outcome.
        /// </summary>
        public void GetMachineHeuristicsAAsync(SyteVia.API.Services.Messages.MachineHeuristicsRequest request, object userState) {
            // Lazily builds the A heuristics delegates on first use.
            if ((this.onBeginGetMachineHeuristicsADelegate == null)) {
                this.onBeginGetMachineHeuristicsADelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetMachineHeuristicsA);
            }
            if ((this.onEndGetMachineHeuristicsADelegate == null)) {
                this.onEndGetMachineHeuristicsADelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetMachineHeuristicsA);
            }
            if ((this.onGetMachineHeuristicsACompletedDelegate == null)) {
                this.onGetMachineHeuristicsACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMachineHeuristicsACompleted);
            }
            // Starts the A call; ClientBase posts the result back through the captured context.
            base.InvokeAsync(this.onBeginGetMachineHeuristicsADelegate, new object[] {
                        request}, this.onEndGetMachineHeuristicsADelegate, this.onGetMachineHeuristicsACompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking heuristics call that takes a MachineHeuristicsMotherboardRequest, but returns
        /// the same response type as the A form.
        /// </summary>
        public SyteVia.API.Services.Messages.MachineHeuristicsResponse GetMachineHeuristicsB(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request) {
            return base.Channel.GetMachineHeuristicsB(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the B heuristics call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMachineHeuristicsB(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMachineHeuristicsB(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the B call, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.MachineHeuristicsResponse EndGetMachineHeuristicsB(System.IAsyncResult result) {
            return base.Channel.EndGetMachineHeuristicsB(result);
        }
        
        /// <summary>
        /// Casts index 0 back to MachineHeuristicsMotherboardRequest, the type
        /// GetMachineHeuristicsBAsync stores.
        /// </summary>
        private System.IAsyncResult OnBeginGetMachineHeuristicsB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request = ((SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest)(inValues[0]));
            return this.BeginGetMachineHeuristicsB(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the heuristics response at index 0.
        /// </summary>
        private object[] OnEndGetMachineHeuristicsB(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.MachineHeuristicsResponse retVal = this.EndGetMachineHeuristicsB(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMachineHeuristicsBCompleted, the B event, when a handler is attached.
        /// </summary>
        private void OnGetMachineHeuristicsBCompleted(object state) {
            if ((this.GetMachineHeuristicsBCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null after a failure, so Error must be checked before the response is used.
                SyteVia.API.Services.Messages.MachineHeuristicsResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.MachineHeuristicsResponse);
                this.GetMachineHeuristicsBCompleted(this, new SyteVia.API.Services.Events.GetMachineHeuristicsCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetMachineHeuristicsBAsync(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request) {
            this.GetMachineHeuristicsBAsync(request, null);
        }
        
        /// <summary>
        /// Returns immediately; the B event fires when the call ends.
        /// </summary>
        public void GetMachineHeuristicsBAsync(SyteVia.API.Services.Messages.MachineHeuristicsMotherboardRequest request, object userState) {
            // The B delegates are separate from the A ones and are created on first use.
            if ((this.onBeginGetMachineHeuristicsBDelegate == null)) {
                this.onBeginGetMachineHeuristicsBDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginGetMachineHeuristicsB);
            }
            if ((this.onEndGetMachineHeuristicsBDelegate == null)) {
                this.onEndGetMachineHeuristicsBDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndGetMachineHeuristicsB);
            }
            if ((this.onGetMachineHeuristicsBCompletedDelegate == null)) {
                this.onGetMachineHeuristicsBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMachineHeuristicsBCompleted);
            }
            // Starts the B call through ClientBase with the caller's user state.
            base.InvokeAsync(this.onBeginGetMachineHeuristicsBDelegate, new object[] {
                        request}, this.onEndGetMachineHeuristicsBDelegate, this.onGetMachineHeuristicsBCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking model search that takes SearchManProdModRequest and returns
        /// ModelCollectionResponse.
        /// </summary>
        public SyteVia.API.Services.Messages.ModelCollectionResponse SearchModels(SyteVia.API.Services.Messages.SearchManProdModRequest request) {
            return base.Channel.SearchModels(request);
        }
        
        /// <summary>
        /// Direct asynchronous start of the search.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchModels(SyteVia.API.Services.Messages.SearchManProdModRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public SyteVia.API.Services.Messages.ModelCollectionResponse EndSearchModels(System.IAsyncResult result) {
            return base.Channel.EndSearchModels(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the SearchManProdModRequest stored by SearchModelsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSearchModels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SyteVia.API.Services.Messages.SearchManProdModRequest request = ((SyteVia.API.Services.Messages.SearchManProdModRequest)(inValues[0]));
            return this.BeginSearchModels(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the search response at index 0.
        /// </summary>
        private object[] OnEndSearchModels(System.IAsyncResult result) {
            SyteVia.API.Services.Messages.ModelCollectionResponse retVal = this.EndSearchModels(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SearchModelsCompleted when a handler is attached.
        /// </summary>
        private void OnSearchModelsCompleted(object state) {
            if ((this.SearchModelsCompleted != null)) {
                System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IManufacturerServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                // Null if the search failed or index 0 is not a ModelCollectionResponse.
                SyteVia.API.Services.Messages.ModelCollectionResponse retVal = ((e.Results == null) 
                            || (0 >= e.Results.Length)) ? null : (e.Results[0] as SyteVia.API.Services.Messages.ModelCollectionResponse);
                this.SearchModelsCompleted(this, new SyteVia.API.Services.Events.SearchModelsCompletedEventArgs(retVal, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void SearchModelsAsync(SyteVia.API.Services.Messages.SearchManProdModRequest request) {
            this.SearchModelsAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; SearchModelsCompleted delivers the models or the error.
        /// </summary>
        public void SearchModelsAsync(SyteVia.API.Services.Messages.SearchManProdModRequest request, object userState) {
            // The search delegates are created on the first call and reused on later ones.
            if ((this.onBeginSearchModelsDelegate == null)) {
                this.onBeginSearchModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.BeginOperationDelegate(this.OnBeginSearchModels);
            }
            if ((this.onEndSearchModelsDelegate == null)) {
                this.onEndSearchModelsDelegate = new System.ServiceModel.ClientBase<IManufacturerServiceClient>.EndOperationDelegate(this.OnEndSearchModels);
            }
            if ((this.onSearchModelsCompletedDelegate == null)) {
                this.onSearchModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchModelsCompleted);
            }
            // Starts the search; ClientBase runs the end adapter when the reply arrives and posts
            // the completed callback with userState.
            base.InvokeAsync(this.onBeginSearchModelsDelegate, new object[] {
                        request}, this.onEndSearchModelsDelegate, this.onSearchModelsCompletedDelegate, userState);
        }
    }
}
