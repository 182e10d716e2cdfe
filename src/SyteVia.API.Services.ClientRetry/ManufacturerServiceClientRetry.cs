using System;
using System.Collections;
using System.Diagnostics;
using System.ServiceModel;
using SyteVia.API.Types;
using SyteVia.API.Services.ClientRetry.Events;
using SyteVia.API.Services.Client;
using SyteVia.API.Services.Client.Communication;
using SyteVia.API.Services.Events;
using SyteVia.API.Common;
using SyteVia.API.Common.Communication;
using SyteVia.API.Common.Serialization;
using SyteVia.API.Services.Messages;

namespace SyteVia.API.Services.ClientRetry
{
	
	/// <summary>
	/// Represents a client for the ManufacturerService service that supports the Retry pattern.
	/// </summary>
	public class ManufacturerServiceClientRetry : ApiCommBase
	{
		
		#region Private Auto Properties
		
		/// <summary>
		/// Cached listen address of the service endpoint, shared by every instance of this class.
		/// It is filled on the first read of ManufacturerServiceUri and never reset, so later
		/// changes to configuration or GlobalProperties do not reach it.
		/// </summary>
		private static System.Uri manufacturerServiceUri;
		
		#endregion
		
		#region Custom Private Properties
		
		/// <summary>
		/// The generated proxy this instance sends through. It is created on first use by GetProxy
		/// and InitializeProxy, and wired there to this instance's completion handlers.
		/// RecreateProxy and Dispose set it back to null so the next call builds and wires a new
		/// one. Every operation has a blocking form returning its response and a Start form
		/// reporting through an event. On failure both forms go to a Handle...Result method that
		/// offers the base class a retry through the same entry point.
		/// </summary>
		private SyteVia.API.Services.Client.ManufacturerServiceClient proxy;
		
		#endregion
		
		#region Factories For Internal And External Processes
		
		/// <summary>
		/// Create a ManufacturerService client.
		/// </summary>
		/// <returns>Returns a ManufacturerService client.</returns>
		[DebuggerStepThrough()]
		public static ManufacturerServiceClientRetry CreateManufacturerService()
		{
			// Each call returns a new wrapper with its own proxy. Wrappers share only the static
			// cached URI.
			return new ManufacturerServiceClientRetry();
		}
		
		#endregion
		
		#region Factories For Internal And External Proxies
		
		/// <summary>
		/// Create a ManufacturerService client, open connection pre-loaded.
		/// </summary>
		/// <returns>Returns a ManufacturerService client.</returns>
		[DebuggerStepThrough()]
		public static ManufacturerServiceClient CreateManufacturerServiceProxy()
		{
			// Opens the channel before returning, so connection errors surface here rather than on
			// the first call.
			return CreateManufacturerServiceProxy(true);
		}
		
		/// <summary>
		/// Create a ManufacturerService client, conditionally preload connection open.
		/// </summary>
		/// <param name="openConnection">Whether or not to pre-load connection open.</param>
		/// <returns>Returns a ManufacturerService client.</returns>
		[DebuggerStepThrough()]
		public static ManufacturerServiceClient CreateManufacturerServiceProxy(bool openConnection)
		{
			// Stays null when neither the configuration endpoint nor the fallback address is
			// available, so every caller must be ready for a null result.
			ManufacturerServiceClient manufacturerServiceProxy = null;
			
			try
			{
				// The named endpoint is looked up in the application configuration. The WCF client
				// constructor throws InvalidOperationException when no endpoint of that name
				// exists, and the empty catch absorbs exactly that case so the code can fall back
				// to the address below. Any other exception from the constructor leaves this
				// method.
				manufacturerServiceProxy = new ManufacturerServiceClient("ManufacturerServiceClient");
			}
			catch (InvalidOperationException)
			{
			}
			
			// Reached only when the configuration lookup did not produce a proxy.
			if (manufacturerServiceProxy == null)
			{
				// Fallback address used when the configuration has no endpoint of that name.
				string endpointAddress = SyteVia.API.Common.GlobalProperties.SyteVia_API_Services_ManufacturerService;
				
				// A null or empty address builds no binding and leaves the result null.
				if (!string.IsNullOrEmpty(endpointAddress))
				{
					// Transport security means the address must use the https scheme. WCF rejects
					// an http address for this binding.
					BasicHttpBinding basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
					basicHttpBinding.MessageEncoding = WSMessageEncoding.Text;
					// The text encoding comes from SerializationUtility, so changing that default
					// changes the encoding on the wire for this client.
					basicHttpBinding.TextEncoding = SerializationUtility.DEFAULT_ENCODING;
					basicHttpBinding.TransferMode = TransferMode.Buffered;
					basicHttpBinding.UseDefaultWebProxy = true;
					// Both limits are in bytes and are kept equal, because with buffered transfer
					// WCF requires MaxBufferSize to match MaxReceivedMessageSize. A reply larger
					// than this fails with a quota exception instead of being returned.
					basicHttpBinding.MaxBufferSize = 25165824;
					basicHttpBinding.MaxReceivedMessageSize = 25165824;
					// On a client the send timeout bounds each whole request and reply. A call
					// running longer than five minutes therefore fails with a TimeoutException,
					// which in this wrapper reaches the Handle method of that operation.
					basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(5);
					basicHttpBinding.ReceiveTimeout = TimeSpan.FromMinutes(5);
					EndpointAddress proxyEndpointAddress = new EndpointAddress(endpointAddress);
					manufacturerServiceProxy = new ManufacturerServiceClient(basicHttpBinding, proxyEndpointAddress);
				}
			}
			
			// Open is synchronous. An exception from it leaves this method, and the proxy is not
			// returned.
			if (openConnection && manufacturerServiceProxy != null)
			{
				manufacturerServiceProxy.Open();
			}
			
			// Null when no endpoint could be resolved.
			return manufacturerServiceProxy;
		}
		
		#endregion
		
		#region Proxy Events
		
		public static Uri ManufacturerServiceUri
		{
			get
			{
				// Only the first read builds a proxy; later reads return the cached value.
				if (manufacturerServiceUri == null)
				{
					// The proxy is created without opening it, so this read makes no network call.
					// It needs one of the two endpoint sources: with neither, the factory returns
					// null and this dereference throws NullReferenceException. ListenUri of a
					// client endpoint equals its address unless configuration sets a separate
					// listen address.
					manufacturerServiceUri = CreateManufacturerServiceProxy(false).ChannelFactory.Endpoint.ListenUri;
				}
				return manufacturerServiceUri;
			}
		}
		
		public override Uri ProxyUrl
		{
			get
			{
				// The value InitializeProxy stored from the live channel takes precedence.
				Uri result = base.ProxyUrl;
				if (result == null)
				{
					// Fallback for an instance whose own proxy has not been created yet. The first
					// such read anywhere may build a throw-away proxy to fill the shared cache.
					result = ManufacturerServiceUri;
				}
				return result;
			}
			protected set
			{
				// Written by InitializeProxy once the real remote address is known.
				base.ProxyUrl = value;
			}
		}
		
		/// <summary>
		/// Raised only for Start calls, never by the blocking GetManufacturers overloads. Items
		/// arrive typed as ManProdModBase.
		/// </summary>
		public event GetManProdModsCompleteHandler GetManufacturersComplete;
		
		/// <summary>
		/// Raised only for StartGetManufacturerProductLines calls.
		/// </summary>
		public event GetManProdModsCompleteHandler GetManufacturerProductLinesComplete;
		
		/// <summary>
		/// Raised only for StartGetProductLineModels calls.
		/// </summary>
		public event GetManProdModsCompleteHandler GetProductLineModelsComplete;
		
		/// <summary>
		/// Raised only for StartGetMbManufacturers calls.
		/// </summary>
		public event GetManProdModsCompleteHandler GetMbManufacturersComplete;
		
		/// <summary>
		/// Raised only for StartGetMbManufacturerProductLines calls.
		/// </summary>
		public event GetManProdModsCompleteHandler GetMbManufacturerProductLinesComplete;
		
		/// <summary>
		/// Raised only for StartGetMbProductLineModels calls.
		/// </summary>
		public event GetManProdModsCompleteHandler GetMbProductLineModelsComplete;
		
		/// <summary>
		/// Raised only for StartSearchModels calls.
		/// </summary>
		public event GetManProdModsCompleteHandler SearchModelsComplete;
		
		/// <summary>
		/// Raised only for StartGetMachineHeuristicsA calls. It carries a single MachineHeuristics
		/// object.
		/// </summary>
		public event GetMachineHeuristicsCompleteHandler GetMachineHeuristicsAComplete;
		
		/// <summary>
		/// Raised only for StartGetMachineHeuristicsB calls.
		/// </summary>
		public event GetMachineHeuristicsCompleteHandler GetMachineHeuristicsBComplete;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates no proxy; the first call builds it.
		/// </summary>
		public ManufacturerServiceClientRetry()
		{
		}
		
		#endregion
		
		#region Proxy Instance
		
		/// <summary>
		/// Return an initiated proxy instance.
		/// </summary>
		[DebuggerStepThrough()]
		private SyteVia.API.Services.Client.ManufacturerServiceClient GetProxy(string userToken, string machineToken)
		{
			// Lazy creation: the proxy is made and opened on first use. If InitializeProxy could
			// not create it and the base handler returned normally, this returns null. Every
			// caller dereferences the result inside its try block, so the NullReferenceException
			// takes the same route to the Handle method as a service failure.
			if (this.proxy == null)
			{
				// Creates, opens and wires the proxy in one step.
				InitializeProxy();
			}
			return this.proxy;
		}
		
		#endregion
		
		#region Define Events
		
		/// <summary>
		/// Shared tail of every asynchronous completion of GetManufacturers, success or failure. It
		/// is reached only from HandleGetManufacturersResult when asynchronous is true, so the
		/// blocking overloads never raise it.
		/// </summary>
		private void OnGetManufacturersComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			// Called for the same two delegate types that HandleGetManufacturersResult passes to
			// OnRetry, blocking and Start, so both stay tied to this operation whichever entry
			// point began it.
			base.InitializeRetryCount(typeof(GetManufacturersProc));
			base.InitializeRetryCount(typeof(StartGetManufacturersProc));
			
			// Copied to a local so that a subscriber leaving between the null test and the call
			// cannot cause a NullReferenceException.
			GetManProdModsCompleteHandler handler = GetManufacturersComplete;
			// With no subscribers the result is dropped; the retry counts above have still been
			// reinitialized.
			if (handler == null)
			{
				return;
			}
			// On failure the Handle method passes cancelled as true together with the error.
			// Subscribers should therefore test the error before treating cancelled as a plain
			// cancellation.
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetManufacturerProductLines, reached only from the asynchronous path
		/// of its Handle method.
		/// </summary>
		private void OnGetManufacturerProductLinesComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			// Same delegate types as those HandleGetManufacturerProductLinesResult passes to
			// OnRetry.
			base.InitializeRetryCount(typeof(GetManufacturerProductLinesProc));
			base.InitializeRetryCount(typeof(StartGetManufacturerProductLinesProc));
			
			GetManProdModsCompleteHandler handler = GetManufacturerProductLinesComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetProductLineModels, reached only from the asynchronous path.
		/// </summary>
		private void OnGetProductLineModelsComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetProductLineModelsProc));
			base.InitializeRetryCount(typeof(StartGetProductLineModelsProc));
			
			GetManProdModsCompleteHandler handler = GetProductLineModelsComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetMbManufacturers. Its delegate types and event are separate from
		/// GetManufacturers, although the reply type is the same.
		/// </summary>
		private void OnGetMbManufacturersComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetMbManufacturersProc));
			base.InitializeRetryCount(typeof(StartGetMbManufacturersProc));
			
			GetManProdModsCompleteHandler handler = GetMbManufacturersComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetMbManufacturerProductLines, reached only from the asynchronous
		/// path.
		/// </summary>
		private void OnGetMbManufacturerProductLinesComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetMbManufacturerProductLinesProc));
			base.InitializeRetryCount(typeof(StartGetMbManufacturerProductLinesProc));
			
			GetManProdModsCompleteHandler handler = GetMbManufacturerProductLinesComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetMbProductLineModels, reached only from the asynchronous path.
		/// </summary>
		private void OnGetMbProductLineModelsComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetMbProductLineModelsProc));
			base.InitializeRetryCount(typeof(StartGetMbProductLineModelsProc));
			
			GetManProdModsCompleteHandler handler = GetMbProductLineModelsComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for SearchModels, reached only from the asynchronous path.
		/// </summary>
		private void OnSearchModelsComplete(SyteVia.API.Types.ManProdModBase[] data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(SearchModelsProc));
			base.InitializeRetryCount(typeof(StartSearchModelsProc));
			
			GetManProdModsCompleteHandler handler = SearchModelsComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetManProdModsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetMachineHeuristicsA. It carries one MachineHeuristics object
		/// instead of an array.
		/// </summary>
		private void OnGetMachineHeuristicsAComplete(SyteVia.API.Types.MachineHeuristics data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetMachineHeuristicsAProc));
			base.InitializeRetryCount(typeof(StartGetMachineHeuristicsAProc));
			
			GetMachineHeuristicsCompleteHandler handler = GetMachineHeuristicsAComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetMachineHeuristicsCompleteEventArgs(data, error, cancelled));
		}
		
		/// <summary>
		/// Completion tail for GetMachineHeuristicsB. It shares the event type with A but uses its
		/// own delegate types and event.
		/// </summary>
		private void OnGetMachineHeuristicsBComplete(SyteVia.API.Types.MachineHeuristics data, Exception error, bool cancelled)
		{
			base.InitializeRetryCount(typeof(GetMachineHeuristicsBProc));
			base.InitializeRetryCount(typeof(StartGetMachineHeuristicsBProc));
			
			GetMachineHeuristicsCompleteHandler handler = GetMachineHeuristicsBComplete;
			if (handler == null)
			{
				return;
			}
			handler(this, new GetMachineHeuristicsCompleteEventArgs(data, error, cancelled));
		}
		
		#endregion
		
		#region Implementation
		
		/// <summary>
		/// Drops the current proxy so the next call builds, opens and wires a fresh one. Does
		/// nothing when no proxy exists yet.
		/// </summary>
		public void RecreateProxy()
		{
			if (this.proxy == null)
			{
				return;
			}
			
			// Close on a faulted channel throws CommunicationObjectFaultedException, so a faulted
			// proxy is aborted instead.
			if (this.proxy.State == CommunicationState.Faulted)
			{
				this.proxy.Abort();
			}
			else
			{
				// Close lets a channel in any other state shut down gracefully.
				this.proxy.Close();
			}
			
			// Cleared last, so GetProxy finds null and calls InitializeProxy again.
			this.proxy = null;
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <returns>Returns array with manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		/// Get manufacturers.
		/// string[] 
		/// Dim 
		/// manufacturers = manufacturerServiceClient.GetManufacturers(apiKey);
		/// manufacturers = manufacturerServiceClient.GetManufacturers(apiKey)
		/// ]]></code>
		/// </example>
		public Manufacturer[] GetManufacturers(string apiKey)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey);
			
			ManufacturerCollectionResponse response = GetManufacturers(msg);
			// A null response gives null rather than an exception. A non-null response returns
			// whatever Manufacturers holds, which may itself be null.
			if (response != null)
				return response.Manufacturers;
			
			return null;
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <returns>Returns array with manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		/// Get manufacturers.
		/// string[] 
		/// Dim 
		/// manufacturers = manufacturerServiceClient.GetManufacturers(apiKey, userToken, machineToken);
		/// manufacturers = manufacturerServiceClient.GetManufacturers(apiKey, userToken, machineToken)
		/// ]]></code>
		/// </example>
		public Manufacturer[] GetManufacturers(string apiKey, string userToken, string machineToken)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
			
			ManufacturerCollectionResponse response = GetManufacturers(msg);
			// Same null handling as the overload without tokens.
			if (response != null)
				return response.Manufacturers;
			
			return null;
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="msg">ApiMessage cotnaining data.</param>
		/// <returns>Message Collectionwith all manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// APIMessageRequest msg= new APIMessageRequest("<your-api-key>");
		/// Dim msg As APIMessageRequest = new APIMessageRequest("<your-api-key>")
		/// ManufacturerCollectionResponse r = manufacturerServiceClient.GetManufacturers(msg);
		/// Dim r As ManufacturerCollectionResponse = manufacturerServiceClient.GetManufacturers(msg)
		/// ]]></code>
		/// </example>
		public ManufacturerCollectionResponse GetManufacturers(APIMessageRequest msg)
		{
			// The state exists so a retry can replay the call. Its argument list holds the request
			// message, in the form the retry delegate takes it.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ManufacturerCollectionResponse response = null;
			
			try
			{
				// Any exception, including one from building the proxy, goes to the Handle method,
				// which either returns the result of a retry or rethrows.
				response = GetProxy(msg.UserToken, msg.MachineToken).GetManufacturers(msg);
			}
			catch (Exception ex)
			{
				// asynchronous is false, so no event is raised and an error that is not retried is
				// rethrown to this caller.
				response = HandleGetManufacturersResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		/// Get manufacturers.
		/// manufacturerServiceClient.StartGetManufacturers(apiKey);
		/// manufacturerServiceClient.StartGetManufacturers(apiKey)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturers(string apiKey)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey);
			StartGetManufacturers(msg);
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		/// Get manufacturers.
		/// manufacturerServiceClient.StartGetManufacturers(apiKey, userToken, machineToken);
		/// manufacturerServiceClient.StartGetManufacturers(apiKey, userToken, machineToken)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturers(string apiKey, string userToken, string machineToken)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
			StartGetManufacturers(msg);
		}
		
		/// <summary>
		/// API to allow client to fetch basic manufacturer id, name.
		/// </summary>
		/// <param name="msg">ApiMessage cotnaining data.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// APIMessageRequest msg= new APIMessageRequest("<your-api-key>");
		/// Dim msg As APIMessageRequest = new APIMessageRequest("<your-api-key>")
		/// manufacturerServiceClient.StartGetManufacturers(msg);
		/// manufacturerServiceClient.StartGetManufacturers(msg)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturers(APIMessageRequest msg)
		{
			// Only one call of this kind is tracked at a time under the "OemManufacturers" key. A
			// previous entry is removed first so the Add below never meets an existing key, and a
			// new start replaces the earlier tracked call.
			if (StopCommStates.ContainsKey("OemManufacturers"))
			{
				StopCommStates.Remove("OemManufacturers");
			}
			
			// Same state object serves as the retry argument list and as the user state of the
			// asynchronous call.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// The key must match the one HandleGetManufacturersResult removes. The entry stays
			// while the call is in flight.
			StopCommStates.Add("OemManufacturers", state);
			
			try
			{
				// The state travels with the call and comes back as e.UserState in
				// OnGetManufacturersCompleted.
				GetProxy(msg.UserToken, msg.MachineToken).GetManufacturersAsync(msg, state);
			}
			catch (Exception ex)
			{
				// A failure to start is handled like a failed call, rather than thrown here. It is
				// either retried through StartGetManufacturers or raised on
				// GetManufacturersComplete.
				HandleGetManufacturersResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// string[] 
		/// Dim 
		/// productLines = manufacturerServiceClient.GetManufacturerProductLines(apiKey, manufacturerID);
		/// productLines = manufacturerServiceClient.GetManufacturerProductLines(apiKey, manufacturerID)
		/// ]]></code>
		/// </example>
		public ProductLine[] GetManufacturerProductLines(string apiKey, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, manufacturerID);
			
			ProductLineCollectionResponse response = GetManufacturerProductLines(msg);
			// Null response gives null; otherwise ProductLines is returned as it is.
			if (response != null)
				return response.ProductLines;
			return null;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// string[] 
		/// Dim 
		/// productLines = manufacturerServiceClient.GetManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID);
		/// productLines = manufacturerServiceClient.GetManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID)
		/// ]]></code>
		/// </example>
		public ProductLine[] GetManufacturerProductLines(string apiKey, string userToken, string machineToken, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, manufacturerID);
			
			ProductLineCollectionResponse response = GetManufacturerProductLines(msg);
			if (response != null)
				return response.ProductLines;
			return null;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<manufacturer-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<manufacturer-id>")
		/// Get the product lines.
		/// ProductLineCollectionResponse 
		/// Dim 
		/// response = 
		/// manufacturerServiceClient.GetManufacturerProductLines(msg);
		/// response = manufacturerServiceClient.GetManufacturerProductLines(msg)
		/// ]]></code>
		/// </example>
		public ProductLineCollectionResponse GetManufacturerProductLines(IdentifierRequest msg)
		{
			// Carries the request message for a retry through the blocking
			// GetManufacturerProductLines.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ProductLineCollectionResponse response = null;
			
			try
			{
				// Exceptions from building the proxy and from the call both go to the Handle
				// method.
				response = GetProxy(msg.UserToken, msg.MachineToken).GetManufacturerProductLines(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetManufacturerProductLinesResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetManufacturerProductLines(apiKey, manufacturerID);
		/// manufacturerServiceClient.StartGetManufacturerProductLines(apiKey, manufacturerID)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturerProductLines(string apiKey, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, manufacturerID);
			StartGetManufacturerProductLines(msg);
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID);
		/// manufacturerServiceClient.StartGetManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturerProductLines(string apiKey, string userToken, string machineToken, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, manufacturerID);
			StartGetManufacturerProductLines(msg);
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="msg">Input parameters to the web method.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<manufacturer-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<manufacturer-id>")
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetManufacturerProductLines(msg);
		/// manufacturerServiceClient.StartGetManufacturerProductLines(msg)
		/// ]]></code>
		/// </example>
		public void StartGetManufacturerProductLines(IdentifierRequest msg)
		{
			// "OemProductLines" tracks the latest start only. The old entry is removed so the Add
			// below cannot meet an existing key.
			if (StopCommStates.ContainsKey("OemProductLines"))
			{
				StopCommStates.Remove("OemProductLines");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetManufacturerProductLinesResult removes.
			StopCommStates.Add("OemProductLines", state);
			
			try
			{
				// The state comes back as e.UserState in OnGetManufacturerProductLinesCompleted.
				GetProxy(msg.UserToken, msg.MachineToken).GetManufacturerProductLinesAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are retried through the Start form or reported on the event, not
				// thrown here.
				HandleGetManufacturerProductLinesResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// string[] 
		/// Dim 
		/// models = manufacturerServiceClient.GetProductLineModels(apiKey, productLineID);
		/// models = manufacturerServiceClient.GetProductLineModels(apiKey, productLineID)
		/// ]]></code>
		/// </example>
		public Model[] GetProductLineModels(string apiKey, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, productLineID);
			
			ModelCollectionResponse response = GetProductLineModels(msg);
			// Null response gives null; otherwise Models is returned as it is.
			if (response != null)
				return response.Models;
			return null;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// string[] 
		/// Dim 
		/// models = manufacturerServiceClient.GetProductLineModels(apiKey, userToken, machineToken, productLineID);
		/// models = manufacturerServiceClient.GetProductLineModels(apiKey, userToken, machineToken, productLineID)
		/// ]]></code>
		/// </example>
		public Model[] GetProductLineModels(string apiKey, string userToken, string machineToken, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, productLineID);
			
			ModelCollectionResponse response = GetProductLineModels(msg);
			if (response != null)
				return response.Models;
			return null;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<product-line-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<product-line-id>")
		/// Get the models.
		/// ModelCollectionResponse 
		/// Dim 
		/// response = 
		/// manufacturerServiceClient.GetProductLineModels(msg);
		/// response = manufacturerServiceClient.GetProductLineModels(msg)
		/// ]]></code>
		/// </example>
		public ModelCollectionResponse GetProductLineModels(IdentifierRequest msg)
		{
			// Carries the request message for a retry through the blocking GetProductLineModels.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ModelCollectionResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetProductLineModels(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetProductLineModelsResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// manufacturerServiceClient.StartGetProductLineModels(apiKey, productLineID);
		/// manufacturerServiceClient.StartGetProductLineModels(apiKey, productLineID)
		/// ]]></code>
		/// </example>
		public void StartGetProductLineModels(string apiKey, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, productLineID);
			StartGetProductLineModels(msg);
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// manufacturerServiceClient.StartGetProductLineModels(apiKey, userToken, machineToken, productLineID);
		/// manufacturerServiceClient.StartGetProductLineModels(apiKey, userToken, machineToken, productLineID)
		/// ]]></code>
		/// </example>
		public void StartGetProductLineModels(string apiKey, string userToken, string machineToken, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, productLineID);
			StartGetProductLineModels(msg);
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<product-line-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<product-line-id>")
		/// Get the models.
		/// manufacturerServiceClient.StartGetProductLineModels(msg);
		/// manufacturerServiceClient.StartGetProductLineModels(msg)
		/// ]]></code>
		/// </example>
		public void StartGetProductLineModels(IdentifierRequest msg)
		{
			// "OemModels" tracks only the latest start of this operation.
			if (StopCommStates.ContainsKey("OemModels"))
			{
				StopCommStates.Remove("OemModels");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetProductLineModelsResult removes.
			StopCommStates.Add("OemModels", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetProductLineModelsAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetProductLineModelsComplete unless retried.
				HandleGetProductLineModelsResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <returns>Manufacturer collection with all attributable manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		/// Get manufacturers.
		/// string[] 
		/// Dim 
		/// manufacturers = manufacturerServiceClient.GetMbManufacturers(apiKey);
		/// manufacturers = manufacturerServiceClient.GetMbManufacturers(apiKey)
		/// ]]></code>
		/// </example>
		public Manufacturer[] GetMbManufacturers(string apiKey)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey);
			
			ManufacturerCollectionResponse response = GetMbManufacturers(msg);
			// Null response gives null; otherwise Manufacturers is returned as it is.
			if (response != null)
				return response.Manufacturers;
			return null;
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <returns>Manufacturer collection with all attributable manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		/// Get manufacturers.
		/// string[] 
		/// Dim 
		/// manufacturers = manufacturerServiceClient.GetMbManufacturers(apiKey, userToken, machineToken);
		/// manufacturers = manufacturerServiceClient.GetMbManufacturers(apiKey, userToken, machineToken)
		/// ]]></code>
		/// </example>
		public Manufacturer[] GetMbManufacturers(string apiKey, string userToken, string machineToken)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
			
			ManufacturerCollectionResponse response = GetMbManufacturers(msg);
			if (response != null)
				return response.Manufacturers;
			return null;
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="msg">Input parameters to the web method.</param>
		/// <returns>Manufacturer collection with all attributable manufacturers.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// APIMessageRequest msg= new APIMessageRequest("<your-api-key>");
		/// Dim msg As APIMessageRequest = new APIMessageRequest("<your-api-key>")
		/// ManufacturerCollectionResponse 
		/// Dim 
		/// response = 
		/// manufacturerServiceClient.GetMbManufacturers(msg);
		/// response = manufacturerServiceClient.GetMbManufacturers(msg)
		/// ]]></code>
		/// </example>
		public ManufacturerCollectionResponse GetMbManufacturers(APIMessageRequest msg)
		{
			// Carries the request message for a retry through the blocking GetMbManufacturers.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ManufacturerCollectionResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetMbManufacturers(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetMbManufacturersResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		/// Get manufacturers.
		/// manufacturerServiceClient.StartGetMbManufacturers(apiKey);
		/// manufacturerServiceClient.StartGetMbManufacturers(apiKey)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturers(string apiKey)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey);
			StartGetMbManufacturers(msg);
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		/// Get manufacturers.
		/// manufacturerServiceClient.StartGetMbManufacturers(apiKey, userToken, machineToken);
		/// manufacturerServiceClient.StartGetMbManufacturers(apiKey, userToken, machineToken)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturers(string apiKey, string userToken, string machineToken)
		{
			APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
			StartGetMbManufacturers(msg);
		}
		
		/// <summary>
		/// This API method is used to access all attributable manufacturers from the database.
		/// </summary>
		/// <param name="msg">Input parameters to the web method.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// APIMessageRequest msg= new APIMessageRequest("<your-api-key>");
		/// Dim msg As APIMessageRequest = new APIMessageRequest("<your-api-key>")
		/// manufacturerServiceClient.StartGetMbManufacturers(msg);
		/// manufacturerServiceClient.StartGetMbManufacturers(msg)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturers(APIMessageRequest msg)
		{
			// "MbManufacturers" is separate from "OemManufacturers", so this call and
			// StartGetManufacturers can be in flight together.
			if (StopCommStates.ContainsKey("MbManufacturers"))
			{
				StopCommStates.Remove("MbManufacturers");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetMbManufacturersResult removes.
			StopCommStates.Add("MbManufacturers", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetMbManufacturersAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetMbManufacturersComplete unless retried.
				HandleGetMbManufacturersResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// string[] 
		/// Dim 
		/// productLines = manufacturerServiceClient.GetMbManufacturerProductLines(apiKey, manufacturerID);
		/// productLines = manufacturerServiceClient.GetMbManufacturerProductLines(apiKey, manufacturerID)
		/// ]]></code>
		/// </example>
		public ProductLine[] GetMbManufacturerProductLines(string apiKey, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, manufacturerID);
			
			ProductLineCollectionResponse response = GetMbManufacturerProductLines(msg);
			if (response != null)
				return response.ProductLines;
			return null;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// string[] 
		/// Dim 
		/// productLines = manufacturerServiceClient.GetMbManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID);
		/// productLines = manufacturerServiceClient.GetMbManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID)
		/// ]]></code>
		/// </example>
		public ProductLine[] GetMbManufacturerProductLines(string apiKey, string userToken, string machineToken, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, manufacturerID);
			
			ProductLineCollectionResponse response = GetMbManufacturerProductLines(msg);
			if (response != null)
				return response.ProductLines;
			return null;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>ProductLine array with product lines in the manufacturer.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<manufacturer-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<manufacturer-id>")
		/// ProductLineCollectionResponse response = manufacturerServiceClient.GetMbManufacturerProductLines(msg);
		/// Dim response As ProductLineCollectionResponse = manufacturerServiceClient.GetMbManufacturerProductLines(msg)
		/// ]]></code>
		/// </example>
		public ProductLineCollectionResponse GetMbManufacturerProductLines(IdentifierRequest msg)
		{
			// Carries the request message for a retry through the blocking
			// GetMbManufacturerProductLines.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ProductLineCollectionResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetMbManufacturerProductLines(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetMbManufacturerProductLinesResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(apiKey, manufacturerID);
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(apiKey, manufacturerID)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturerProductLines(string apiKey, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, manufacturerID);
			StartGetMbManufacturerProductLines(msg);
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the manufacturer to check for product lines 
		/// string manufacturerID = "<manufacturer-id>";
		/// Dim manufacturerID As String = "<manufacturer-id>"
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID);
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(apiKey, userToken, machineToken, manufacturerID)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturerProductLines(string apiKey, string userToken, string machineToken, string manufacturerID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, manufacturerID);
			StartGetMbManufacturerProductLines(msg);
		}
		
		/// <summary>
		/// Method to access all manufacturer's product lines from the database.
		/// </summary>
		/// <param name="msg">Input parameters to the web method.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<manufacturer-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<manufacturer-id>")
		/// Get the product lines.
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(msg);
		/// manufacturerServiceClient.StartGetMbManufacturerProductLines(msg)
		/// ]]></code>
		/// </example>
		public void StartGetMbManufacturerProductLines(IdentifierRequest msg)
		{
			// "MbProductLines" tracks only the latest start of this operation.
			if (StopCommStates.ContainsKey("MbProductLines"))
			{
				StopCommStates.Remove("MbProductLines");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetMbManufacturerProductLinesResult removes.
			StopCommStates.Add("MbProductLines", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetMbManufacturerProductLinesAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetMbManufacturerProductLinesComplete unless
				// retried.
				HandleGetMbManufacturerProductLinesResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// string[] 
		/// Dim 
		/// models = manufacturerServiceClient.GetMbProductLineModels(apiKey, productLineID);
		/// models = manufacturerServiceClient.GetMbProductLineModels(apiKey, productLineID)
		/// ]]></code>
		/// </example>
		public Model[] GetMbProductLineModels(string apiKey, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, productLineID);
			
			ModelCollectionResponse response = GetMbProductLineModels(msg);
			if (response != null)
				return response.Models;
			return null;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// string[] 
		/// Dim 
		/// models = manufacturerServiceClient.GetMbProductLineModels(apiKey, userToken, machineToken, productLineID);
		/// models = manufacturerServiceClient.GetMbProductLineModels(apiKey, userToken, machineToken, productLineID)
		/// ]]></code>
		/// </example>
		public Model[] GetMbProductLineModels(string apiKey, string userToken, string machineToken, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, productLineID);
			
			ModelCollectionResponse response = GetMbProductLineModels(msg);
			if (response != null)
				return response.Models;
			return null;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>Model array with models in the product line.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<product-line-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<product-line-id>")
		/// Get the models.
		/// ModelCollectionResponse 
		/// Dim 
		/// response = 
		/// manufacturerServiceClient.GetMbProductLineModels(msg);
		/// response = manufacturerServiceClient.GetMbProductLineModels(msg)
		/// ]]></code>
		/// </example>
		public ModelCollectionResponse GetMbProductLineModels(IdentifierRequest msg)
		{
			// Carries the request message for a retry through the blocking GetMbProductLineModels.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ModelCollectionResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetMbProductLineModels(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetMbProductLineModelsResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// manufacturerServiceClient.StartGetMbProductLineModels(apiKey, productLineID);
		/// manufacturerServiceClient.StartGetMbProductLineModels(apiKey, productLineID)
		/// ]]></code>
		/// </example>
		public void StartGetMbProductLineModels(string apiKey, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, productLineID);
			StartGetMbProductLineModels(msg);
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  ID of the product line to check for models 
		/// string productLineID = "<product-line-id>";
		/// Dim productLineID As String = "<product-line-id>"
		/// Get the models.
		/// manufacturerServiceClient.StartGetMbProductLineModels(apiKey, userToken, machineToken, productLineID);
		/// manufacturerServiceClient.StartGetMbProductLineModels(apiKey, userToken, machineToken, productLineID)
		/// ]]></code>
		/// </example>
		public void StartGetMbProductLineModels(string apiKey, string userToken, string machineToken, string productLineID)
		{
			IdentifierRequest msg = new IdentifierRequest(apiKey, userToken, machineToken, productLineID);
			StartGetMbProductLineModels(msg);
		}
		
		/// <summary>
		/// Method to access all product line's models from the database.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// IdentifierRequest msg= new IdentifierRequest("<your-api-key>", "<product-line-id>");
		/// Dim msg As IdentifierRequest = new IdentifierRequest("<your-api-key>", "<product-line-id>")
		/// Get the models.
		/// manufacturerServiceClient.StartGetMbProductLineModels(msg);
		/// manufacturerServiceClient.StartGetMbProductLineModels(msg)
		/// ]]></code>
		/// </example>
		public void StartGetMbProductLineModels(IdentifierRequest msg)
		{
			// "MbModels" tracks only the latest start of this operation.
			if (StopCommStates.ContainsKey("MbModels"))
			{
				StopCommStates.Remove("MbModels");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetMbProductLineModelsResult removes.
			StopCommStates.Add("MbModels", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetMbProductLineModelsAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetMbProductLineModelsComplete unless
				// retried.
				HandleGetMbProductLineModelsResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// With this API method search for models.
		/// ONLY ONE KEY SHOULD BE SPECIFIED: manufacturerID, productLineID, modelFullName, OR fullTextSearch.
		/// IF MORE THAN ONE KEY IS SPECIFIED, A "KEY_SELECTED" EXCEPTION WILL BE RAISED. IF THERE ARE NO MATCHING  RESULTS, 
		/// IT WILL RETURN NOTHING.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <param name="modelFullName">Full name of the model.</param>
		/// <param name="fullTextSearch">String to be searched in every model attribute.</param>
		/// <returns>Model array that match the search filters.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Unique identifier for the manufacturer 
		/// int? manufacturerID = <manufacturer-id>;
		/// Dim manufacturerID As Integer? = <manufacturer-id>
		///  ID of the product line to check for models 
		/// int? productLineID = <product-line-id>;
		/// Dim productLineID As Integer? = <product-line-id>
		///  Name (leading substring) of the model 
		/// string modelFullName = "<full-model-name>";
		/// Dim modelFullName As String = "<full-model-name>"
		///  String to be searched in every model attribute 
		/// string fullTextSearch = "<search-string>";
		/// Dim fullTextSearch As String = "<search-string>"
		/// Search for models
		/// string[] 
		/// Dim 
		/// models = manufacturerServiceClient.SearchModels(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch);
		/// models = manufacturerServiceClient.SearchModels(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch)
		/// ]]></code>
		/// </example>
		public Model[] SearchModels(string apiKey, string userToken, string machineToken, int? manufacturerID, int? productLineID, string modelFullName, string fullTextSearch)
		{
			SearchManProdModRequest msg = new SearchManProdModRequest(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch);
			
			ModelCollectionResponse response = SearchModels(msg);
			// Null response gives null; otherwise Models is returned as it is.
			if (response != null)
				return response.Models;
			return null;
		}
		
		/// <summary>
		/// With this API method search for models.
		/// ONLY ONE KEY SHOULD BE SPECIFIED: manufacturerID, productLineID, modelFullName, OR fullTextSearch.
		/// IF MORE THAN ONE KEY IS SPECIFIED, A "KEY_SELECTED" EXCEPTION WILL BE RAISED. IF THERE ARE NO MATCHING  RESULTS, 
		/// IT WILL RETURN NOTHING. 
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>Model array that match the search filters.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// SearchManProdModRequest msg= new SearchManProdModRequest("<your-api-key>", "<your user token>", "<machine token>", null, null, null, "<string to search in all fields>");
		/// Dim msg As SearchManProdModRequest = new SearchManProdModRequest("<your-api-key>", "<your user token>", "<machine token>", null, null, null, "<string to search in all fields>")
		/// Search for models
		/// ModelCollectionResponse 
		/// Dim 
		/// response = 
		/// manufacturerServiceClient.SearchModels(msg);
		/// response = manufacturerServiceClient.SearchModels(msg)
		/// ]]></code>
		/// </example>
		public ModelCollectionResponse SearchModels(SearchManProdModRequest msg)
		{
			// Carries the search request for a retry through the blocking SearchModels.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			ModelCollectionResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).SearchModels(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: an error raised by the service for the search keys is rethrown
				// here after the retry check.
				response = HandleSearchModelsResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// With this API method search for models.
		/// ONLY ONE KEY SHOULD BE SPECIFIED: manufacturerID, productLineID, modelFullName, OR fullTextSearch.
		/// IF MORE THAN ONE KEY IS SPECIFIED, A "KEY_SELECTED" EXCEPTION WILL BE RAISED. IF THERE ARE NO MATCHING  RESULTS, 
		/// IT WILL RETURN NOTHING.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturerID">Unique identifier for the manufacturer.</param>
		/// <param name="productLineID">Product line to check for models.</param>
		/// <param name="modelFullName">Full name of the model.</param>
		/// <param name="fullTextSearch">String to be searched in every model attribute.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Unique identifier for the manufacturer 
		/// int? manufacturerID = <manufacturer-id>;
		/// Dim manufacturerID As Integer? = <manufacturer-id>
		///  ID of the product line to check for models 
		/// int? productLineID = <product-line-id>;
		/// Dim productLineID As Integer? = <product-line-id>
		///  Name (leading substring) of the model 
		/// string modelFullName = "<full-model-name>";
		/// Dim modelFullName As String = "<full-model-name>"
		///  String to be searched in every model attribute 
		/// string fullTextSearch = "<search-string>";
		/// Dim fullTextSearch As String = "<search-string>"
		/// Search for models
		/// manufacturerServiceClient.StartSearchModels(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch);
		/// manufacturerServiceClient.StartSearchModels(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch)
		/// ]]></code>
		/// </example>
		public void StartSearchModels(string apiKey, string userToken, string machineToken, int? manufacturerID, int? productLineID, string modelFullName, string fullTextSearch)
		{
			SearchManProdModRequest msg = new SearchManProdModRequest(apiKey, userToken, machineToken, manufacturerID, productLineID, modelFullName, fullTextSearch);
			StartSearchModels(msg);
		}
		
		/// <summary>
		/// With this API method search for models.
		/// ONLY ONE KEY SHOULD BE SPECIFIED: manufacturerID, productLineID, modelFullName, OR fullTextSearch.
		/// IF MORE THAN ONE KEY IS SPECIFIED, A "KEY_SELECTED" EXCEPTION WILL BE RAISED. IF THERE ARE NO MATCHING  RESULTS, 
		/// IT WILL RETURN NOTHING. 
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// SearchManProdModRequest msg= new SearchManProdModRequest("<your-api-key>", "<your user token>", "<machine token>", null, null, null, "<string to search in all fields>");
		/// Dim msg As SearchManProdModRequest = new SearchManProdModRequest("<your-api-key>", "<your user token>", "<machine token>", null, null, null, "<string to search in all fields>")
		/// Search for models
		/// manufacturerServiceClient.StartSearchModels(msg);
		/// manufacturerServiceClient.StartSearchModels(msg)
		/// ]]></code>
		/// </example>
		public void StartSearchModels(SearchManProdModRequest msg)
		{
			// "Search" tracks only the latest search, so a new search replaces the tracked entry
			// of one still running.
			if (StopCommStates.ContainsKey("Search"))
			{
				StopCommStates.Remove("Search");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleSearchModelsResult removes.
			StopCommStates.Add("Search", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).SearchModelsAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through SearchModelsComplete unless retried.
				HandleSearchModelsResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <returns>A MachineHeuristics object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		/// Get heuristics. 
		/// MachineHeuristics 
		/// Dim 
		/// heuristics = manufacturerServiceClient.GetMachineHeuristicsA(apiKey, manufacturer, model);
		/// heuristics = manufacturerServiceClient.GetMachineHeuristicsA(apiKey, manufacturer, model)
		/// ]]></code>
		/// </example>
		public MachineHeuristics GetMachineHeuristicsA(string apiKey, string manufacturer, string model)
		{
			MachineHeuristicsRequest msg = new MachineHeuristicsRequest(apiKey, manufacturer, model);
			
			MachineHeuristicsResponse response = GetMachineHeuristicsA(msg);
			// Null response gives null; otherwise the single MachineHeuristics object is returned.
			if (response != null)
				return response.MachineHeuristics;
			return null;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <returns>A MachineHeuristics object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		/// Get heuristics.
		/// MachineHeuristics 
		/// Dim 
		/// heuristics = manufacturerServiceClient.GetMachineHeuristicsA(apiKey, userToken, machineToken, manufacturer, model);
		/// heuristics = manufacturerServiceClient.GetMachineHeuristicsA(apiKey, userToken, machineToken, manufacturer, model)
		/// ]]></code>
		/// </example>
		public MachineHeuristics GetMachineHeuristicsA(string apiKey, string userToken, string machineToken, string manufacturer, string model)
		{
			MachineHeuristicsRequest msg = new MachineHeuristicsRequest(apiKey, userToken, machineToken, manufacturer, model);
			
			MachineHeuristicsResponse response = GetMachineHeuristicsA(msg);
			if (response != null)
				return response.MachineHeuristics;
			return null;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>MachineHeuristics Object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// MachineHeuristicsRequest msg= new MachineHeuristicsRequest("<your-api-key>", "pavilion", "dv9601");
		/// MachineHeuristicsResponse response2 = manufacturerServiceClient.GetMachineHeuristicsA(msg);
		/// Dim msg As MachineHeuristicsRequest = new MachineHeuristicsRequest("<your-api-key>", "pavilion", "dv9601")
		/// Dim response2 As MachineHeuristicsResponse = manufacturerServiceClient.GetMachineHeuristicsA(msg)
		/// ]]></code>
		/// </example>
		public MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest msg)
		{
			// Carries the request message for a retry through the blocking GetMachineHeuristicsA.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			MachineHeuristicsResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetMachineHeuristicsA(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetMachineHeuristicsAResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		/// Get heuristics.
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(apiKey, manufacturer, model);
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(apiKey, manufacturer, model)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsA(string apiKey, string manufacturer, string model)
		{
			MachineHeuristicsRequest msg = new MachineHeuristicsRequest(apiKey, manufacturer, model);
			StartGetMachineHeuristicsA(msg);
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		/// Get heuristics.
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(apiKey, userToken, machineToken, manufacturer, model);
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(apiKey, userToken, machineToken, manufacturer, model)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsA(string apiKey, string userToken, string machineToken, string manufacturer, string model)
		{
			MachineHeuristicsRequest msg = new MachineHeuristicsRequest(apiKey, userToken, machineToken, manufacturer, model);
			StartGetMachineHeuristicsA(msg);
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// MachineHeuristicsRequest msg= new MachineHeuristicsRequest("<your-api-key>", "pavilion", "dv9601");
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(msg);
		/// manufacturerServiceClient.StartGetMachineHeuristicsA(msg)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsA(MachineHeuristicsRequest msg)
		{
			// "MachineHeuristicsA" is kept apart from "MachineHeuristicsB", so both variants can
			// be in flight together.
			if (StopCommStates.ContainsKey("MachineHeuristicsA"))
			{
				StopCommStates.Remove("MachineHeuristicsA");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetMachineHeuristicsAResult removes.
			StopCommStates.Add("MachineHeuristicsA", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetMachineHeuristicsAAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetMachineHeuristicsAComplete unless
				// retried.
				HandleGetMachineHeuristicsAResult(ex, null, state, false, true);
			}
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <param name="mbManufacturer">Name of the manufacturer of the motherboard.</param>
		/// <param name="mbProductLine">Name of the product line of the motherboard.</param>
		/// <param name="mbModel">Name of the model of the motherboard.</param>
		/// <returns>A MachineHeuristics object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		///  The manufacturer of the motherboard installed 
		/// string mbManufacturer = "<mb-manufacturer-name>";
		/// Dim mbManufacturer As String = "<mb-manufacturer-name>"
		///  The product line of the motherboard installed 
		/// string mbProductLine = "<mb-product-line>";
		/// Dim mbProductLine As String = "<mb-product-line>"
		///  The model of the motherboard installed 
		/// string mbModel = "<mb-model>";
		/// Dim mbModel As String = "<mb-model>"
		/// Get heuristics. 
		/// MachineHeuristics 
		/// Dim 
		/// heuristics = 
		/// manufacturerServiceClient.GetMachineHeuristicsB(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
		/// heuristics = 
		/// manufacturerServiceClient.GetMachineHeuristicsB(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel)
		/// ]]></code>
		/// </example>
		public MachineHeuristics GetMachineHeuristicsB(string apiKey, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
		{
			MachineHeuristicsMotherboardRequest msg = new MachineHeuristicsMotherboardRequest(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
			
			MachineHeuristicsResponse response = GetMachineHeuristicsB(msg);
			if (response != null)
				return response.MachineHeuristics;
			return null;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <param name="mbManufacturer">Name of the manufacturer of the motherboard.</param>
		/// <param name="mbProductLine">Name of the product line of the motherboard.</param>
		/// <param name="mbModel">Name of the model of the motherboard.</param>
		/// <returns>A MachineHeuristics object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		///  The manufacturer of the motherboard installed 
		/// string mbManufacturer = "<mb-manufacturer-name>";
		/// Dim mbManufacturer As String = "<mb-manufacturer-name>"
		///  The product line of the motherboard installed 
		/// string mbProductLine = "<mb-product-line>";
		/// Dim mbProductLine As String = "<mb-product-line>"
		///  The model of the motherboard installed 
		/// string mbModel = "<mb-model>";
		/// Dim mbModel As String = "<mb-model>"
		/// Get heuristics.
		/// MachineHeuristics 
		/// Dim 
		/// heuristics = 
		/// manufacturerServiceClient.GetMachineHeuristicsB(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
		/// heuristics = 
		/// manufacturerServiceClient.GetMachineHeuristicsB(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel)
		/// ]]></code>
		/// </example>
		public MachineHeuristics GetMachineHeuristicsB(string apiKey, string userToken, string machineToken, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
		{
			MachineHeuristicsMotherboardRequest msg = new MachineHeuristicsMotherboardRequest(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
			
			MachineHeuristicsResponse response = GetMachineHeuristicsB(msg);
			if (response != null)
				return response.MachineHeuristics;
			return null;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <returns>MachineHeuristics Object.</returns>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// MachineHeuristicsMotherboardRequest msg= new MachineHeuristicsMotherboardRequest("<your-api-key>", "pavilion", "dv9601", mbManufacturer, mbProductLine, mbModel);
		/// MachineHeuristicsResponse response2 = manufacturerServiceClient.GetMachineHeuristicsB(msg);
		/// Dim msg As MachineHeuristicsMotherboardRequest = new MachineHeuristicsMotherboardRequest("<your-api-key>", "pavilion", "dv9601", mbManufacturer, mbProductLine, mbModel)
		/// Dim response2 As MachineHeuristicsResponse = manufacturerServiceClient.GetMachineHeuristicsB(msg)
		/// ]]></code>
		/// </example>
		public MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg)
		{
			// Carries the motherboard request for a retry through the blocking
			// GetMachineHeuristicsB.
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			
			MachineHeuristicsResponse response = null;
			
			try
			{
				response = GetProxy(msg.UserToken, msg.MachineToken).GetMachineHeuristicsB(msg);
			}
			catch (Exception ex)
			{
				// Blocking mode: returns the retried response or rethrows.
				response = HandleGetMachineHeuristicsBResult(ex, null, state, false, false);
			}
			return response;
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <param name="mbManufacturer">Name of the manufacturer of the motherboard.</param>
		/// <param name="mbProductLine">Name of the product line of the motherboard.</param>
		/// <param name="mbModel">Name of the model of the motherboard.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		///  The manufacturer of the motherboard installed 
		/// string mbManufacturer = "<mb-manufacturer-name>";
		/// Dim mbManufacturer As String = "<mb-manufacturer-name>"
		///  The product line of the motherboard installed 
		/// string mbProductLine = "<mb-product-line>";
		/// Dim mbProductLine As String = "<mb-product-line>"
		///  The model of the motherboard installed 
		/// string mbModel = "<mb-model>";
		/// Dim mbModel As String = "<mb-model>"
		/// Get heuristics.
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsB(string apiKey, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
		{
			MachineHeuristicsMotherboardRequest msg = new MachineHeuristicsMotherboardRequest(apiKey, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
			StartGetMachineHeuristicsB(msg);
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="apiKey">API key.</param>
		/// <param name="userToken">User token.</param>
		/// <param name="machineToken">Machine token.</param>
		/// <param name="manufacturer">Name of the manufacturer.</param>
		/// <param name="model">Model to look for.</param>
		/// <param name="mbManufacturer">Name of the manufacturer of the motherboard.</param>
		/// <param name="mbProductLine">Name of the product line of the motherboard.</param>
		/// <param name="mbModel">Name of the model of the motherboard.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		///  The API key 
		/// string apiKey = "<your-api-key>";
		/// Dim apiKey As String = "<your-api-key>"
		///  The user token 
		/// string userToken = "<your-user-token>";
		/// Dim userToken As String = "<your-user-token>"
		///  The machine token 
		/// string machineToken = "<your-machine-token>";
		/// Dim machineToken As String = "<your-machine-token>"
		///  Name of the manufacturer 
		/// string manufacturer = "<manufacturer>";
		/// Dim manufacturer As String = "<manufacturer>"
		///  Model to be looked for 
		/// string model = "<model>";
		/// Dim model As String = "<model>"
		///  The manufacturer of the motherboard installed 
		/// string mbManufacturer = "<mb-manufacturer-name>";
		/// Dim mbManufacturer As String = "<mb-manufacturer-name>"
		///  The product line of the motherboard installed 
		/// string mbProductLine = "<mb-product-line>";
		/// Dim mbProductLine As String = "<mb-product-line>"
		///  The model of the motherboard installed 
		/// string mbModel = "<mb-model>";
		/// Dim mbModel As String = "<mb-model>"
		/// Get heuristics.
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsB(string apiKey, string userToken, string machineToken, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
		{
			MachineHeuristicsMotherboardRequest msg = new MachineHeuristicsMotherboardRequest(apiKey, userToken, machineToken, manufacturer, model, mbManufacturer, mbProductLine, mbModel);
			StartGetMachineHeuristicsB(msg);
		}
		
		/// <summary>
		/// This API method is used to query perform queries against all known Manufacturer/Model data for a given manufacturer/model.
		/// </summary>
		/// <param name="msg">Input parameters object.</param>
		/// <example>The following code shows how to call this method.
		/// <code><![CDATA[
		/// ManufacturerServiceClient manufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy();
		/// Dim manufacturerServiceClient As ManufacturerServiceClient = ManufacturerServiceClientRetry.CreateManufacturerServiceProxy()
		/// MachineHeuristicsMotherboardRequest msg= new MachineHeuristicsMotherboardRequest("<your-api-key>", "pavilion", "dv9601", mbManufacturer, mbProductLine, mbModel);
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(msg);
		/// manufacturerServiceClient.StartGetMachineHeuristicsB(msg)
		/// ]]></code>
		/// </example>
		public void StartGetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg)
		{
			// "MachineHeuristicsB" tracks only the latest start of this variant.
			if (StopCommStates.ContainsKey("MachineHeuristicsB"))
			{
				StopCommStates.Remove("MachineHeuristicsB");
			}
			
			ServiceCallState state = new ServiceCallState();
			state.Arguments.Add(msg);
			// Must match the key HandleGetMachineHeuristicsBResult removes.
			StopCommStates.Add("MachineHeuristicsB", state);
			
			try
			{
				GetProxy(msg.UserToken, msg.MachineToken).GetMachineHeuristicsBAsync(msg, state);
			}
			catch (Exception ex)
			{
				// Start failures are reported through GetMachineHeuristicsBComplete unless
				// retried.
				HandleGetMachineHeuristicsBResult(ex, null, state, false, true);
			}
		}
		
		#endregion
		
		#region Proxy Wrapper
		
		/// <summary>
		/// Does nothing when a proxy already exists, so the event handlers below are attached only
		/// once per proxy.
		/// </summary>
		protected override void InitializeProxy()
		{
			if (this.proxy != null)
			{
				return;
			}
			
			try
			{
				// Opened here, so connection failures surface during initialization. An exception
				// from creation or Open leaves this.proxy null.
				this.proxy = CreateManufacturerServiceProxy(true);
				
				// The factory returns null when no endpoint could be resolved; nothing is wired
				// then.
				if (this.proxy != null)
				{
					// The live remote address replaces the cached fallback in ProxyUrl, so errors
					// are annotated with the endpoint actually used.
					ProxyUrl = this.proxy.InnerChannel.RemoteAddress.Uri;
					// Each handler is attached once per proxy instance. RecreateProxy and Dispose
					// replace the proxy rather than reuse it, so a new proxy gets its own set of
					// handlers.
					this.proxy.GetManufacturersCompleted += new EventHandler<GetManufacturersCompletedEventArgs>(OnGetManufacturersCompleted);
					this.proxy.GetManufacturerProductLinesCompleted += new EventHandler<GetManufacturerProductLinesCompletedEventArgs>(OnGetManufacturerProductLinesCompleted);
					this.proxy.GetProductLineModelsCompleted += new EventHandler<GetProductLineModelsCompletedEventArgs>(OnGetProductLineModelsCompleted);
					// The Mb operations use the same event argument types as their counterparts.
					// They still route to their own handlers, StopCommStates keys and events.
					this.proxy.GetMbManufacturersCompleted += new EventHandler<GetManufacturersCompletedEventArgs>(OnGetMbManufacturersCompleted);
					this.proxy.GetMbManufacturerProductLinesCompleted += new EventHandler<GetManufacturerProductLinesCompletedEventArgs>(OnGetMbManufacturerProductLinesCompleted);
					this.proxy.GetMbProductLineModelsCompleted += new EventHandler<GetProductLineModelsCompletedEventArgs>(OnGetMbProductLineModelsCompleted);
					this.proxy.SearchModelsCompleted += new EventHandler<SearchModelsCompletedEventArgs>(OnSearchModelsCompleted);
					// A and B share the event argument type but have separate handlers, events and
					// keys.
					this.proxy.GetMachineHeuristicsACompleted += new EventHandler<GetMachineHeuristicsCompletedEventArgs>(OnGetMachineHeuristicsACompleted);
					this.proxy.GetMachineHeuristicsBCompleted += new EventHandler<GetMachineHeuristicsCompletedEventArgs>(OnGetMachineHeuristicsBCompleted);
				}
			}
			catch (Exception ex)
			{
				// Creation and open failures go to the base class. When the exception came from
				// creating or opening the proxy, this.proxy is still null, so the next GetProxy
				// call tries again.
				HandleInitializeProxyException(ex);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// The proxy is closed only when disposing is true. The field is cleared in either
			// case.
			if (disposing && this.proxy != null)
			{
				try
				{
					// Close can throw, for example on a faulted channel or a timeout.
					this.proxy.Close();
				}
				catch
				{
					// Abort tears the channel down without waiting and does not throw for a
					// faulted state.
					this.proxy.Abort();
				}
			}
			
			// With the field cleared, a later GetProxy call would build a new proxy.
			this.proxy = null;
			
			// Base cleanup runs after this class has released its proxy.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Proxy callback for GetManufacturersAsync, attached in InitializeProxy. It turns the
		/// event arguments into the inputs of HandleGetManufacturersResult, and e.UserState is the
		/// ServiceCallState that StartGetManufacturers passed in.
		/// </summary>
		private void OnGetManufacturersCompleted(object sender, GetManufacturersCompletedEventArgs e)
		{
			object result = null;
			// The error the proxy reported is kept in preference to the wrapper that reading
			// Result throws below, so the Handle method and subscribers see the original
			// exception.
			Exception error = e.Error;
			
			try
			{
				// Reading Result throws when the call failed or was cancelled. It throws a
				// TargetInvocationException wrapping e.Error, or an InvalidOperationException for
				// a cancellation that has no error. That is why the read sits inside a try.
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					// Only a cancellation without an error reaches this point with error still
					// null. Such a cancellation is therefore passed on as an
					// InvalidOperationException and takes the error and retry path in the Handle
					// method, not the cancelled path.
					error = exception;
				}
			}
			
			// result is null whenever Result threw, and casting null succeeds. asynchronous is
			// true here, so the outcome always reaches GetManufacturersComplete.
			HandleGetManufacturersResult(error, (ManufacturerCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Single exit for both paths of GetManufacturers. Blocking calls pass asynchronous false
		/// and get back the response or the exception. Start calls and the proxy callback pass true
		/// and report through GetManufacturersComplete. userState is the ServiceCallState built by
		/// the caller.
		/// </summary>
		private ManufacturerCollectionResponse HandleGetManufacturersResult(Exception error, ManufacturerCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				// Removed before anything else, because the call this entry tracked is no longer
				// in flight. A retry through StartGetManufacturers adds a fresh entry under the
				// same key.
				if (StopCommStates.ContainsKey("OemManufacturers"))
				{
					StopCommStates.Remove("OemManufacturers");
				}
				
				if (error != null)
				{
					try
					{
						// The endpoint address is attached for whoever logs the error.
						// Exception.Data.Add throws when the key is already present, and the empty
						// catch keeps that from replacing the error being handled.
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					// A retry goes back through the same public entry point, in the same mode. An
					// asynchronous call is retried with the Start form, so the retry also reports
					// through the event. A blocking call is retried with the blocking form, so its
					// return value can be handed back. The delegate type selects the overload that
					// takes the request message.
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartGetManufacturersProc(StartGetManufacturers);
					else
						retryFunction = new GetManufacturersProc(GetManufacturers);
					
					// Every caller in this class passes a ServiceCallState here. Any other type
					// would throw InvalidCastException, which the outer catch then reports like
					// any other failure.
					ServiceCallState state = (ServiceCallState)userState;
					// Arguments holds the single request message that the retry delegate takes. A
					// null state passes null arguments to OnRetry.
					ArrayList arguments = state != null ? state.Arguments : null;
					
					// OnRetry may return null. Only a result with RetryFunctionCalled set stops
					// the error from going further.
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						// For the blocking form this is the response of the retried call. The
						// Start delegate returns void, so for an asynchronous call the data
						// arrives later through the retried call's own completion, not through
						// this value.
						return (ManufacturerCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						// Thrown inside the outer try, so the catch below receives it and rethrows
						// it through ExceptionUtility to the blocking caller.
						throw error;
					}
					
					// No retry took place. Subscribers get the error with cancelled set to true
					// and no data.
					OnGetManufacturersComplete(null, error, true);
					return null;
				}
				
				// Data is taken only from an uncancelled reply whose list is not null; in every
				// other case subscribers receive null.
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.Manufacturers != null)
				{
					data = response.Manufacturers;
				}
				
				// Only the asynchronous path raises the event. A blocking caller receives the
				// response as the return value instead.
				if (asynchronous)
				{
					OnGetManufacturersComplete(data, null, cancelled);
				}
				
				// A cancelled call returns null even when a response object arrived.
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				// Every exception in this method lands here, including one thrown by a
				// GetManufacturersComplete subscriber. In that case the event is raised a second
				// time, now carrying that exception. A blocking caller instead gets the exception
				// passed through GetRealException and rethrown.
				if (asynchronous)
					OnGetManufacturersComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			// Reached once the catch branch has reported the failure.
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetManufacturerProductLinesAsync. It follows the same Result rules as
		/// OnGetManufacturersCompleted.
		/// </summary>
		private void OnGetManufacturerProductLinesCompleted(object sender, GetManufacturerProductLinesCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				// Throws on failure, and on a cancellation without an error, which then goes down
				// the error path.
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetManufacturerProductLinesResult(error, (ProductLineCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetManufacturerProductLines, keyed "OemProductLines". It follows the
		/// same order as HandleGetManufacturersResult.
		/// </summary>
		private ProductLineCollectionResponse HandleGetManufacturerProductLinesResult(Exception error, ProductLineCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("OemProductLines"))
				{
					StopCommStates.Remove("OemProductLines");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					// The Start form keeps a retried asynchronous call on the event path; the
					// blocking form returns its value.
					if (asynchronous)
						retryFunction = new StartGetManufacturerProductLinesProc(StartGetManufacturerProductLines);
					else
						retryFunction = new GetManufacturerProductLinesProc(GetManufacturerProductLines);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						// Meaningful only for the blocking form; the Start delegate returns void.
						return (ProductLineCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetManufacturerProductLinesComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.ProductLines != null)
				{
					data = response.ProductLines;
				}
				
				if (asynchronous)
				{
					OnGetManufacturerProductLinesComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				// Also catches exceptions from subscribers, which can raise the event a second
				// time.
				if (asynchronous)
					OnGetManufacturerProductLinesComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetProductLineModelsAsync.
		/// </summary>
		private void OnGetProductLineModelsCompleted(object sender, GetProductLineModelsCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				// Throws on failure, and on a cancellation without an error.
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetProductLineModelsResult(error, (ModelCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetProductLineModels, keyed "OemModels".
		/// </summary>
		private ModelCollectionResponse HandleGetProductLineModelsResult(Exception error, ModelCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("OemModels"))
				{
					StopCommStates.Remove("OemModels");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					// Mode-matched retry entry point, as in the other handlers.
					if (asynchronous)
						retryFunction = new StartGetProductLineModelsProc(StartGetProductLineModels);
					else
						retryFunction = new GetProductLineModelsProc(GetProductLineModels);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (ModelCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetProductLineModelsComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.Models != null)
				{
					data = response.Models;
				}
				
				if (asynchronous)
				{
					OnGetProductLineModelsComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetProductLineModelsComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetMbManufacturersAsync. It uses the same argument type as
		/// OnGetManufacturersCompleted but routes to the Mb handler.
		/// </summary>
		private void OnGetMbManufacturersCompleted(object sender, GetManufacturersCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				// Throws on failure, and on a cancellation without an error.
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetMbManufacturersResult(error, (ManufacturerCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetMbManufacturers, keyed "MbManufacturers".
		/// </summary>
		private ManufacturerCollectionResponse HandleGetMbManufacturersResult(Exception error, ManufacturerCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("MbManufacturers"))
				{
					StopCommStates.Remove("MbManufacturers");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					// Mode-matched retry entry point for the Mb list.
					if (asynchronous)
						retryFunction = new StartGetMbManufacturersProc(StartGetMbManufacturers);
					else
						retryFunction = new GetMbManufacturersProc(GetMbManufacturers);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (ManufacturerCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetMbManufacturersComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.Manufacturers != null)
				{
					data = response.Manufacturers;
				}
				
				if (asynchronous)
				{
					OnGetMbManufacturersComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetMbManufacturersComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetMbManufacturerProductLinesAsync.
		/// </summary>
		private void OnGetMbManufacturerProductLinesCompleted(object sender, GetManufacturerProductLinesCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetMbManufacturerProductLinesResult(error, (ProductLineCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetMbManufacturerProductLines, keyed "MbProductLines".
		/// </summary>
		private ProductLineCollectionResponse HandleGetMbManufacturerProductLinesResult(Exception error, ProductLineCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("MbProductLines"))
				{
					StopCommStates.Remove("MbProductLines");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartGetMbManufacturerProductLinesProc(StartGetMbManufacturerProductLines);
					else
						retryFunction = new GetMbManufacturerProductLinesProc(GetMbManufacturerProductLines);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (ProductLineCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetMbManufacturerProductLinesComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.ProductLines != null)
				{
					data = response.ProductLines;
				}
				
				if (asynchronous)
				{
					OnGetMbManufacturerProductLinesComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetMbManufacturerProductLinesComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetMbProductLineModelsAsync.
		/// </summary>
		private void OnGetMbProductLineModelsCompleted(object sender, GetProductLineModelsCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetMbProductLineModelsResult(error, (ModelCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetMbProductLineModels, keyed "MbModels".
		/// </summary>
		private ModelCollectionResponse HandleGetMbProductLineModelsResult(Exception error, ModelCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("MbModels"))
				{
					StopCommStates.Remove("MbModels");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartGetMbProductLineModelsProc(StartGetMbProductLineModels);
					else
						retryFunction = new GetMbProductLineModelsProc(GetMbProductLineModels);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (ModelCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetMbProductLineModelsComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.Models != null)
				{
					data = response.Models;
				}
				
				if (asynchronous)
				{
					OnGetMbProductLineModelsComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetMbProductLineModelsComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for SearchModelsAsync.
		/// </summary>
		private void OnSearchModelsCompleted(object sender, SearchModelsCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleSearchModelsResult(error, (ModelCollectionResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for SearchModels, keyed "Search".
		/// </summary>
		private ModelCollectionResponse HandleSearchModelsResult(Exception error, ModelCollectionResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("Search"))
				{
					StopCommStates.Remove("Search");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartSearchModelsProc(StartSearchModels);
					else
						retryFunction = new SearchModelsProc(SearchModels);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (ModelCollectionResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnSearchModelsComplete(null, error, true);
					return null;
				}
				
				ManProdModBase[] data = null;
				if (!cancelled && response != null && response.Models != null)
				{
					data = response.Models;
				}
				
				if (asynchronous)
				{
					OnSearchModelsComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnSearchModelsComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetMachineHeuristicsAAsync.
		/// </summary>
		private void OnGetMachineHeuristicsACompleted(object sender, GetMachineHeuristicsCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetMachineHeuristicsAResult(error, (MachineHeuristicsResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetMachineHeuristicsA, keyed "MachineHeuristicsA".
		/// </summary>
		private MachineHeuristicsResponse HandleGetMachineHeuristicsAResult(Exception error, MachineHeuristicsResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("MachineHeuristicsA"))
				{
					StopCommStates.Remove("MachineHeuristicsA");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartGetMachineHeuristicsAProc(StartGetMachineHeuristicsA);
					else
						retryFunction = new GetMachineHeuristicsAProc(GetMachineHeuristicsA);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (MachineHeuristicsResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetMachineHeuristicsAComplete(null, error, true);
					return null;
				}
				
				MachineHeuristics data = null;
				// Unlike the list operations there is no inner null test. A response whose
				// MachineHeuristics is null passes null to subscribers.
				if (!cancelled && response != null)
				{
					data = response.MachineHeuristics;
				}
				
				if (asynchronous)
				{
					OnGetMachineHeuristicsAComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetMachineHeuristicsAComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		/// <summary>
		/// Proxy callback for GetMachineHeuristicsBAsync. It shares the argument type with A but
		/// routes to the B handler.
		/// </summary>
		private void OnGetMachineHeuristicsBCompleted(object sender, GetMachineHeuristicsCompletedEventArgs e)
		{
			object result = null;
			Exception error = e.Error;
			
			try
			{
				result = e.Result;
			}
			catch (Exception exception)
			{
				if (error == null)
				{
					error = exception;
				}
			}
			
			HandleGetMachineHeuristicsBResult(error, (MachineHeuristicsResponse)result, e.UserState, e.Cancelled, true);
		}
		
		/// <summary>
		/// Handle method for GetMachineHeuristicsB, keyed "MachineHeuristicsB".
		/// </summary>
		private MachineHeuristicsResponse HandleGetMachineHeuristicsBResult(Exception error, MachineHeuristicsResponse response, object userState, bool cancelled, bool asynchronous)
		{
			try
			{
				if (StopCommStates.ContainsKey("MachineHeuristicsB"))
				{
					StopCommStates.Remove("MachineHeuristicsB");
				}
				
				if (error != null)
				{
					try
					{
						error.Data.Add("URI", ProxyUrl);
					}
					catch
					{
					}
					
					Delegate retryFunction;
					if (asynchronous)
						retryFunction = new StartGetMachineHeuristicsBProc(StartGetMachineHeuristicsB);
					else
						retryFunction = new GetMachineHeuristicsBProc(GetMachineHeuristicsB);
					
					ServiceCallState state = (ServiceCallState)userState;
					ArrayList arguments = state != null ? state.Arguments : null;
					
					RetryEventArgs retryEventArgs = base.OnRetry(retryFunction, asynchronous, arguments, error);
					if (retryEventArgs != null && retryEventArgs.RetryFunctionCalled)
					{
						return (MachineHeuristicsResponse)retryEventArgs.RetryFunctionReturnValue;
					}
					
					if (!asynchronous)
					{
						throw error;
					}
					
					// No retry: the error is reported with cancelled true.
					OnGetMachineHeuristicsBComplete(null, error, true);
					return null;
				}
				
				MachineHeuristics data = null;
				// No inner null test; a null MachineHeuristics reaches subscribers as null.
				if (!cancelled && response != null)
				{
					data = response.MachineHeuristics;
				}
				
				if (asynchronous)
				{
					OnGetMachineHeuristicsBComplete(data, null, cancelled);
				}
				
				if (cancelled)
				{
					return null;
				}
				return response;
			}
			catch (Exception ex)
			{
				if (asynchronous)
					OnGetMachineHeuristicsBComplete(null, ex, true);
				else
					ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
			}
			return null;
		}
		
		#endregion
		
		#region Delegates
		
		/// <summary>
		/// Signature of the list completion events. Items arrive typed as ManProdModBase.
		/// </summary>
		public delegate void GetManProdModsCompleteHandler(object sender, GetManProdModsCompleteEventArgs e);
		
		/// <summary>
		/// Signature of the two heuristics completion events.
		/// </summary>
		public delegate void GetMachineHeuristicsCompleteHandler(object sender, GetMachineHeuristicsCompleteEventArgs e);
		
		/// <summary>
		/// Blocking retry function for GetManufacturers. Its Type is also what
		/// OnGetManufacturersComplete passes to InitializeRetryCount, so the two must stay in step.
		/// </summary>
		private delegate ManufacturerCollectionResponse GetManufacturersProc(APIMessageRequest msg);
		
		/// <summary>
		/// Start retry function. It returns void, so a retry through it gives no value back to the
		/// Handle method.
		/// </summary>
		private delegate void StartGetManufacturersProc(APIMessageRequest msg);
		
		/// <summary>
		/// Blocking retry function for GetManufacturerProductLines. The signature selects the
		/// overload taking the request message.
		/// </summary>
		private delegate ProductLineCollectionResponse GetManufacturerProductLinesProc(IdentifierRequest msg);
		
		/// <summary>
		/// Start retry function for GetManufacturerProductLines; returns void.
		/// </summary>
		private delegate void StartGetManufacturerProductLinesProc(IdentifierRequest msg);
		
		/// <summary>
		/// Blocking retry function for GetProductLineModels.
		/// </summary>
		private delegate ModelCollectionResponse GetProductLineModelsProc(IdentifierRequest msg);
		
		/// <summary>
		/// Start retry function for GetProductLineModels; returns void.
		/// </summary>
		private delegate void StartGetProductLineModelsProc(IdentifierRequest msg);
		
		/// <summary>
		/// Kept as a type separate from GetManufacturersProc, although the signature is the same,
		/// so the Mb operation passes its own Type to InitializeRetryCount.
		/// </summary>
		private delegate ManufacturerCollectionResponse GetMbManufacturersProc(APIMessageRequest msg);
		
		/// <summary>
		/// Start retry function for GetMbManufacturers; a separate type from its counterpart for
		/// the same reason.
		/// </summary>
		private delegate void StartGetMbManufacturersProc(APIMessageRequest msg);
		
		/// <summary>
		/// Separate type from GetManufacturerProductLinesProc despite the identical signature.
		/// </summary>
		private delegate ProductLineCollectionResponse GetMbManufacturerProductLinesProc(IdentifierRequest msg);
		
		/// <summary>
		/// Start retry function for GetMbManufacturerProductLines; returns void.
		/// </summary>
		private delegate void StartGetMbManufacturerProductLinesProc(IdentifierRequest msg);
		
		/// <summary>
		/// Separate type from GetProductLineModelsProc despite the identical signature.
		/// </summary>
		private delegate ModelCollectionResponse GetMbProductLineModelsProc(IdentifierRequest msg);
		
		/// <summary>
		/// Start retry function for GetMbProductLineModels; returns void.
		/// </summary>
		private delegate void StartGetMbProductLineModelsProc(IdentifierRequest msg);
		
		/// <summary>
		/// Blocking retry function for SearchModels.
		/// </summary>
		private delegate ModelCollectionResponse SearchModelsProc(SearchManProdModRequest msg);
		
		/// <summary>
		/// Start retry function for SearchModels; returns void.
		/// </summary>
		private delegate void StartSearchModelsProc(SearchManProdModRequest msg);
		
		/// <summary>
		/// Blocking retry function for GetMachineHeuristicsA.
		/// </summary>
		private delegate MachineHeuristicsResponse GetMachineHeuristicsAProc(MachineHeuristicsRequest msg);
		
		/// <summary>
		/// Start retry function for GetMachineHeuristicsA; returns void.
		/// </summary>
		private delegate void StartGetMachineHeuristicsAProc(MachineHeuristicsRequest msg);
		
		/// <summary>
		/// Blocking retry function for GetMachineHeuristicsB, taking the motherboard request.
		/// </summary>
		private delegate MachineHeuristicsResponse GetMachineHeuristicsBProc(MachineHeuristicsMotherboardRequest msg);
		
		/// <summary>
		/// Start retry function for GetMachineHeuristicsB; returns void.
		/// </summary>
		private delegate void StartGetMachineHeuristicsBProc(MachineHeuristicsMotherboardRequest msg);
		
		#endregion
		
	}
	
}
