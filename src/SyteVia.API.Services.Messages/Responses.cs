/*
 * Defines the data contracts the services send back. Every response derives from
 * APIMessageResponse, whose State every operation returns. Each subclass adds the payload of one
 * operation, usually a single object or an array of catalog records.
 */
namespace SyteVia.API.Services.Messages
{
  using System.Runtime.Serialization;
  using SyteVia.API.Types;

  [DataContract]
  public class APIMessageResponse
  {
    /// <summary>
    /// For the operations that return a bare APIMessageResponse, State is the entire answer.
    /// </summary>
    [DataMember]
    public string State { get; set; }
  }

  [DataContract]
  public class MachineDataResponse : APIMessageResponse
  {
    [DataMember]
    public MachineData MachineData { get; set; }
  }

  [DataContract]
  public class AlternateDriverUpdatesResponse : APIMessageResponse
  {
    [DataMember]
    public AlternateDriverUpdates AlternateDriverUpdates { get; set; }
  }

  [DataContract]
  public class FileDownloadResponse : APIMessageResponse
  {
    /// <summary>
    /// The GUID sits beside FileDownload, because the FileDownload type has no GUID field of its
    /// own.
    /// </summary>
    [DataMember]
    public string FileGuid { get; set; }

    [DataMember]
    public FileDownload FileDownload { get; set; }
  }

  [DataContract]
  public class MachineHeuristicsResponse : APIMessageResponse
  {
    [DataMember]
    public MachineHeuristics MachineHeuristics { get; set; }
  }

  [DataContract]
  public class ManufacturerCollectionResponse : APIMessageResponse
  {
    /// <summary>
    /// The manufacturer, product line and model responses each carry an array of the matching
    /// ManProdModBase subclass.
    /// </summary>
    [DataMember]
    public Manufacturer[] Manufacturers { get; set; }
  }

  [DataContract]
  public class ProductLineCollectionResponse : APIMessageResponse
  {
    [DataMember]
    public ProductLine[] ProductLines { get; set; }
  }

  [DataContract]
  public class ModelCollectionResponse : APIMessageResponse
  {
    [DataMember]
    public Model[] Models { get; set; }
  }

  [DataContract]
  public class WhiteLabelMetaDataResponse : APIMessageResponse
  {
    [DataMember]
    public WhiteLabelMetaData[] WhiteLabelMetaData { get; set; }
  }

  /// <summary>
  /// Unlike the other responses, the user's data is held in fields on the response itself rather
  /// than in a nested payload.
  /// </summary>
  [DataContract]
  public class UserAccountInfoResponse : APIMessageResponse
  {
    [DataMember]
    public string UserName { get; set; }

    [DataMember]
    public string Email { get; set; }
  }
}
