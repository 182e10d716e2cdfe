/*
 * Wraps the miscellaneous service contract in a WCF ClientBase proxy and exposes its white label
 * metadata and user account info operations in three forms each: a blocking call, a Begin/End
 * pair, and an Async method that raises a Completed event. The first two forms forward straight to
 * base.Channel. The event form lazily builds three cached delegates per operation and hands them
 * to ClientBase.InvokeAsync. InvokeAsync calls OnBegin with the request packed in an object array,
 * then OnEnd to pack the reply into another array. It then calls the completion callback, which
 * turns that array into typed event arguments.
 */
namespace SyteVia.API.Services.Client
{
    using SyteVia.API.Services.Events;
    using SyteVia.API.Services.Messages;

    /// <summary>
    /// Makes the debugger step over these forwarding members instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MiscServiceClient : System.ServiceModel.ClientBase<IMiscServiceClient>, IMiscServiceClient
    {
        /// <summary>
        /// Created on first use by GetWhiteLabelMetaDataAsync and reused for later calls on this
        /// instance; per-call data travels in the inValues array and userState, not in the
        /// delegate.
        /// </summary>
        private BeginOperationDelegate onBeginGetWhiteLabelMetaDataDelegate;

        private EndOperationDelegate onEndGetWhiteLabelMetaDataDelegate;

        /// <summary>
        /// Given to InvokeAsync as the completion callback, which ClientBase posts through the
        /// synchronization context captured when the call started.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetWhiteLabelMetaDataCompletedDelegate;

        /// <summary>
        /// Raised when a GetWhiteLabelMetaDataAsync call completes and a handler is attached; the
        /// response in its arguments may be null, so check Error and Cancelled first.
        /// </summary>
        public event System.EventHandler<GetWhiteLabelMetaDataCompletedEventArgs> GetWhiteLabelMetaDataCompleted;

        /// <summary>
        /// Same three roles as the white label delegates above, for the user account info
        /// operation.
        /// </summary>
        private BeginOperationDelegate onBeginGetUserAccountInfoDelegate;

        private EndOperationDelegate onEndGetUserAccountInfoDelegate;

        private System.Threading.SendOrPostCallback onGetUserAccountInfoCompletedDelegate;

        public event System.EventHandler<GetUserAccountInfoCompletedEventArgs> GetUserAccountInfoCompleted;

        /// <summary>
        /// Reads the client endpoint for the IMiscServiceClient contract from the application
        /// configuration.
        /// </summary>
        public MiscServiceClient()
        {
        }

        public MiscServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Takes binding and behaviors from the named configuration entry but replaces its address
        /// with remoteAddress.
        /// </summary>
        public MiscServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public MiscServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Needs no configuration: binding and address come entirely from the arguments.
        /// </summary>
        public MiscServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        ///   <para>Calls the service operation.
        /// </para>
        /// </summary>
        public WhiteLabelMetaDataResponse GetWhiteLabelMetaData(WhiteLabelMetaDataRequest request)
        {
            // Blocks until the reply arrives; base.Channel is the proxy ClientBase creates for the
            // chosen endpoint.
            return base.Channel.GetWhiteLabelMetaData(request);
        }

        /// <summary>
        ///   <para>Starts calling the service operation asynchronously.
        /// </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWhiteLabelMetaData(WhiteLabelMetaDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetWhiteLabelMetaData(request, callback, asyncState);
        }

        /// <summary>
        ///   <para>Completes an asynchronous operation.
        /// </para>
        /// </summary>
        /// <remarks>
        ///   <format type="text/markdown"><![CDATA[
        /// 
        /// ## Remarks
        /// 
        /// This method must be called after the C:SyteVia.API.Services.Client.MiscServiceClient.BeginGetWhiteLabelMetaData(SyteVia.API.Services.Messages.WhiteLabelMetaDataRequest,System.AsyncCallback,System.Object) method is called and has completed.  
        /// ]]></format>
        /// </remarks>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WhiteLabelMetaDataResponse EndGetWhiteLabelMetaData(System.IAsyncResult result)
        {
            return base.Channel.EndGetWhiteLabelMetaData(result);
        }

        /// <summary>
        /// Adapter for InvokeAsync, which deals only in object arrays: inValues is the one-element
        /// array built in GetWhiteLabelMetaDataAsync, so index 0 holds the request.
        /// </summary>
        private System.IAsyncResult OnBeginGetWhiteLabelMetaData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            WhiteLabelMetaDataRequest request = ((WhiteLabelMetaDataRequest)(inValues[0]));
            return this.BeginGetWhiteLabelMetaData(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the typed reply in a one-element array so OnGetWhiteLabelMetaDataCompleted finds
        /// it at Results[0].
        /// </summary>
        private object[] OnEndGetWhiteLabelMetaData(System.IAsyncResult result)
        {
            WhiteLabelMetaDataResponse retVal = this.EndGetWhiteLabelMetaData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the completion callback, with state being the InvokeAsyncCompletedEventArgs
        /// built by ClientBase; it does nothing when no handler is attached.
        /// </summary>
        private void OnGetWhiteLabelMetaDataCompleted(object state)
        {
            if ((this.GetWhiteLabelMetaDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                WhiteLabelMetaDataResponse response = null;
                // When the call failed, Results is null, so response stays null and the exception
                // is carried in Error instead.
                if (((e.Results != null) && (e.Results.Length > 0)))
                {
                    // The as cast yields null rather than throwing if the first result is not a
                    // WhiteLabelMetaDataResponse.
                    response = e.Results[0] as WhiteLabelMetaDataResponse;
                }
                // Error, Cancelled and UserState are passed through, so a handler can tell which
                // call finished and whether the response can be used.
                this.GetWhiteLabelMetaDataCompleted(this, new GetWhiteLabelMetaDataCompletedEventArgs(response, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        ///   <para>Calls the service operation asynchronously.
        /// </para>
        /// </summary>
        public void GetWhiteLabelMetaDataAsync(WhiteLabelMetaDataRequest request)
        {
            // A null userState is allowed; handlers then receive null as UserState.
            this.GetWhiteLabelMetaDataAsync(request, null);
        }

        /// <summary>
        ///   <para>Calls the service operation asynchronously.
        /// </para>
        /// </summary>
        public void GetWhiteLabelMetaDataAsync(WhiteLabelMetaDataRequest request, object userState)
        {
            // Each of the three delegates is built only on the first async call from this instance
            // and reused after that.
            if ((this.onBeginGetWhiteLabelMetaDataDelegate == null))
            {
                this.onBeginGetWhiteLabelMetaDataDelegate = new BeginOperationDelegate(this.OnBeginGetWhiteLabelMetaData);
            }
            if ((this.onEndGetWhiteLabelMetaDataDelegate == null))
            {
                this.onEndGetWhiteLabelMetaDataDelegate = new EndOperationDelegate(this.OnEndGetWhiteLabelMetaData);
            }
            if ((this.onGetWhiteLabelMetaDataCompletedDelegate == null))
            {
                this.onGetWhiteLabelMetaDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhiteLabelMetaDataCompleted);
            }
            // Packs the request into a new object array for the begin adapter and returns at once;
            // the result arrives later through GetWhiteLabelMetaDataCompleted.
            base.InvokeAsync(this.onBeginGetWhiteLabelMetaDataDelegate, new object[] {
                        request}, this.onEndGetWhiteLabelMetaDataDelegate, this.onGetWhiteLabelMetaDataCompletedDelegate, userState);
        }

        /// <summary>
        ///   <para>Calls the service operation.
        /// </para>
        /// </summary>
        public UserAccountInfoResponse GetUserAccountInfo(APIMessageRequest request)
        {
            // Blocking forward to the channel, taking an APIMessageRequest and returning a
            // UserAccountInfoResponse.
            return base.Channel.GetUserAccountInfo(request);
        }

        /// <summary>
        ///   <para>Starts calling the service operation asynchronously.
        /// </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserAccountInfo(APIMessageRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetUserAccountInfo(request, callback, asyncState);
        }

        /// <summary>
        ///   <para>Completes an asynchronous operation.
        /// </para>
        /// </summary>
        /// <remarks>
        ///   <format type="text/markdown"><![CDATA[
        /// 
        /// ## Remarks
        /// 
        /// This method must be called after the C:SyteVia.API.Services.Client.MiscServiceClient.BeginGetUserAccountInfo(SyteVia.API.Services.Messages.APIMessageRequest,System.AsyncCallback,System.Object) method is called and has completed.  
        /// ]]></format>
        /// </remarks>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserAccountInfoResponse EndGetUserAccountInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetUserAccountInfo(result);
        }

        /// <summary>
        /// Index 0 of inValues is the APIMessageRequest packed by GetUserAccountInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserAccountInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            APIMessageRequest request = ((APIMessageRequest)(inValues[0]));
            return this.BeginGetUserAccountInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply so OnGetUserAccountInfoCompleted can read it back from Results[0].
        /// </summary>
        private object[] OnEndGetUserAccountInfo(System.IAsyncResult result)
        {
            UserAccountInfoResponse retVal = this.EndGetUserAccountInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Mirrors OnGetWhiteLabelMetaDataCompleted: with no handler it does no work, and a failed
        /// call yields a null response with Error set.
        /// </summary>
        private void OnGetUserAccountInfoCompleted(object state)
        {
            if ((this.GetUserAccountInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                UserAccountInfoResponse response = null;
                if (((e.Results != null) && (e.Results.Length > 0)))
                {
                    response = e.Results[0] as UserAccountInfoResponse;
                }
                this.GetUserAccountInfoCompleted(this, new GetUserAccountInfoCompletedEventArgs(response, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        ///   <para>Calls the service operation asynchronously.
        /// </para>
        /// </summary>
        public void GetUserAccountInfoAsync(APIMessageRequest request)
        {
            this.GetUserAccountInfoAsync(request, null);
        }

        /// <summary>
        ///   <para>Calls the service operation asynchronously.
        /// </para>
        /// </summary>
        public void GetUserAccountInfoAsync(APIMessageRequest request, object userState)
        {
            if ((this.onBeginGetUserAccountInfoDelegate == null))
            {
                this.onBeginGetUserAccountInfoDelegate = new BeginOperationDelegate(this.OnBeginGetUserAccountInfo);
            }
            if ((this.onEndGetUserAccountInfoDelegate == null))
            {
                this.onEndGetUserAccountInfoDelegate = new EndOperationDelegate(this.OnEndGetUserAccountInfo);
            }
            if ((this.onGetUserAccountInfoCompletedDelegate == null))
            {
                this.onGetUserAccountInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserAccountInfoCompleted);
            }
            // Starts the call and returns immediately; completion is reported only through
            // GetUserAccountInfoCompleted.
            base.InvokeAsync(this.onBeginGetUserAccountInfoDelegate, new object[] {
                        request}, this.onEndGetUserAccountInfoDelegate, this.onGetUserAccountInfoCompletedDelegate, userState);
        }
    }
}
