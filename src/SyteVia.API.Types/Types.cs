/*
 * Defines the data contracts shared by requests and responses: catalog records, operating systems,
 * devices, machine descriptions, file locations and white-label entries. Manufacturer, ProductLine
 * and Model add nothing to the ID and Name of ManProdModBase, but their types stay distinct on the
 * wire.
 */
namespace SyteVia.API.Types
{
  using System.Runtime.Serialization;

  /// <summary>
  /// A catalog record: a manufacturer, product line or model.
  /// </summary>
  [DataContract]
  public class ManProdModBase
  {
    [DataMember]
    public int ID { get; set; }

    [DataMember]
    public string Name { get; set; }
  }

  [DataContract]
  public class Manufacturer : ManProdModBase
  {
  }

  [DataContract]
  public class ProductLine : ManProdModBase
  {
  }

  [DataContract]
  public class Model : ManProdModBase
  {
  }

  /// <summary>
  /// Each member has EnumMember, so every value can be serialized. Unknown is the first member and
  /// therefore 0, which is the value of an OperatingSystem that was never set.
  /// </summary>
  [DataContract]
  public enum OperatingSystems
  {
    [EnumMember]
    Unknown,
    [EnumMember]
    WindowsXP,
    [EnumMember]
    WindowsVista,
    [EnumMember]
    Windows7
  }

  /// <summary>
  /// In the example program, HardwareID and DriverVersion are filled in the request, and DriverGuid
  /// is read from the devices in the answer.
  /// </summary>
  [DataContract]
  public class Device
  {
    [DataMember]
    public string HardwareID { get; set; }

    [DataMember]
    public string DriverVersion { get; set; }

    [DataMember]
    public string DriverGuid { get; set; }

    [DataMember]
    public string SoftwareGuid { get; set; }
  }

  [DataContract]
  public class MachineData
  {
    [DataMember]
    public OperatingSystems OperatingSystem { get; set; }

    [DataMember]
    public Device[] Devices { get; set; }
  }

  /// <summary>
  /// The catalog records found for a machine.
  /// </summary>
  [DataContract]
  public class MachineHeuristics
  {
    [DataMember]
    public Manufacturer Manufacturer { get; set; }

    [DataMember]
    public ProductLine ProductLine { get; set; }

    [DataMember]
    public Model Model { get; set; }
  }

  /// <summary>
  /// Groups one device with its operating system and machine heuristics as the payload of the
  /// alternate-driver operation.
  /// </summary>
  [DataContract]
  public class AlternateDriverUpdates
  {
    [DataMember]
    public Device Device { get; set; }

    [DataMember]
    public OperatingSystems OperatingSystem { get; set; }

    [DataMember]
    public MachineHeuristics MachineHeuristics { get; set; }
  }

  [DataContract]
  public class FileDownload
  {
    [DataMember]
    public string FileName { get; set; }

    [DataMember]
    public string Url { get; set; }
  }

  /// <summary>
  /// Each entry is one name-value pair tagged with its white label ID.
  /// </summary>
  [DataContract]
  public class WhiteLabelMetaData
  {
    [DataMember]
    public string WhiteLabelID { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string Value { get; set; }
  }
}
