namespace SyteVia.API.Common.Serialization
{
  using System.Text;

  public static class SerializationUtility
  {
    /// <summary>
    /// The text encoding of the services' messages.
    /// </summary>
    public static readonly Encoding DEFAULT_ENCODING = Encoding.UTF8;
  }
}
