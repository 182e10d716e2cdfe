/*
 * Defines the data contracts sent to the services. Every request derives from APIMessageRequest,
 * which carries the API key, optional user and machine tokens, and a SuppressWriteExceptions flag.
 * Each subclass adds one operation's payload. Most types offer a short constructor that takes only
 * the API key and leaves both tokens null, plus a long one that sets all three. KnownType
 * attributes let a derived request travel where its base type is declared.
 */
namespace SyteVia.API.Services.Messages
{
  using System.Runtime.Serialization;
  using SyteVia.API.Types;

  /// <summary>
  /// KnownType allows an IdentifierRequest to be serialized where an APIMessageRequest is declared,
  /// for example in ValidateAPIKey or GetUserAccountInfo.
  /// </summary>
  [DataContract]
  [KnownType(typeof(IdentifierRequest))]
  public class APIMessageRequest
  {
    /// <summary>
    /// Only this base class has a parameterless constructor. DataContractSerializer does not call
    /// constructors when it deserializes, so the subclasses do not need one.
    /// </summary>
    public APIMessageRequest()
    {
    }

    public APIMessageRequest(string apiKey)
    {
      this.ApiKey = apiKey;
    }

    public APIMessageRequest(string apiKey, string userToken, string machineToken)
    {
      this.ApiKey = apiKey;
      this.UserToken = userToken;
      this.MachineToken = machineToken;
    }

    [DataMember]
    public string ApiKey { get; set; }

    [DataMember]
    public string UserToken { get; set; }

    [DataMember]
    public string MachineToken { get; set; }

    /// <summary>
    /// No constructor sets this flag, so it stays false unless the caller assigns it.
    /// </summary>
    [DataMember]
    public bool SuppressWriteExceptions { get; set; }
  }

  /// <summary>
  /// This KnownType extends the chain: FileDownloadRequest, then IdentifierRequest, then
  /// APIMessageRequest. Each level names only its direct subclass.
  /// </summary>
  [DataContract]
  [KnownType(typeof(FileDownloadRequest))]
  public class IdentifierRequest : APIMessageRequest
  {
    /// <summary>
    /// The short form leaves UserToken and MachineToken null.
    /// </summary>
    public IdentifierRequest(string apiKey, string id)
      : base(apiKey)
    {
      this.Id = id;
    }

    public IdentifierRequest(string apiKey, string userToken, string machineToken, string id)
      : base(apiKey, userToken, machineToken)
    {
      this.Id = id;
    }

    [DataMember]
    public string Id { get; set; }
  }

  [DataContract]
  public class FileDownloadRequest : IdentifierRequest
  {
    /// <summary>
    /// This type has only the full constructor, so both tokens must be passed, even if they are
    /// null.
    /// </summary>
    public FileDownloadRequest(string apiKey, string userToken, string machineToken, string id, bool insertDownloadRecord)
      : base(apiKey, userToken, machineToken, id)
    {
      this.InsertDownloadRecord = insertDownloadRecord;
    }

    [DataMember]
    public bool InsertDownloadRecord { get; set; }
  }

  /// <summary>
  /// The MachineData passed in is stored as given and is serialized with the request.
  /// </summary>
  [DataContract]
  public class MachineDataRequest : APIMessageRequest
  {
    public MachineDataRequest(string apiKey, MachineData machineData)
      : base(apiKey)
    {
      this.MachineData = machineData;
    }

    public MachineDataRequest(string apiKey, string userToken, string machineToken, MachineData machineData)
      : base(apiKey, userToken, machineToken)
    {
      this.MachineData = machineData;
    }

    [DataMember]
    public MachineData MachineData { get; set; }
  }

  /// <summary>
  /// Wraps an AlternateDriverUpdates, which holds a device, an operating system and machine
  /// heuristics.
  /// </summary>
  [DataContract]
  public class AlternateDriverUpdatesRequest : APIMessageRequest
  {
    public AlternateDriverUpdatesRequest(string apiKey, AlternateDriverUpdates alternateDriverUpdates)
      : base(apiKey)
    {
      this.AlternateDriverUpdates = alternateDriverUpdates;
    }

    public AlternateDriverUpdatesRequest(string apiKey, string userToken, string machineToken, AlternateDriverUpdates alternateDriverUpdates)
      : base(apiKey, userToken, machineToken)
    {
      this.AlternateDriverUpdates = alternateDriverUpdates;
    }

    [DataMember]
    public AlternateDriverUpdates AlternateDriverUpdates { get; set; }
  }

  [DataContract]
  public class MachineHeuristicsRequest : APIMessageRequest
  {
    /// <summary>
    /// Manufacturer and Model are plain strings, for example "pavilion" and "dv9601" as used in the
    /// example program.
    /// </summary>
    public MachineHeuristicsRequest(string apiKey, string manufacturer, string model)
      : base(apiKey)
    {
      this.Manufacturer = manufacturer;
      this.Model = model;
    }

    public MachineHeuristicsRequest(string apiKey, string userToken, string machineToken, string manufacturer, string model)
      : base(apiKey, userToken, machineToken)
    {
      this.Manufacturer = manufacturer;
      this.Model = model;
    }

    [DataMember]
    public string Manufacturer { get; set; }

    [DataMember]
    public string Model { get; set; }
  }

  /// <summary>
  /// Adds the Mb fields on top of the inherited manufacturer and model. Both constructors pass
  /// those two fields up to MachineHeuristicsRequest.
  /// </summary>
  [DataContract]
  public class MachineHeuristicsMotherboardRequest : MachineHeuristicsRequest
  {
    public MachineHeuristicsMotherboardRequest(string apiKey, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
      : base(apiKey, manufacturer, model)
    {
      this.MbManufacturer = mbManufacturer;
      this.MbProductLine = mbProductLine;
      this.MbModel = mbModel;
    }

    public MachineHeuristicsMotherboardRequest(string apiKey, string userToken, string machineToken, string manufacturer, string model, string mbManufacturer, string mbProductLine, string mbModel)
      : base(apiKey, userToken, machineToken, manufacturer, model)
    {
      this.MbManufacturer = mbManufacturer;
      this.MbProductLine = mbProductLine;
      this.MbModel = mbModel;
    }

    [DataMember]
    public string MbManufacturer { get; set; }

    [DataMember]
    public string MbProductLine { get; set; }

    [DataMember]
    public string MbModel { get; set; }
  }

  /// <summary>
  /// A model search by one key: ManufacturerID, ProductLineID, ModelFullName or FullTextSearch.
  /// </summary>
  [DataContract]
  public class SearchManProdModRequest : APIMessageRequest
  {
    /// <summary>
    /// The IDs are nullable, so a key that is not used stays null instead of 0. This one
    /// constructor requires all four key values and both tokens.
    /// </summary>
    public SearchManProdModRequest(string apiKey, string userToken, string machineToken, int? manufacturerID, int? productLineID, string modelFullName, string fullTextSearch)
      : base(apiKey, userToken, machineToken)
    {
      this.ManufacturerID = manufacturerID;
      this.ProductLineID = productLineID;
      this.ModelFullName = modelFullName;
      this.FullTextSearch = fullTextSearch;
    }

    [DataMember]
    public int? ManufacturerID { get; set; }

    [DataMember]
    public int? ProductLineID { get; set; }

    [DataMember]
    public string ModelFullName { get; set; }

    [DataMember]
    public string FullTextSearch { get; set; }
  }

  /// <summary>
  /// Each constructor that lacks a whiteLabelID leaves WhiteLabelID null.
  /// </summary>
  [DataContract]
  public class WhiteLabelMetaDataRequest : APIMessageRequest
  {
    public WhiteLabelMetaDataRequest(string apiKey)
      : base(apiKey)
    {
    }

    /// <summary>
    /// Sets WhiteLabelID but leaves both tokens null.
    /// </summary>
    public WhiteLabelMetaDataRequest(string apiKey, string whiteLabelID)
      : base(apiKey)
    {
      this.WhiteLabelID = whiteLabelID;
    }

    public WhiteLabelMetaDataRequest(string apiKey, string userToken, string machineToken)
      : base(apiKey, userToken, machineToken)
    {
    }

    public WhiteLabelMetaDataRequest(string apiKey, string userToken, string machineToken, string whiteLabelID)
      : base(apiKey, userToken, machineToken)
    {
      this.WhiteLabelID = whiteLabelID;
    }

    [DataMember]
    public string WhiteLabelID { get; set; }
  }
}
