/*
 * Extends CommBase for WCF clients with a proxy address, a string-keyed map of call states and
 * retry handling for proxy setup. When proxy initialization fails, HandleInitializeProxyException
 * hands InitializeProxy to OnRetry and returns only if the retry function was called; otherwise it
 * raises a ConnectionFailureException. Subclasses supply InitializeProxy and StopComm.
 */
namespace SyteVia.API.Services.Client.Communication
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ServiceModel;

  using SyteVia.API.Common.Communication;
  using SyteVia.API.Common;
  using SyteVia.API.Common.Exceptions;

  public class ApiCommBase : CommBase
  {
    /// <summary>
    /// Records the state of calls to server for purpose of stopping in proxy
    /// calls that have not returned in time.
    /// </summary>
    Dictionary<string, ServiceCallState> stopCommStates;
    protected Dictionary<string, ServiceCallState> StopCommStates
    {
      get
      {
        return this.stopCommStates;
      }
    }


    #region WCFConfig

    private Uri proxyUrl;
    public virtual Uri ProxyUrl
    {
      get { return proxyUrl; }
      protected set { proxyUrl = value; }
    }

    #endregion

    #region Constructor

    public ApiCommBase()
    {
      // Created here so StopCommStates is usable by subclasses from construction on.
      this.stopCommStates = new Dictionary<string, ServiceCallState>();
    }

    #endregion

    #region Methods

    protected virtual void InitializeProxy()
    {
      //do nothing
    }

    #region HandleProxyException

    protected void HandleInitializeProxyException(Exception ex)
    {
      try
      {
        // A null exception returns without calling OnRetry or throwing.
        if (ex != null)
        {
          // InitializeProxy is wrapped in a delegate so the retry logic can call it again.
          RetryEventArgs retryObject = OnRetry(new ProxyInitializer(InitializeProxy), false, null, ex);
          if (retryObject != null)
          {
            if (retryObject.RetryFunctionCalled)
              return;
          }
          // This throw is caught by the catch below, so callers see a ConnectionFailureException
          // rather than the original exception.
          throw ex;
        }
      }
      catch (Exception e)
      {
        ExceptionUtility.PreserveStackTraceAndThrow(new ConnectionFailureException("Proxy connection failure", ExceptionUtility.GetRealException(e)));
      }
    }

    #endregion

    #region Overrides

    public override bool IsRetryException(Exception ex)
    {
      ex = ExceptionUtility.GetRealException(ex);
      // Any CommunicationException counts as retryable; every other case defers to CommBase.
      if (ex is CommunicationException)
        return true;
      else
        return base.IsRetryException(ex);
    }

    #endregion

    #region StopComm

    /// <summary>
    /// The base version does nothing, so callers may call it on any subclass.
    /// </summary>
    public virtual void StopComm(string methodType)
    {
      return;
    }

    #endregion

    #region ServiceCallState Class

    /// <summary>
    /// Each instance gets a new Guid at construction and starts with an empty argument list.
    /// </summary>
    protected internal class ServiceCallState
    {
      public ServiceCallState()
      {
        this.Guid = Guid.NewGuid();
      }

      private Guid guid;
      public Guid Guid
      {
        get { return guid; }
        private set { guid = value; }
      }

      private ArrayList arguments = new ArrayList();
      public ArrayList Arguments
      {
        get { return arguments; }
        set { arguments = value; }
      }

      private object additionalState;
      public object AdditionalState
      {
        get { return additionalState; }
        set { additionalState = value; }
      }
    }

    #endregion

    private delegate void ProxyInitializer();

    #endregion
  }
}
