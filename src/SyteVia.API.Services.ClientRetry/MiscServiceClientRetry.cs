/*
 * Wraps a WCF MiscServiceClient proxy for two service operations, white-label metadata and user
 * account info, adding retry handling in blocking and event-based forms. Each public call builds a
 * request message, stores it in a ServiceCallState and calls a lazily created proxy. Any thrown
 * exception, and every async completion from the proxy, goes into a per-operation retry block.
 * That block asks the base class's OnRetry to re-run the matching worker method with the saved
 * arguments. Async calls also record their state in the shared StopCommStates under a fixed key,
 * which the retry block removes when the call ends; completion events are raised only for async
 * calls.
 */
namespace SyteVia.API.Services.ClientRetry
{
  #region Imports

    using System;
    using SyteVia.API.Common;
    using SyteVia.API.Common.Communication;
    using SyteVia.API.Common.Serialization;
    using SyteVia.API.Services.ClientRetry.Events;
    using SyteVia.API.Services.Client;
    using SyteVia.API.Services.Client.Communication;
    using SyteVia.API.Services.Events;
    using SyteVia.API.Services.Messages;
    using SyteVia.API.Types;
    using System.ServiceModel;

  #endregion
  
  public class MiscServiceClientRetry : ApiCommBase
  {
    #region Private Variables

    /// <summary>
    /// Static cache shared by all instances, filled on the first read of MiscServiceUri.
    /// </summary>
    private static Uri miscServiceUri;
    /// <summary>
    /// Backing delegate for the public event; the event accessors update it with a compare-and-swap
    /// loop instead of a lock.
    /// </summary>
    private GetWhiteLabelMetaDataCompleteEventHandler GetWhiteLabelMetaDataCompleteEvent;
    private GetUserAccountInfoCompleteEventHandler GetUserAccountInfoCompleteEvent;
    /// <summary>
    /// Created on first use by InitializeProxy through GetProxy, and set back to null by
    /// RecreateProxy or Dispose so the next call builds a new one.
    /// </summary>
    private MiscServiceClient ClientProxy = null;

    #endregion

    public static MiscServiceClientRetry CreateMiscService()
    {
      return new MiscServiceClientRetry();
    }

    public static MiscServiceClient CreateMiscServiceProxy()
    {
      return CreateMiscServiceProxy(true);
    }

    /// <summary>
    /// Tries the configured endpoint named "MiscServiceClient" first; if that constructor throws
    /// InvalidOperationException, it builds a binding in code from the address in GlobalProperties.
    /// Returns null when there is no configured endpoint and no address.
    /// </summary>
    public static MiscServiceClient CreateMiscServiceProxy(bool openConnection)
    {
      string endpointStr;
      MiscServiceClient retVal = null;

      if (retVal == null)
      {
        try
        {
          retVal =  new MiscServiceClient("MiscServiceClient");
        }
        catch (InvalidOperationException) { }
      }
      
      if (retVal == null)
      {
        endpointStr = GlobalProperties.SyteVia_API_Services_MiscService;
        if (!String.IsNullOrEmpty(endpointStr))
        {
          // HTTPS transport security with buffered text messages, up to 24 * 1024 * 1024 =
          // 25,165,824 bytes each way and 5-minute send and receive timeouts. In buffered mode WCF
          // requires MaxBufferSize to equal MaxReceivedMessageSize, so change both together.
          var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
          binding.MessageEncoding = WSMessageEncoding.Text;
          binding.TextEncoding = SerializationUtility.DEFAULT_ENCODING;
          binding.TransferMode = TransferMode.Buffered;
          binding.UseDefaultWebProxy = true;
          binding.MaxBufferSize = 24 * 1024 * 1024;
          binding.MaxReceivedMessageSize = 24 * 1024 * 1024;
          binding.SendTimeout = TimeSpan.FromMinutes(5);
          binding.ReceiveTimeout = TimeSpan.FromMinutes(5);

          var endpoint = new EndpointAddress(endpointStr);
          retVal =  new MiscServiceClient(binding, endpoint);
        }
        else
        {
          return null;
        }
      }

      // MiscServiceUri passes false because it only reads the endpoint address and needs no open
      // channel.
      if (openConnection)
        retVal.Open();

      return retVal;
    }

    public static Uri MiscServiceUri
    {
      get
      {
        if (MiscServiceClientRetry.miscServiceUri == null)
        {
          MiscServiceClientRetry.miscServiceUri = CreateMiscServiceProxy(false).ChannelFactory.Endpoint.ListenUri;
        }

        return MiscServiceClientRetry.miscServiceUri;
      }
    }
    /// <summary>
    /// Until InitializeProxy stores the instance's actual remote address, this falls back to the
    /// static service URI.
    /// </summary>
    public override Uri ProxyUrl
    {
      get
      {
        if (base.ProxyUrl == null)
        {
          return MiscServiceUri;
        }
        else
        {
          return base.ProxyUrl;
        }
      }
      protected set
      {
        base.ProxyUrl = value;
      }
    }

    public event GetWhiteLabelMetaDataCompleteEventHandler GetWhiteLabelMetaDataComplete
    {
      add
      {
        // Reads the current list, builds a new combined list, and swaps it in only if the field
        // still holds the list that was read; otherwise h receives the newer value and the loop
        // tries again, so concurrent subscribers are not lost.
        GetWhiteLabelMetaDataCompleteEventHandler h = GetWhiteLabelMetaDataCompleteEvent;
        GetWhiteLabelMetaDataCompleteEventHandler nh;
        do
        {
          nh = (GetWhiteLabelMetaDataCompleteEventHandler)Delegate.Combine(h, value);
        } while (!ReferenceEquals(h, (h = System.Threading.Interlocked.CompareExchange(ref GetWhiteLabelMetaDataCompleteEvent, nh, h))));
      }
      remove
      {
        GetWhiteLabelMetaDataCompleteEventHandler h = GetWhiteLabelMetaDataCompleteEvent;
        GetWhiteLabelMetaDataCompleteEventHandler nh;
        do
        {
          nh = (GetWhiteLabelMetaDataCompleteEventHandler)Delegate.Remove(h, value);
        } while (!ReferenceEquals(h, (h = System.Threading.Interlocked.CompareExchange(ref GetWhiteLabelMetaDataCompleteEvent, nh, h))));
      }
    }

    public event GetUserAccountInfoCompleteEventHandler GetUserAccountInfoComplete
    {
      add
      {
        GetUserAccountInfoCompleteEventHandler h = GetUserAccountInfoCompleteEvent;
        GetUserAccountInfoCompleteEventHandler nh;
        do
        {
          nh = (GetUserAccountInfoCompleteEventHandler)Delegate.Combine(h, value);
        } while (!ReferenceEquals(h, (h = System.Threading.Interlocked.CompareExchange(ref GetUserAccountInfoCompleteEvent, nh, h))));
      }
      remove
      {
        GetUserAccountInfoCompleteEventHandler h = GetUserAccountInfoCompleteEvent;
        GetUserAccountInfoCompleteEventHandler nh;
        do
        {
          nh = (GetUserAccountInfoCompleteEventHandler)Delegate.Remove(h, value);
        } while (!ReferenceEquals(h, (h = System.Threading.Interlocked.CompareExchange(ref GetUserAccountInfoCompleteEvent, nh, h))));
      }
    }

    public MiscServiceClientRetry()
    {
    }

    /// <summary>
    /// Returns the shared proxy, creating it first if needed. It can still return null if creation
    /// failed; the caller's member access then throws, and that exception is routed into the retry
    /// block like any other failure. The token arguments do not affect which proxy is returned.
    /// </summary>
    private MiscServiceClient GetProxy(string userToken, string machineToken)
    {
      if (ClientProxy == null)
      {
        this.InitializeProxy();
      }
      return ClientProxy;
    }

    /// <summary>
    /// Calls InitializeRetryCount for both the sync and the async worker delegate types before
    /// raising the event, so the event always follows that reset.
    /// </summary>
    private void OnGetWhiteLabelMetaDataComplete(WhiteLabelMetaData[] results, Exception error, bool cancelled)
    {
      this.InitializeRetryCount(typeof(MiscServiceClientRetry.GetWhiteLabelMetaDataWorkerMethod));
      this.InitializeRetryCount(typeof(MiscServiceClientRetry.StartGetWhiteLabelMetaDataWorkerMethod));
      if (GetWhiteLabelMetaDataCompleteEvent != null)
      {
        GetWhiteLabelMetaDataCompleteEvent(this, new GetWhiteLabelMetaDataCompleteEventArgs(results, error, cancelled));
      }
    }

    private void OnGetUserAccountInfoComplete(UserAccountInfoResponse results, Exception error, bool cancelled)
    {
      this.InitializeRetryCount(typeof(MiscServiceClientRetry.GetUserAccountInfoWorkerMethod));
      this.InitializeRetryCount(typeof(MiscServiceClientRetry.StartGetUserAccountInfoWorkerMethod));
      if (GetUserAccountInfoCompleteEvent != null)
      {
        GetUserAccountInfoCompleteEvent(this, new GetUserAccountInfoCompleteEventArgs(results, error, cancelled));
      }
    }

    /// <summary>
    /// A faulted WCF channel cannot be closed gracefully, so it is aborted instead. Clearing the
    /// field makes the next GetProxy call create and wire up a fresh proxy.
    /// </summary>
    public void RecreateProxy()
    {
      if (ClientProxy != null)
      {
        if (ClientProxy.State == CommunicationState.Faulted)
        {
          ClientProxy.Abort();
        }
        else
        {
          ClientProxy.Close();
        }
        ClientProxy = null;
      }
    }

    /// <summary>
    /// Convenience overloads return only the metadata array, or null when the response is null.
    /// </summary>
    public WhiteLabelMetaData[] GetWhiteLabelMetaData(string apiKey)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey);
      WhiteLabelMetaDataResponse res = GetWhiteLabelMetaData(msg);
      if (res != null)
        return res.WhiteLabelMetaData;
      else
        return null;
    }

    public WhiteLabelMetaData[] GetWhiteLabelMetaData(string apiKey, string whiteLabelID)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, whiteLabelID);
      WhiteLabelMetaDataResponse res = GetWhiteLabelMetaData(msg);
      if (res != null)
        return res.WhiteLabelMetaData;
      else
        return null;
    }

    public WhiteLabelMetaData[] GetWhiteLabelMetaData(string apiKey, string userToken, string machineToken)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, userToken, machineToken);
      WhiteLabelMetaDataResponse res = GetWhiteLabelMetaData(msg);
      if (res != null)
        return res.WhiteLabelMetaData;
      else
        return null;
    }

    public WhiteLabelMetaData[] GetWhiteLabelMetaData(string apiKey, string userToken, string machineToken, string whiteLabelID)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, userToken, machineToken, whiteLabelID);
      WhiteLabelMetaDataResponse res = GetWhiteLabelMetaData(msg);
      if (res != null)
        return res.WhiteLabelMetaData;
      else
        return null;
    }

    /// <summary>
    /// The request is saved in state.Arguments so that OnRetry can call this same method again with
    /// the same message. If no retry runs, the exception is rethrown from the retry block.
    /// </summary>
    public WhiteLabelMetaDataResponse GetWhiteLabelMetaData(WhiteLabelMetaDataRequest msg)
    {
      ApiCommBase.ServiceCallState state = new ApiCommBase.ServiceCallState();
      state.Arguments.Add(msg);
      WhiteLabelMetaDataResponse result = null;
      try
      {
        result = GetProxy(msg.UserToken, msg.MachineToken).GetWhiteLabelMetaData(msg);
      }
      catch (Exception ex)
      {
        result = GetWhiteLabelMetaDataRetryBlock(ex, null, state, false, false);
      }
      return result;
    }

    public void StartGetWhiteLabelMetaData(string apiKey)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey);
      StartGetWhiteLabelMetaData(msg);
    }

    public void StartGetWhiteLabelMetaData(string apiKey, string whiteLabelID)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, whiteLabelID);
      StartGetWhiteLabelMetaData(msg);
    }

    public void StartGetWhiteLabelMetaData(string apiKey, string userToken, string machineToken)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, userToken, machineToken);
      StartGetWhiteLabelMetaData(msg);
    }

    public void StartGetWhiteLabelMetaData(string apiKey, string userToken, string machineToken, string whiteLabelID)
    {
      WhiteLabelMetaDataRequest msg = new WhiteLabelMetaDataRequest(apiKey, userToken, machineToken, whiteLabelID);
      StartGetWhiteLabelMetaData(msg);
    }

    /// <summary>
    /// Any earlier entry under "WhiteLabelMetaData" is removed first, so the key holds only the
    /// latest call's state. That state is also passed as the async user state, so the completion
    /// handler gets it back through e.UserState.
    /// </summary>
    public void StartGetWhiteLabelMetaData(WhiteLabelMetaDataRequest msg) 
    {
      ApiCommBase.ServiceCallState state;
      if (StopCommStates.ContainsKey("WhiteLabelMetaData"))
      {
        StopCommStates.Remove("WhiteLabelMetaData");
      }
      state = new ApiCommBase.ServiceCallState();
      state.Arguments.Add(msg);
      StopCommStates.Add("WhiteLabelMetaData", state);
      try
      {
        GetProxy(msg.UserToken, msg.MachineToken).GetWhiteLabelMetaDataAsync(msg, state);
      }
      catch (Exception ex)
      {
        // A failure while starting the call, such as a null proxy, is handled in async mode, so
        // the caller learns the outcome through the completion event and not through an exception.
        GetWhiteLabelMetaDataRetryBlock(ex, null, state, false, true);
      }
    }

    public UserAccountInfoResponse GetUserAccountInfo(string apiKey, string userToken)
    {
      // Uses an empty machine token when none is given.
      APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, "");
      return GetUserAccountInfo(msg);
    }

    public UserAccountInfoResponse GetUserAccountInfo(string apiKey, string userToken, string machineToken)
    {
      APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
      return GetUserAccountInfo(msg);
    }

    public UserAccountInfoResponse GetUserAccountInfo(APIMessageRequest msg) 
    {
      ApiCommBase.ServiceCallState state = new ApiCommBase.ServiceCallState();
      state.Arguments.Add(msg);
      UserAccountInfoResponse result = null;
      try
      {
        result = GetProxy(msg.UserToken, msg.MachineToken).GetUserAccountInfo(msg);
      }
      catch (Exception ex)
      {
        result = GetUserAccountInfoRetryBlock(ex, null, state, false, false);
      }
      return result;
    }

    public void StartGetUserAccountInfo(string apiKey, string userToken)
    {
      APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, "");
      StartGetUserAccountInfo(msg);
    }

    public void StartGetUserAccountInfo(string apiKey, string userToken, string machineToken)
    {
      APIMessageRequest msg = new APIMessageRequest(apiKey, userToken, machineToken);
      StartGetUserAccountInfo(msg);
    }

    /// <summary>
    /// Same bookkeeping as StartGetWhiteLabelMetaData, under the key "UserAccountInfo".
    /// </summary>
    public void StartGetUserAccountInfo(APIMessageRequest msg) 
    {
      ApiCommBase.ServiceCallState state;
      if (StopCommStates.ContainsKey("UserAccountInfo"))
      {
        StopCommStates.Remove("UserAccountInfo");
      }
      state = new ApiCommBase.ServiceCallState();
      state.Arguments.Add(msg);
      StopCommStates.Add("UserAccountInfo", state);
      try
      {
        GetProxy(msg.UserToken, msg.MachineToken).GetUserAccountInfoAsync(msg, state);
      }
      catch (Exception ex)
      {
        GetUserAccountInfoRetryBlock(ex, null, state, false, true);
      }

    }

    /// <summary>
    /// Completion handlers are attached once per proxy instance, right after creation. ProxyUrl
    /// records the address the channel actually uses, which can differ from the static
    /// MiscServiceUri. A null result from CreateMiscServiceProxy leaves ClientProxy null.
    /// </summary>
    protected override void InitializeProxy()
    {
      if (ClientProxy == null)
      {
        try
        {
          ClientProxy = CreateMiscServiceProxy(true);
          if (ClientProxy != null)
          {
            ProxyUrl = ClientProxy.InnerChannel.RemoteAddress.Uri;
            ClientProxy.GetUserAccountInfoCompleted += new EventHandler<SyteVia.API.Services.Events.GetUserAccountInfoCompletedEventArgs>(ClientProxy_GetUserAccountInfoCompleted);
            ClientProxy.GetWhiteLabelMetaDataCompleted += new EventHandler<SyteVia.API.Services.Events.GetWhiteLabelMetaDataCompletedEventArgs>(ClientProxy_GetWhiteLabelMetaDataCompleted);
          }
        }
        catch (Exception ex)
        {
          this.HandleInitializeProxyException(ex);
        }
      }
    }

    /// <summary>
    /// If Close throws, for example on a faulted channel, Abort releases the channel instead. The
    /// field is cleared even when disposing is false.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (ClientProxy != null))
      {
        try
        {
          ClientProxy.Close();
        }
        catch
        {
          // ignore exception, because we are disposing this object anyway
          ClientProxy.Abort();
        }
      }
      ClientProxy = null;
      base.Dispose(disposing);
    }
    
    #region Retry Event Handler for Http Secured Connections

    /// <summary>
    /// These worker delegate types are used both as keys for InitializeRetryCount and as the method
    /// OnRetry re-invokes.
    /// </summary>
    private delegate WhiteLabelMetaDataResponse GetWhiteLabelMetaDataWorkerMethod(WhiteLabelMetaDataRequest msg);

    /// <summary>
    /// Reading Result can throw when the call failed or was cancelled. That exception is used only
    /// if Error is null, so the error reported by the proxy takes precedence.
    /// </summary>
    private void ClientProxy_GetWhiteLabelMetaDataCompleted(object sender, SyteVia.API.Services.Events.GetWhiteLabelMetaDataCompletedEventArgs e)
    {
      object results = null;
      Exception exception = e.Error;
      try
      {
        results = e.Result;
      }
      catch (Exception ex)
      {
        if (exception == null)
          exception = ex;
      }
      GetWhiteLabelMetaDataRetryBlock(exception, (WhiteLabelMetaDataResponse)results, e.UserState, e.Cancelled, true);
    }

    /// <summary>
    /// Example: a sync call fails, OnRetry declines, and the exception is thrown. The outer catch
    /// then rethrows it through ExceptionUtility. In async mode the same failure raises the
    /// completion event with the error and cancelled set to true. On success the response is
    /// returned unless cancelled.
    /// </summary>
    private WhiteLabelMetaDataResponse GetWhiteLabelMetaDataRetryBlock(System.Exception exception, WhiteLabelMetaDataResponse results, object asyncState, bool isCancelled, bool isAsync) 
    {
      Delegate workMethod = null;
      ApiCommBase.ServiceCallState state = null;
      RetryEventArgs r = null;
      WhiteLabelMetaData[] whiteLabelMetaData = null;
      WhiteLabelMetaDataResponse retVal = null;
      try
      {
        // The call has ended, so its pending entry is removed whether it succeeded, failed or was
        // cancelled.
        if (StopCommStates.ContainsKey("WhiteLabelMetaData"))
        {
          StopCommStates.Remove("WhiteLabelMetaData");
        }
        if (exception != null)
        {
          try
          {
            // Exception.Data.Add throws when "URI" is already present, for example when the same
            // exception passes through again after a retry; the empty catch ignores that.
            exception.Data.Add("URI", ProxyUrl);
          }
          catch { }
          if (isAsync == true)
            workMethod = new StartGetWhiteLabelMetaDataWorkerMethod(StartGetWhiteLabelMetaData);
          else
            workMethod = new GetWhiteLabelMetaDataWorkerMethod(GetWhiteLabelMetaData);
          state = (ApiCommBase.ServiceCallState)asyncState;
          r = OnRetry(workMethod, isAsync, state != null ? state.Arguments : null, exception);
          if (r != null && r.RetryFunctionCalled == true)
          {
            retVal = (WhiteLabelMetaDataResponse)r.RetryFunctionReturnValue;
          }
          else
          {
            // When OnRetry did not run the retry function, every async error path reports
            // cancelled as true along with the exception.
            if (isAsync == true)
              OnGetWhiteLabelMetaDataComplete(null, exception, true);
            else
              throw exception;
          }
        }
        else
        {
          // The array is passed to the event only for a completed, non-cancelled call with a
          // non-null array. A cancelled call yields a null array with cancelled set to true, and
          // the method returns null.
          if (!isCancelled && (results != null) && (results.WhiteLabelMetaData != null))
          {
            whiteLabelMetaData = results.WhiteLabelMetaData;
          }
          if (isAsync == true)
            OnGetWhiteLabelMetaDataComplete(whiteLabelMetaData, null, isCancelled);
          if (!isCancelled)
            retVal = results;
        }
      }
      catch (Exception ex)
      {
        if (isAsync == true)
          OnGetWhiteLabelMetaDataComplete(null, ex, true);
        else
          ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
      }
      return retVal;
    }

    private delegate void StartGetWhiteLabelMetaDataWorkerMethod(WhiteLabelMetaDataRequest msg);
    #endregion
    
    #region Retry Event Handler for Http Secured Connections

    private delegate UserAccountInfoResponse GetUserAccountInfoWorkerMethod(APIMessageRequest msg);

    private void ClientProxy_GetUserAccountInfoCompleted(object sender, SyteVia.API.Services.Events.GetUserAccountInfoCompletedEventArgs e)
    {
      object results = null;
      Exception exception = e.Error;
      try
      {
        results = e.Result;
      }
      catch (Exception ex)
      {
        if (exception == null)
          exception = ex;
      }
      GetUserAccountInfoRetryBlock(exception, (UserAccountInfoResponse)results, e.UserState, e.Cancelled, true);
    }

    /// <summary>
    /// Same flow as GetWhiteLabelMetaDataRetryBlock, but on the success path the whole response is
    /// passed to the event even when the call was cancelled.
    /// </summary>
    private UserAccountInfoResponse GetUserAccountInfoRetryBlock(System.Exception exception, UserAccountInfoResponse results, object asyncState, bool isCancelled, bool isAsync) 
    {
      Delegate workMethod = null;
      ApiCommBase.ServiceCallState state = null;
      RetryEventArgs r = null;
      UserAccountInfoResponse retVal = null;
      try
      {
        if (StopCommStates.ContainsKey("UserAccountInfo"))
        {
          StopCommStates.Remove("UserAccountInfo");
        }
        if (exception != null)
        {
          try
          {
            exception.Data.Add("URI", ProxyUrl);
          }
          catch { }
          if (isAsync == true)
            workMethod = new StartGetUserAccountInfoWorkerMethod(StartGetUserAccountInfo);
          else
            workMethod = new GetUserAccountInfoWorkerMethod(GetUserAccountInfo);
          state = (ApiCommBase.ServiceCallState)asyncState;
          // Without a saved state, OnRetry receives null arguments.
          r = OnRetry(workMethod, isAsync, state != null ? state.Arguments : null, exception);
          if (r != null && r.RetryFunctionCalled == true)
          {
            retVal = (UserAccountInfoResponse)r.RetryFunctionReturnValue;
          }
          else
          {
            if (isAsync == true)
              OnGetUserAccountInfoComplete(null, exception, true);
            else
              throw exception;
          }
        }
        else
        {
          if (isAsync == true)
            OnGetUserAccountInfoComplete(results, null, isCancelled);
          // A cancelled call returns null to a sync caller, even though async subscribers have
          // already received whatever results came back.
          if (!isCancelled)
            retVal = results;
        }
      }
      catch (Exception ex)
      {
        if (isAsync == true)
          OnGetUserAccountInfoComplete(null, ex, true);
        else
          ExceptionUtility.PreserveStackTraceAndThrow(ExceptionUtility.GetRealException(ex));
      }
      return retVal;
    }

    private delegate void StartGetUserAccountInfoWorkerMethod(APIMessageRequest msg);
    #endregion

  }
}
