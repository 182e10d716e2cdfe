namespace SyteVia.API.Common
{
  using System;
  using System.Configuration;
  using System.Reflection;
  using System.Runtime.ExceptionServices;

  /// <summary>
  /// Settings read from the appSettings of the caller's configuration file.
  /// </summary>
  public static class GlobalProperties
  {
    /// <summary>
    /// Fallback address of the DriverService when no endpoint "DriverServiceClient" is configured.
    /// </summary>
    public static string SyteVia_API_Services_DriverService
    {
      get { return ConfigurationManager.AppSettings["SyteVia_API_Services_DriverService"]; }
    }

    /// <summary>
    /// Fallback address of the ManufacturerService when no endpoint "ManufacturerServiceClient" is configured.
    /// </summary>
    public static string SyteVia_API_Services_ManufacturerService
    {
      get { return ConfigurationManager.AppSettings["SyteVia_API_Services_ManufacturerService"]; }
    }

    /// <summary>
    /// Fallback address of the MiscService when no endpoint "MiscServiceClient" is configured.
    /// </summary>
    public static string SyteVia_API_Services_MiscService
    {
      get { return ConfigurationManager.AppSettings["SyteVia_API_Services_MiscService"]; }
    }
  }

  public static class ExceptionUtility
  {
    /// <summary>
    /// Returns the exception that a reflection call (such as a retried call) wraps.
    /// </summary>
    public static Exception GetRealException(Exception ex)
    {
      while ((ex is TargetInvocationException) && (ex.InnerException != null))
        ex = ex.InnerException;
      return ex;
    }

    /// <summary>
    /// Throws the exception again, keeping the stack trace it was thrown with.
    /// </summary>
    public static void PreserveStackTraceAndThrow(Exception ex)
    {
      ExceptionDispatchInfo.Capture(ex).Throw();
    }
  }

  public static class SafeValue
  {
    public static string String(object value)
    {
      if (value == null)
        return string.Empty;
      return value.ToString();
    }
  }
}
