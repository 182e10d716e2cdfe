/*
 * Wraps a WCF channel for the IDriverServiceClient contract so that each service operation can be
 * called in three ways: as a blocking call, as a Begin/End pair, or as an event-based Async
 * method. The blocking and Begin/End members forward straight to base.Channel, which ClientBase
 * builds from the endpoint chosen by the constructor. Each Async method gives
 * ClientBase.InvokeAsync three delegates that are cached per operation. The first is an OnBegin
 * adapter that takes the request out of an object array and calls Begin. The second is an OnEnd
 * adapter that calls End and puts the response into a one-element array. The third is a completion
 * handler that InvokeAsync posts to the synchronization context captured when the call started; it
 * takes out the response and raises the operation's public event with the error, the cancelled
 * flag and the caller's user state.
 */
namespace SyteVia.API.Services.Client
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.ServiceModel;
    using SyteVia.API.Services.Messages;
    using SyteVia.API.Services.Events;

    /// <summary>
    /// When stepping through calling code, the debugger steps over this class's members rather than
    /// into them.
    /// </summary>
    [DebuggerStepThrough]
    public class DriverServiceClient : System.ServiceModel.ClientBase<IDriverServiceClient>, IDriverServiceClient
    {

        /// <summary>
        /// Each operation keeps three delegates: a Begin adapter, an End adapter and a completion
        /// callback. All three stay null until that operation's two-argument Async method first
        /// runs, and are then reused for every later Async call on this instance.
        /// </summary>
        private BeginOperationDelegate onBeginValidateAPIKeyDelegate;

        /// <summary>
        /// Wraps OnEndValidateAPIKey, which InvokeAsync calls once the channel reports that the
        /// Begin step has finished.
        /// </summary>
        private EndOperationDelegate onEndValidateAPIKeyDelegate;

        /// <summary>
        /// Typed as SendOrPostCallback because InvokeAsync posts the completion through the
        /// synchronization context captured at call time, rather than running it directly on the
        /// thread that finished the I/O.
        /// </summary>
        private System.Threading.SendOrPostCallback onValidateAPIKeyCompletedDelegate;

        private BeginOperationDelegate onBeginDriverFileDownloadStartingDelegate;

        private EndOperationDelegate onEndDriverFileDownloadStartingDelegate;

        private System.Threading.SendOrPostCallback onDriverFileDownloadStartingCompletedDelegate;

        private BeginOperationDelegate onBeginDriverFileDownloadCompleteDelegate;

        private EndOperationDelegate onEndDriverFileDownloadCompleteDelegate;

        /// <summary>
        /// This is the completion callback for DriverFileDownloadComplete. Unlike its begin and end
        /// fields, its name reads DriverFileDownloadCompleted, matching the event and the
        /// OnDriverFileDownloadCompleted handler it wraps.
        /// </summary>
        private System.Threading.SendOrPostCallback onDriverFileDownloadCompletedDelegate;

        private BeginOperationDelegate onBeginGetDriverFileDownloadDelegate;

        private EndOperationDelegate onEndGetDriverFileDownloadDelegate;

        private System.Threading.SendOrPostCallback onGetDriverFileDownloadCompletedDelegate;

        private BeginOperationDelegate onBeginGetDriverExactMatchesDelegate;

        private EndOperationDelegate onEndGetDriverExactMatchesDelegate;

        private System.Threading.SendOrPostCallback onGetDriverExactMatchesCompletedDelegate;

        private BeginOperationDelegate onBeginGetDriverUpdatesDelegate;

        private EndOperationDelegate onEndGetDriverUpdatesDelegate;

        private System.Threading.SendOrPostCallback onGetDriverUpdatesCompletedDelegate;

        private BeginOperationDelegate onBeginGetAlternateDriverUpdatesDelegate;

        private EndOperationDelegate onEndGetAlternateDriverUpdatesDelegate;

        private System.Threading.SendOrPostCallback onGetAlternateDriverUpdatesCompletedDelegate;

        private BeginOperationDelegate onBeginGetMachineHeuristicsADelegate;

        private EndOperationDelegate onEndGetMachineHeuristicsADelegate;

        private System.Threading.SendOrPostCallback onGetMachineHeuristicsACompletedDelegate;

        private BeginOperationDelegate onBeginGetMachineHeuristicsBDelegate;

        private EndOperationDelegate onEndGetMachineHeuristicsBDelegate;

        private System.Threading.SendOrPostCallback onGetMachineHeuristicsBCompletedDelegate;

        private BeginOperationDelegate onBeginGetSoftwareUpdatesDelegate;

        private EndOperationDelegate onEndGetSoftwareUpdatesDelegate;

        private System.Threading.SendOrPostCallback onGetSoftwareUpdatesCompletedDelegate;

        private BeginOperationDelegate onBeginGetSoftwareFileDownloadDelegate;

        private EndOperationDelegate onEndGetSoftwareFileDownloadDelegate;

        private System.Threading.SendOrPostCallback onGetSoftwareFileDownloadCompletedDelegate;

        /// <summary>
        /// Raised by OnValidateAPIKeyCompleted after an Async call finishes. It fires even when the
        /// call failed, and then the args carry the exception and a null response.
        /// </summary>
        public event System.EventHandler<GenericApiMethodCompletedEventArgs> ValidateAPIKeyCompleted;

        public event System.EventHandler<GenericApiMethodCompletedEventArgs> DriverFileDownloadStartingCompleted;

        public event System.EventHandler<GenericApiMethodCompletedEventArgs> DriverFileDownloadCompleted;

        /// <summary>
        /// GetDriverFileDownloadCompleted and GetSoftwareFileDownloadCompleted both carry a
        /// FileDownloadResponse, but each has its own args type, so handlers cannot be shared
        /// between them without conversion.
        /// </summary>
        public event System.EventHandler<GetDriverFileDownloadCompletedEventArgs> GetDriverFileDownloadCompleted;

        public event System.EventHandler<GetDriverExactMatchesCompletedEventArgs> GetDriverExactMatchesCompleted;

        public event System.EventHandler<GetDriverUpdatesCompletedEventArgs> GetDriverUpdatesCompleted;

        public event System.EventHandler<GetAlternateDriverUpdatesCompletedEventArgs> GetAlternateDriverUpdatesCompleted;

        /// <summary>
        /// Both heuristics events use GetMachineHeuristicsCompletedEventArgs, because operations A
        /// and B both return MachineHeuristicsResponse even though their request types differ.
        /// </summary>
        public event System.EventHandler<GetMachineHeuristicsCompletedEventArgs> GetMachineHeuristicsACompleted;

        public event System.EventHandler<GetMachineHeuristicsCompletedEventArgs> GetMachineHeuristicsBCompleted;

        public event System.EventHandler<GetSoftwareUpdatesCompletedEventArgs> GetSoftwareUpdatesCompleted;

        public event System.EventHandler<GetSoftwareFileDownloadCompletedEventArgs> GetSoftwareFileDownloadCompleted;

        /// <summary>
        /// Relies on ClientBase's parameterless constructor, which takes the client endpoint for
        /// this contract from the application configuration.
        /// </summary>
        public DriverServiceClient()
        {   
        }

        /// <summary>
        /// Selects a named client endpoint from configuration, which supplies binding, address and
        /// behaviours together.
        /// </summary>
        public DriverServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Keeps the binding and behaviours of the named configured endpoint but sends to
        /// remoteAddress instead of the configured address.
        /// </summary>
        public DriverServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DriverServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Builds the client entirely in code from the given binding and address, with no
        /// configuration lookup.
        /// </summary>
        public DriverServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Blocks the calling thread until the service replies, or until the channel faults or
        /// times out, in which case the channel's exception reaches the caller.
        /// </summary>
        public APIMessageResponse ValidateAPIKey(APIMessageRequest request)
        {
            return base.Channel.ValidateAPIKey(request);
        }

        /// <summary>
        /// This is the IAsyncResult form. Each Begin must be matched by one EndValidateAPIKey with
        /// the returned IAsyncResult, to get the response or rethrow the failure. Marked Advanced
        /// so editors list it only when advanced members are shown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAPIKey(APIMessageRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginValidateAPIKey(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public APIMessageResponse EndValidateAPIKey(System.IAsyncResult result)
        {
            return base.Channel.EndValidateAPIKey(result);
        }

        /// <summary>
        /// Adapter with the signature InvokeAsync expects. The callback and asyncState it receives
        /// belong to ClientBase and must be passed on unchanged, since that callback is what later
        /// runs OnEndValidateAPIKey and the completion handler.
        /// </summary>
        private System.IAsyncResult OnBeginValidateAPIKey(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The Async overloads put an IdentifierRequest at index 0, and this cast reads exactly
            // that element. Anything else in that slot throws InvalidCastException.
            IdentifierRequest request = ((IdentifierRequest)(inValues[0]));
            return this.BeginValidateAPIKey(request, callback, asyncState);
        }

        /// <summary>
        /// Called from ClientBase's completion path. If EndValidateAPIKey throws, ClientBase keeps
        /// the exception as the Error of the completion args, and no results array is produced.
        /// </summary>
        private object[] OnEndValidateAPIKey(System.IAsyncResult result)
        {
            APIMessageResponse retVal = this.EndValidateAPIKey(result);
            // The single-element array is what makes e.Results[0] the response in
            // OnValidateAPIKeyCompleted. Returning more elements would be ignored there.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the synchronization context captured by InvokeAsync, such as a UI thread, so
        /// handlers may touch that thread's objects directly.
        /// </summary>
        private void OnValidateAPIKeyCompleted(object state)
        {
            // With no subscriber the completion is simply dropped: the response and any exception
            // are discarded and never surface.
            if ((this.ValidateAPIKeyCompleted != null))
            {
                // state is the completion args object that ClientBase passes in for this
                // particular call, holding Results, Error, Cancelled and UserState.
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                APIMessageResponse result = null;
                // Three cases end with result null. Results is null after a failed End step, for
                // example when a fault leaves Error set. The array is empty. Or element 0 is not
                // an APIMessageResponse, which the as-cast turns into null rather than an
                // exception.
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as APIMessageResponse);
                    }
                }
                // Handlers should check Error and Cancelled before using the result, since result
                // is null in every failure case traced above.
                this.ValidateAPIKeyCompleted(this, new GenericApiMethodCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that passes a null userState, so handlers see UserState as null for calls
        /// started this way.
        /// </summary>
        public void ValidateAPIKeyAsync(IdentifierRequest request)
        {
            this.ValidateAPIKeyAsync(request, null);
        }

        /// <summary>
        /// Returns as soon as the call is queued; the outcome arrives only through
        /// ValidateAPIKeyCompleted. userState comes back unchanged as UserState on the event args,
        /// which lets one handler tell several outstanding calls apart.
        /// </summary>
        public void ValidateAPIKeyAsync(IdentifierRequest request, object userState)
        {
            // Delegates are created on the first Async call and cached in fields, so later calls
            // reuse the same three instances.
            if ((this.onBeginValidateAPIKeyDelegate == null))
            {
                this.onBeginValidateAPIKeyDelegate = new BeginOperationDelegate(this.OnBeginValidateAPIKey);
            }
            if ((this.onEndValidateAPIKeyDelegate == null))
            {
                this.onEndValidateAPIKeyDelegate = new EndOperationDelegate(this.OnEndValidateAPIKey);
            }
            if ((this.onValidateAPIKeyCompletedDelegate == null))
            {
                this.onValidateAPIKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAPIKeyCompleted);
            }
            // The request goes in as a one-element object array that OnBeginValidateAPIKey reads
            // back from index 0. The position and count here must stay in step with that adapter.
            base.InvokeAsync(this.onBeginValidateAPIKeyDelegate, new object[] {
                        request}, this.onEndValidateAPIKeyDelegate, this.onValidateAPIKeyCompletedDelegate, userState);
        }

        public APIMessageResponse MonitorScan()
        {
            return null;
        }

        /// <summary>
        /// Same forwarding shape as ValidateAPIKey, but here the blocking, Begin/End and Async
        /// forms all take an IdentifierRequest.
        /// </summary>
        public APIMessageResponse DriverFileDownloadStarting(IdentifierRequest request)
        {
            return base.Channel.DriverFileDownloadStarting(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDriverFileDownloadStarting(IdentifierRequest request, System.AsyncCallback callback, object asyncState)
        {
            // The returned IAsyncResult must later be handed to EndDriverFileDownloadStarting to
            // obtain the APIMessageResponse or the failure.
            return base.Channel.BeginDriverFileDownloadStarting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public APIMessageResponse EndDriverFileDownloadStarting(System.IAsyncResult result)
        {
            return base.Channel.EndDriverFileDownloadStarting(result);
        }

        /// <summary>
        /// Unpacks index 0 of the array built by DriverFileDownloadStartingAsync and starts the
        /// channel call, passing ClientBase's callback through.
        /// </summary>
        private System.IAsyncResult OnBeginDriverFileDownloadStarting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            IdentifierRequest request = ((IdentifierRequest)(inValues[0]));
            return this.BeginDriverFileDownloadStarting(request, callback, asyncState);
        }

        /// <summary>
        /// If the End step throws, ClientBase records the exception instead of this array, and the
        /// completion handler then sees null Results.
        /// </summary>
        private object[] OnEndDriverFileDownloadStarting(System.IAsyncResult result)
        {
            APIMessageResponse retVal = this.EndDriverFileDownloadStarting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GenericApiMethodCompletedEventArgs, the same args type ValidateAPIKeyCompleted
        /// uses, since both operations return APIMessageResponse.
        /// </summary>
        private void OnDriverFileDownloadStartingCompleted(object state)
        {
            // Nothing is raised when no handler is attached, so the result of a download-starting
            // notification is lost silently in that case.
            if ((this.DriverFileDownloadStartingCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                APIMessageResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as APIMessageResponse);
                    }
                }
                this.DriverFileDownloadStartingCompleted(this, new GenericApiMethodCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void DriverFileDownloadStartingAsync(IdentifierRequest request)
        {
            this.DriverFileDownloadStartingAsync(request, null);
        }

        /// <summary>
        /// This operation has its own three cached delegates, separate from those of every other
        /// operation on this client.
        /// </summary>
        public void DriverFileDownloadStartingAsync(IdentifierRequest request, object userState)
        {
            if ((this.onBeginDriverFileDownloadStartingDelegate == null))
            {
                this.onBeginDriverFileDownloadStartingDelegate = new BeginOperationDelegate(this.OnBeginDriverFileDownloadStarting);
            }
            if ((this.onEndDriverFileDownloadStartingDelegate == null))
            {
                this.onEndDriverFileDownloadStartingDelegate = new EndOperationDelegate(this.OnEndDriverFileDownloadStarting);
            }
            if ((this.onDriverFileDownloadStartingCompletedDelegate == null))
            {
                this.onDriverFileDownloadStartingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverFileDownloadStartingCompleted);
            }
            // Any change to what goes into this array must be matched in
            // OnBeginDriverFileDownloadStarting, which reads index 0 as an IdentifierRequest.
            base.InvokeAsync(this.onBeginDriverFileDownloadStartingDelegate, new object[] {
                        request}, this.onEndDriverFileDownloadStartingDelegate, this.onDriverFileDownloadStartingCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards an IdentifierRequest to the service and returns its APIMessageResponse,
        /// blocking until the reply or a channel exception.
        /// </summary>
        public APIMessageResponse DriverFileDownloadComplete(IdentifierRequest request)
        {
            return base.Channel.DriverFileDownloadComplete(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDriverFileDownloadComplete(IdentifierRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDriverFileDownloadComplete(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public APIMessageResponse EndDriverFileDownloadComplete(System.IAsyncResult result)
        {
            return base.Channel.EndDriverFileDownloadComplete(result);
        }

        /// <summary>
        /// Reads the IdentifierRequest that DriverFileDownloadCompleteAsync packed at index 0 and
        /// starts the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginDriverFileDownloadComplete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            IdentifierRequest request = ((IdentifierRequest)(inValues[0]));
            return this.BeginDriverFileDownloadComplete(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the response so the completion handler finds it at e.Results[0].
        /// </summary>
        private object[] OnEndDriverFileDownloadComplete(System.IAsyncResult result)
        {
            APIMessageResponse retVal = this.EndDriverFileDownloadComplete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The handler and its cached field are spelled DriverFileDownloadCompleted while the
        /// operation is DriverFileDownloadComplete, so a rename has to cover both spellings.
        /// </summary>
        private void OnDriverFileDownloadCompleted(object state)
        {
            if ((this.DriverFileDownloadCompleted != null))
            {
                // On a failed call Results is null and Error holds the exception, so the checks
                // below leave result null.
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                APIMessageResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as APIMessageResponse);
                    }
                }
                this.DriverFileDownloadCompleted(this, new GenericApiMethodCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DriverFileDownloadCompleteAsync(IdentifierRequest request)
        {
            this.DriverFileDownloadCompleteAsync(request, null);
        }

        /// <summary>
        /// Caches the delegates on first use, then hands them and the single-element request array
        /// to InvokeAsync.
        /// </summary>
        public void DriverFileDownloadCompleteAsync(IdentifierRequest request, object userState)
        {
            if ((this.onBeginDriverFileDownloadCompleteDelegate == null))
            {
                this.onBeginDriverFileDownloadCompleteDelegate = new BeginOperationDelegate(this.OnBeginDriverFileDownloadComplete);
            }
            if ((this.onEndDriverFileDownloadCompleteDelegate == null))
            {
                this.onEndDriverFileDownloadCompleteDelegate = new EndOperationDelegate(this.OnEndDriverFileDownloadComplete);
            }
            if ((this.onDriverFileDownloadCompletedDelegate == null))
            {
                this.onDriverFileDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDriverFileDownloadCompleted);
            }
            base.InvokeAsync(this.onBeginDriverFileDownloadCompleteDelegate, new object[] {
                        request}, this.onEndDriverFileDownloadCompleteDelegate, this.onDriverFileDownloadCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns a FileDownloadResponse rather than the APIMessageResponse used by the
        /// notification operations above.
        /// </summary>
        public FileDownloadResponse GetDriverFileDownload(IdentifierRequest request)
        {
            return base.Channel.GetDriverFileDownload(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDriverFileDownload(IdentifierRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDriverFileDownload(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public FileDownloadResponse EndGetDriverFileDownload(System.IAsyncResult result)
        {
            return base.Channel.EndGetDriverFileDownload(result);
        }

        /// <summary>
        /// Unpacks the IdentifierRequest at index 0 and starts the channel call with ClientBase's
        /// callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginGetDriverFileDownload(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            IdentifierRequest request = ((IdentifierRequest)(inValues[0]));
            return this.BeginGetDriverFileDownload(request, callback, asyncState);
        }

        /// <summary>
        /// The FileDownloadResponse goes into a one-element array. A throwing End step becomes the
        /// Error on the completion args instead.
        /// </summary>
        private object[] OnEndGetDriverFileDownload(System.IAsyncResult result)
        {
            FileDownloadResponse retVal = this.EndGetDriverFileDownload(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The as-cast turns anything other than a FileDownloadResponse at index 0 into null rather
        /// than throwing.
        /// </summary>
        private void OnGetDriverFileDownloadCompleted(object state)
        {
            if ((this.GetDriverFileDownloadCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                FileDownloadResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as FileDownloadResponse);
                    }
                }
                // GetDriverFileDownloadCompletedEventArgs receives the possibly null response
                // together with the error, cancellation flag and user state.
                this.GetDriverFileDownloadCompleted(this, new GetDriverFileDownloadCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDriverFileDownloadAsync(IdentifierRequest request)
        {
            this.GetDriverFileDownloadAsync(request, null);
        }

        /// <summary>
        /// userState flows through InvokeAsync unchanged and reappears on the completed event, for
        /// example to tell which of several queued downloads finished.
        /// </summary>
        public void GetDriverFileDownloadAsync(IdentifierRequest request, object userState)
        {
            if ((this.onBeginGetDriverFileDownloadDelegate == null))
            {
                this.onBeginGetDriverFileDownloadDelegate = new BeginOperationDelegate(this.OnBeginGetDriverFileDownload);
            }
            if ((this.onEndGetDriverFileDownloadDelegate == null))
            {
                this.onEndGetDriverFileDownloadDelegate = new EndOperationDelegate(this.OnEndGetDriverFileDownload);
            }
            if ((this.onGetDriverFileDownloadCompletedDelegate == null))
            {
                this.onGetDriverFileDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDriverFileDownloadCompleted);
            }
            base.InvokeAsync(this.onBeginGetDriverFileDownloadDelegate, new object[] {
                        request}, this.onEndGetDriverFileDownloadDelegate, this.onGetDriverFileDownloadCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a MachineDataRequest and returns a MachineDataResponse. GetDriverUpdates and
        /// GetSoftwareUpdates use the same request and response types but separate events and
        /// cached delegates.
        /// </summary>
        public MachineDataResponse GetDriverExactMatches(MachineDataRequest request)
        {
            return base.Channel.GetDriverExactMatches(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDriverExactMatches(MachineDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDriverExactMatches(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public MachineDataResponse EndGetDriverExactMatches(System.IAsyncResult result)
        {
            return base.Channel.EndGetDriverExactMatches(result);
        }

        /// <summary>
        /// Casts index 0 to MachineDataRequest, the type GetDriverExactMatchesAsync puts in the
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetDriverExactMatches(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MachineDataRequest request = ((MachineDataRequest)(inValues[0]));
            return this.BeginGetDriverExactMatches(request, callback, asyncState);
        }

        private object[] OnEndGetDriverExactMatches(System.IAsyncResult result)
        {
            MachineDataResponse retVal = this.EndGetDriverExactMatches(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetDriverExactMatchesCompleted with a MachineDataResponse, or with null when
        /// Results is missing, empty or of another type.
        /// </summary>
        private void OnGetDriverExactMatchesCompleted(object state)
        {
            if ((this.GetDriverExactMatchesCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                MachineDataResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as MachineDataResponse);
                    }
                }
                this.GetDriverExactMatchesCompleted(this, new GetDriverExactMatchesCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDriverExactMatchesAsync(MachineDataRequest request)
        {
            this.GetDriverExactMatchesAsync(request, null);
        }

        /// <summary>
        /// The three delegates built here belong to this operation only, so its completions never
        /// reach the handlers of GetDriverUpdates or GetSoftwareUpdates, although the types match.
        /// </summary>
        public void GetDriverExactMatchesAsync(MachineDataRequest request, object userState)
        {
            if ((this.onBeginGetDriverExactMatchesDelegate == null))
            {
                this.onBeginGetDriverExactMatchesDelegate = new BeginOperationDelegate(this.OnBeginGetDriverExactMatches);
            }
            if ((this.onEndGetDriverExactMatchesDelegate == null))
            {
                this.onEndGetDriverExactMatchesDelegate = new EndOperationDelegate(this.OnEndGetDriverExactMatches);
            }
            if ((this.onGetDriverExactMatchesCompletedDelegate == null))
            {
                this.onGetDriverExactMatchesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDriverExactMatchesCompleted);
            }
            base.InvokeAsync(this.onBeginGetDriverExactMatchesDelegate, new object[] {
                        request}, this.onEndGetDriverExactMatchesDelegate, this.onGetDriverExactMatchesCompletedDelegate, userState);
        }

        /// <summary>
        /// Same request and response types as GetDriverExactMatches, but sent to the service's
        /// GetDriverUpdates operation.
        /// </summary>
        public MachineDataResponse GetDriverUpdates(MachineDataRequest request)
        {
            return base.Channel.GetDriverUpdates(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDriverUpdates(MachineDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDriverUpdates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public MachineDataResponse EndGetDriverUpdates(System.IAsyncResult result)
        {
            return base.Channel.EndGetDriverUpdates(result);
        }

        /// <summary>
        /// Reads the MachineDataRequest from index 0 and starts BeginGetDriverUpdates on the
        /// channel.
        /// </summary>
        private System.IAsyncResult OnBeginGetDriverUpdates(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MachineDataRequest request = ((MachineDataRequest)(inValues[0]));
            return this.BeginGetDriverUpdates(request, callback, asyncState);
        }

        private object[] OnEndGetDriverUpdates(System.IAsyncResult result)
        {
            MachineDataResponse retVal = this.EndGetDriverUpdates(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetDriverUpdatesCompleted, not GetDriverExactMatchesCompleted, even though both
        /// carry a MachineDataResponse.
        /// </summary>
        private void OnGetDriverUpdatesCompleted(object state)
        {
            if ((this.GetDriverUpdatesCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                MachineDataResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as MachineDataResponse);
                    }
                }
                this.GetDriverUpdatesCompleted(this, new GetDriverUpdatesCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDriverUpdatesAsync(MachineDataRequest request)
        {
            this.GetDriverUpdatesAsync(request, null);
        }

        /// <summary>
        /// Creates and caches this operation's delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void GetDriverUpdatesAsync(MachineDataRequest request, object userState)
        {
            if ((this.onBeginGetDriverUpdatesDelegate == null))
            {
                this.onBeginGetDriverUpdatesDelegate = new BeginOperationDelegate(this.OnBeginGetDriverUpdates);
            }
            if ((this.onEndGetDriverUpdatesDelegate == null))
            {
                this.onEndGetDriverUpdatesDelegate = new EndOperationDelegate(this.OnEndGetDriverUpdates);
            }
            if ((this.onGetDriverUpdatesCompletedDelegate == null))
            {
                this.onGetDriverUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDriverUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetDriverUpdatesDelegate, new object[] {
                        request}, this.onEndGetDriverUpdatesDelegate, this.onGetDriverUpdatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Uses its own AlternateDriverUpdatesRequest and AlternateDriverUpdatesResponse types
        /// instead of the MachineData pair.
        /// </summary>
        public AlternateDriverUpdatesResponse GetAlternateDriverUpdates(AlternateDriverUpdatesRequest request)
        {
            return base.Channel.GetAlternateDriverUpdates(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAlternateDriverUpdates(AlternateDriverUpdatesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAlternateDriverUpdates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public AlternateDriverUpdatesResponse EndGetAlternateDriverUpdates(System.IAsyncResult result)
        {
            return base.Channel.EndGetAlternateDriverUpdates(result);
        }

        /// <summary>
        /// Casts index 0 to AlternateDriverUpdatesRequest, the type GetAlternateDriverUpdatesAsync
        /// packs.
        /// </summary>
        private System.IAsyncResult OnBeginGetAlternateDriverUpdates(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            AlternateDriverUpdatesRequest request = ((AlternateDriverUpdatesRequest)(inValues[0]));
            return this.BeginGetAlternateDriverUpdates(request, callback, asyncState);
        }

        private object[] OnEndGetAlternateDriverUpdates(System.IAsyncResult result)
        {
            AlternateDriverUpdatesResponse retVal = this.EndGetAlternateDriverUpdates(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// A response of any other type at Results[0] becomes null through the as-cast before the
        /// event is raised.
        /// </summary>
        private void OnGetAlternateDriverUpdatesCompleted(object state)
        {
            if ((this.GetAlternateDriverUpdatesCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                AlternateDriverUpdatesResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as AlternateDriverUpdatesResponse);
                    }
                }
                this.GetAlternateDriverUpdatesCompleted(this, new GetAlternateDriverUpdatesCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAlternateDriverUpdatesAsync(AlternateDriverUpdatesRequest request)
        {
            this.GetAlternateDriverUpdatesAsync(request, null);
        }

        /// <summary>
        /// Queues the call and returns at once. The response reaches callers only through
        /// GetAlternateDriverUpdatesCompleted.
        /// </summary>
        public void GetAlternateDriverUpdatesAsync(AlternateDriverUpdatesRequest request, object userState)
        {
            if ((this.onBeginGetAlternateDriverUpdatesDelegate == null))
            {
                this.onBeginGetAlternateDriverUpdatesDelegate = new BeginOperationDelegate(this.OnBeginGetAlternateDriverUpdates);
            }
            if ((this.onEndGetAlternateDriverUpdatesDelegate == null))
            {
                this.onEndGetAlternateDriverUpdatesDelegate = new EndOperationDelegate(this.OnEndGetAlternateDriverUpdates);
            }
            if ((this.onGetAlternateDriverUpdatesCompletedDelegate == null))
            {
                this.onGetAlternateDriverUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAlternateDriverUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAlternateDriverUpdatesDelegate, new object[] {
                        request}, this.onEndGetAlternateDriverUpdatesDelegate, this.onGetAlternateDriverUpdatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a MachineHeuristicsRequest. Operation B returns the same MachineHeuristicsResponse
        /// but takes a MachineHeuristicsMotherboardRequest.
        /// </summary>
        public MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest request)
        {
            return base.Channel.GetMachineHeuristicsA(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMachineHeuristicsA(MachineHeuristicsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMachineHeuristicsA(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public MachineHeuristicsResponse EndGetMachineHeuristicsA(System.IAsyncResult result)
        {
            return base.Channel.EndGetMachineHeuristicsA(result);
        }

        /// <summary>
        /// Reads the MachineHeuristicsRequest from index 0 and starts the A variant on the channel.
        /// </summary>
        private System.IAsyncResult OnBeginGetMachineHeuristicsA(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MachineHeuristicsRequest request = ((MachineHeuristicsRequest)(inValues[0]));
            return this.BeginGetMachineHeuristicsA(request, callback, asyncState);
        }

        private object[] OnEndGetMachineHeuristicsA(System.IAsyncResult result)
        {
            MachineHeuristicsResponse retVal = this.EndGetMachineHeuristicsA(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMachineHeuristicsACompleted with the shared
        /// GetMachineHeuristicsCompletedEventArgs type; only the event shows whether A or B
        /// finished.
        /// </summary>
        private void OnGetMachineHeuristicsACompleted(object state)
        {
            if ((this.GetMachineHeuristicsACompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                MachineHeuristicsResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as MachineHeuristicsResponse);
                    }
                }
                this.GetMachineHeuristicsACompleted(this, new GetMachineHeuristicsCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMachineHeuristicsAAsync(MachineHeuristicsRequest request)
        {
            this.GetMachineHeuristicsAAsync(request, null);
        }

        /// <summary>
        /// Delegates for A are cached separately from those for B, so each variant's completions
        /// reach only its own event.
        /// </summary>
        public void GetMachineHeuristicsAAsync(MachineHeuristicsRequest request, object userState)
        {
            if ((this.onBeginGetMachineHeuristicsADelegate == null))
            {
                this.onBeginGetMachineHeuristicsADelegate = new BeginOperationDelegate(this.OnBeginGetMachineHeuristicsA);
            }
            if ((this.onEndGetMachineHeuristicsADelegate == null))
            {
                this.onEndGetMachineHeuristicsADelegate = new EndOperationDelegate(this.OnEndGetMachineHeuristicsA);
            }
            if ((this.onGetMachineHeuristicsACompletedDelegate == null))
            {
                this.onGetMachineHeuristicsACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMachineHeuristicsACompleted);
            }
            base.InvokeAsync(this.onBeginGetMachineHeuristicsADelegate, new object[] {
                        request}, this.onEndGetMachineHeuristicsADelegate, this.onGetMachineHeuristicsACompletedDelegate, userState);
        }

        /// <summary>
        /// Same response type as A, but the request is a MachineHeuristicsMotherboardRequest and
        /// the call goes to the service's B operation.
        /// </summary>
        public MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest request)
        {
            return base.Channel.GetMachineHeuristicsB(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMachineHeuristicsB(MachineHeuristicsMotherboardRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMachineHeuristicsB(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public MachineHeuristicsResponse EndGetMachineHeuristicsB(System.IAsyncResult result)
        {
            return base.Channel.EndGetMachineHeuristicsB(result);
        }

        /// <summary>
        /// Casts index 0 to MachineHeuristicsMotherboardRequest, matching what
        /// GetMachineHeuristicsBAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginGetMachineHeuristicsB(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MachineHeuristicsMotherboardRequest request = ((MachineHeuristicsMotherboardRequest)(inValues[0]));
            return this.BeginGetMachineHeuristicsB(request, callback, asyncState);
        }

        private object[] OnEndGetMachineHeuristicsB(System.IAsyncResult result)
        {
            MachineHeuristicsResponse retVal = this.EndGetMachineHeuristicsB(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMachineHeuristicsBCompleted. A handler attached to both heuristics events
        /// receives the same args type and must rely on the event or on UserState to tell them
        /// apart.
        /// </summary>
        private void OnGetMachineHeuristicsBCompleted(object state)
        {
            if ((this.GetMachineHeuristicsBCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                MachineHeuristicsResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as MachineHeuristicsResponse);
                    }
                }
                this.GetMachineHeuristicsBCompleted(this, new GetMachineHeuristicsCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMachineHeuristicsBAsync(MachineHeuristicsMotherboardRequest request)
        {
            this.GetMachineHeuristicsBAsync(request, null);
        }

        /// <summary>
        /// Caches B's three delegates on first use and starts the call with the one-element request
        /// array.
        /// </summary>
        public void GetMachineHeuristicsBAsync(MachineHeuristicsMotherboardRequest request, object userState)
        {
            if ((this.onBeginGetMachineHeuristicsBDelegate == null))
            {
                this.onBeginGetMachineHeuristicsBDelegate = new BeginOperationDelegate(this.OnBeginGetMachineHeuristicsB);
            }
            if ((this.onEndGetMachineHeuristicsBDelegate == null))
            {
                this.onEndGetMachineHeuristicsBDelegate = new EndOperationDelegate(this.OnEndGetMachineHeuristicsB);
            }
            if ((this.onGetMachineHeuristicsBCompletedDelegate == null))
            {
                this.onGetMachineHeuristicsBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMachineHeuristicsBCompleted);
            }
            base.InvokeAsync(this.onBeginGetMachineHeuristicsBDelegate, new object[] {
                        request}, this.onEndGetMachineHeuristicsBDelegate, this.onGetMachineHeuristicsBCompletedDelegate, userState);
        }

        /// <summary>
        /// Shares the MachineDataRequest and MachineDataResponse types with the driver lookups but
        /// is sent to the service's GetSoftwareUpdates operation.
        /// </summary>
        public MachineDataResponse GetSoftwareUpdates(MachineDataRequest request)
        {
            return base.Channel.GetSoftwareUpdates(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSoftwareUpdates(MachineDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSoftwareUpdates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public MachineDataResponse EndGetSoftwareUpdates(System.IAsyncResult result)
        {
            return base.Channel.EndGetSoftwareUpdates(result);
        }

        /// <summary>
        /// Unpacks the MachineDataRequest at index 0 and begins the software-updates call.
        /// </summary>
        private System.IAsyncResult OnBeginGetSoftwareUpdates(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            MachineDataRequest request = ((MachineDataRequest)(inValues[0]));
            return this.BeginGetSoftwareUpdates(request, callback, asyncState);
        }

        private object[] OnEndGetSoftwareUpdates(System.IAsyncResult result)
        {
            MachineDataResponse retVal = this.EndGetSoftwareUpdates(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetSoftwareUpdatesCompleted with the response, or with null when the End step
        /// failed or returned no usable value.
        /// </summary>
        private void OnGetSoftwareUpdatesCompleted(object state)
        {
            if ((this.GetSoftwareUpdatesCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                MachineDataResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as MachineDataResponse);
                    }
                }
                this.GetSoftwareUpdatesCompleted(this, new GetSoftwareUpdatesCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSoftwareUpdatesAsync(MachineDataRequest request)
        {
            this.GetSoftwareUpdatesAsync(request, null);
        }

        /// <summary>
        /// The delegates are built on the first call and reused for every later one on this client.
        /// </summary>
        public void GetSoftwareUpdatesAsync(MachineDataRequest request, object userState)
        {
            if ((this.onBeginGetSoftwareUpdatesDelegate == null))
            {
                this.onBeginGetSoftwareUpdatesDelegate = new BeginOperationDelegate(this.OnBeginGetSoftwareUpdates);
            }
            if ((this.onEndGetSoftwareUpdatesDelegate == null))
            {
                this.onEndGetSoftwareUpdatesDelegate = new EndOperationDelegate(this.OnEndGetSoftwareUpdates);
            }
            if ((this.onGetSoftwareUpdatesCompletedDelegate == null))
            {
                this.onGetSoftwareUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSoftwareUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSoftwareUpdatesDelegate, new object[] {
                        request}, this.onEndGetSoftwareUpdatesDelegate, this.onGetSoftwareUpdatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns a FileDownloadResponse for an IdentifierRequest, the same signature as
        /// GetDriverFileDownload but sent to a separate service operation.
        /// </summary>
        public FileDownloadResponse GetSoftwareFileDownload(IdentifierRequest request)
        {
            return base.Channel.GetSoftwareFileDownload(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSoftwareFileDownload(IdentifierRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSoftwareFileDownload(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public FileDownloadResponse EndGetSoftwareFileDownload(System.IAsyncResult result)
        {
            return base.Channel.EndGetSoftwareFileDownload(result);
        }

        /// <summary>
        /// Reads the IdentifierRequest from index 0 and starts BeginGetSoftwareFileDownload.
        /// </summary>
        private System.IAsyncResult OnBeginGetSoftwareFileDownload(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            IdentifierRequest request = ((IdentifierRequest)(inValues[0]));
            return this.BeginGetSoftwareFileDownload(request, callback, asyncState);
        }

        private object[] OnEndGetSoftwareFileDownload(System.IAsyncResult result)
        {
            FileDownloadResponse retVal = this.EndGetSoftwareFileDownload(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetSoftwareFileDownloadCompleted with its own args type, even though the payload
        /// type matches the driver file download.
        /// </summary>
        private void OnGetSoftwareFileDownloadCompleted(object state)
        {
            if ((this.GetSoftwareFileDownloadCompleted != null))
            {
                System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDriverServiceClient>.InvokeAsyncCompletedEventArgs)(state));
                FileDownloadResponse result = null;
                if ((e.Results != null))
                {
                    if ((e.Results.Length > 0))
                    {
                        result = (e.Results[0] as FileDownloadResponse);
                    }
                }
                this.GetSoftwareFileDownloadCompleted(this, new GetSoftwareFileDownloadCompletedEventArgs(result, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSoftwareFileDownloadAsync(IdentifierRequest request)
        {
            this.GetSoftwareFileDownloadAsync(request, null);
        }

        /// <summary>
        /// Queues the software file download through InvokeAsync. The response and any error come
        /// back only through GetSoftwareFileDownloadCompleted, on the context captured here.
        /// </summary>
        public void GetSoftwareFileDownloadAsync(IdentifierRequest request, object userState)
        {
            if ((this.onBeginGetSoftwareFileDownloadDelegate == null))
            {
                this.onBeginGetSoftwareFileDownloadDelegate = new BeginOperationDelegate(this.OnBeginGetSoftwareFileDownload);
            }
            if ((this.onEndGetSoftwareFileDownloadDelegate == null))
            {
                this.onEndGetSoftwareFileDownloadDelegate = new EndOperationDelegate(this.OnEndGetSoftwareFileDownload);
            }
            if ((this.onGetSoftwareFileDownloadCompletedDelegate == null))
            {
                this.onGetSoftwareFileDownloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSoftwareFileDownloadCompleted);
            }
            base.InvokeAsync(this.onBeginGetSoftwareFileDownloadDelegate, new object[] {
                        request}, this.onEndGetSoftwareFileDownloadDelegate, this.onGetSoftwareFileDownloadCompletedDelegate, userState);
        }
    }
}
