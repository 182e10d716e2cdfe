// Stand-in for the SyteVia API servers: the driver, manufacturer and misc services, each answer
// computed from the request and the catalog in Catalog.cs.
namespace SyteViaApiStandIn
{
  using System;
  using System.Linq;
  using System.ServiceModel;
  using SyteVia.API.Services.Client;
  using SyteVia.API.Services.Messages;
  using SyteVia.API.Types;

  /// <summary>
  /// The manufacturer service's synchronous contract, as the client's IManufacturerServiceClient calls it.
  /// </summary>
  [ServiceContract(Name = "ManufacturerService", Namespace = "http://services.example/manufacturer/v1.0.0")]
  public interface IManufacturerService
  {
    [OperationContract]
    APIMessageResponse ValidateAPIKey(APIMessageRequest request);

    [OperationContract]
    ManufacturerCollectionResponse GetManufacturers(APIMessageRequest request);

    [OperationContract]
    ProductLineCollectionResponse GetManufacturerProductLines(IdentifierRequest request);

    [OperationContract]
    ModelCollectionResponse GetProductLineModels(IdentifierRequest request);

    [OperationContract]
    ManufacturerCollectionResponse GetMbManufacturers(APIMessageRequest request);

    [OperationContract]
    ProductLineCollectionResponse GetMbManufacturerProductLines(IdentifierRequest request);

    [OperationContract]
    ModelCollectionResponse GetMbProductLineModels(IdentifierRequest request);

    [OperationContract]
    MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest request);

    [OperationContract]
    MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest request);

    [OperationContract]
    ModelCollectionResponse SearchModels(SearchManProdModRequest request);
  }

  public class ManufacturerService : IManufacturerService
  {
    public APIMessageResponse ValidateAPIKey(APIMessageRequest request)
    {
      return new APIMessageResponse { State = Catalog.ApiKeys.Contains(request.ApiKey) ? request.ApiKey : null };
    }

    public ManufacturerCollectionResponse GetManufacturers(APIMessageRequest request)
    {
      return new ManufacturerCollectionResponse { Manufacturers = Catalog.Oem.Manufacturers.Select(r => r.To<Manufacturer>()).ToArray() };
    }

    public ProductLineCollectionResponse GetManufacturerProductLines(IdentifierRequest request)
    {
      return new ProductLineCollectionResponse { ProductLines = CatalogTree.ChildrenOf<ProductLine>(request.Id, Catalog.Oem.ProductLines) };
    }

    public ModelCollectionResponse GetProductLineModels(IdentifierRequest request)
    {
      return new ModelCollectionResponse { Models = CatalogTree.ChildrenOf<Model>(request.Id, Catalog.Oem.Models) };
    }

    public ManufacturerCollectionResponse GetMbManufacturers(APIMessageRequest request)
    {
      return new ManufacturerCollectionResponse { Manufacturers = Catalog.Motherboards.Manufacturers.Select(r => r.To<Manufacturer>()).ToArray() };
    }

    public ProductLineCollectionResponse GetMbManufacturerProductLines(IdentifierRequest request)
    {
      return new ProductLineCollectionResponse { ProductLines = CatalogTree.ChildrenOf<ProductLine>(request.Id, Catalog.Motherboards.ProductLines) };
    }

    public ModelCollectionResponse GetMbProductLineModels(IdentifierRequest request)
    {
      return new ModelCollectionResponse { Models = CatalogTree.ChildrenOf<Model>(request.Id, Catalog.Motherboards.Models) };
    }

    public MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest request)
    {
      return new MachineHeuristicsResponse { MachineHeuristics = Catalog.Oem.Find(request.Manufacturer, null, request.Model) };
    }

    public MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest request)
    {
      MachineHeuristics found = Catalog.Oem.Find(request.Manufacturer, null, request.Model)
        ?? Catalog.Motherboards.Find(request.MbManufacturer, request.MbProductLine, request.MbModel);
      return new MachineHeuristicsResponse { MachineHeuristics = found };
    }

    /// <summary>
    /// Searches by one key only: manufacturerID, productLineID, modelFullName (a leading part of the
    /// model's name) or fullTextSearch (in the model's, product line's and manufacturer's names).
    /// </summary>
    public ModelCollectionResponse SearchModels(SearchManProdModRequest request)
    {
      bool byName = !string.IsNullOrEmpty(request.ModelFullName);
      bool byText = !string.IsNullOrEmpty(request.FullTextSearch);
      int keys = new[] { request.ManufacturerID.HasValue, request.ProductLineID.HasValue, byName, byText }.Count(key => key);
      if (keys > 1)
        throw new FaultException("KEY_SELECTED");

      CatalogTree oem = Catalog.Oem;
      Model[] models = oem.Models.Where(model =>
      {
        Record line = CatalogTree.ParentOf(model, oem.ProductLines);
        Record maker = CatalogTree.ParentOf(line, oem.Manufacturers);
        return request.ManufacturerID == maker.ID
          || request.ProductLineID == line.ID
          || (byName && model.Name.StartsWith(request.ModelFullName, StringComparison.OrdinalIgnoreCase))
          || (byText && new[] { model.Name, line.Name, maker.Name }.Any(name => name.IndexOf(request.FullTextSearch, StringComparison.OrdinalIgnoreCase) >= 0));
      }).Select(r => r.To<Model>()).ToArray();
      return new ModelCollectionResponse { Models = models };
    }
  }

  public class DriverService : IDriverService
  {
    private readonly ManufacturerService manufacturers = new ManufacturerService();

    public APIMessageResponse ValidateAPIKey(APIMessageRequest request)
    {
      return manufacturers.ValidateAPIKey(request);
    }

    public APIMessageResponse DriverFileDownloadStarting(IdentifierRequest request)
    {
      return KnownDriver(request);
    }

    public APIMessageResponse DriverFileDownloadComplete(IdentifierRequest request)
    {
      return KnownDriver(request);
    }

    public FileDownloadResponse GetDriverFileDownload(IdentifierRequest request)
    {
      FileDownload file = Catalog.Drivers.Where(d => d.Guid == request.Id).Select(d => d.File).FirstOrDefault();
      return new FileDownloadResponse { FileGuid = request.Id, FileDownload = file };
    }

    public FileDownloadResponse GetSoftwareFileDownload(IdentifierRequest request)
    {
      FileDownload file = Catalog.Software.Where(s => s.Guid == request.Id).Select(s => s.File).FirstOrDefault();
      return new FileDownloadResponse { FileGuid = request.Id, FileDownload = file };
    }

    public MachineDataResponse GetDriverExactMatches(MachineDataRequest request)
    {
      return Answer(request, device => Catalog.Drivers
        .Where(d => CatalogTree.Same(d.HardwareID, device.HardwareID) && d.Version == VersionOf(device))
        .Select(d => new Device { HardwareID = device.HardwareID, DriverVersion = device.DriverVersion, DriverGuid = d.Guid })
        .FirstOrDefault());
    }

    public MachineDataResponse GetDriverUpdates(MachineDataRequest request)
    {
      OperatingSystems os = request.MachineData.OperatingSystem;
      return Answer(request, device => Catalog.Drivers
        .Where(d => CatalogTree.Same(d.HardwareID, device.HardwareID) && d.OperatingSystem == os && d.Version > VersionOf(device))
        .OrderByDescending(d => d.Version)
        .Select(d => new Device { HardwareID = device.HardwareID, DriverVersion = d.Version.ToString(), DriverGuid = d.Guid })
        .FirstOrDefault());
    }

    public AlternateDriverUpdatesResponse GetAlternateDriverUpdates(AlternateDriverUpdatesRequest request)
    {
      AlternateDriverUpdates asked = request.AlternateDriverUpdates;
      Device device = asked.Device;
      CatalogDriver other = Catalog.Drivers.FirstOrDefault(d => CatalogTree.Same(d.HardwareID, device.HardwareID) && d.Guid != device.DriverGuid
        && (asked.OperatingSystem == OperatingSystems.Unknown || d.OperatingSystem == asked.OperatingSystem));
      if (other == null)
        return new AlternateDriverUpdatesResponse();

      Device alternate = new Device { HardwareID = device.HardwareID, DriverVersion = other.Version.ToString(), DriverGuid = other.Guid };
      return new AlternateDriverUpdatesResponse { AlternateDriverUpdates = new AlternateDriverUpdates { Device = alternate, OperatingSystem = other.OperatingSystem } };
    }

    public MachineHeuristicsResponse GetMachineHeuristicsA(MachineHeuristicsRequest msg)
    {
      return manufacturers.GetMachineHeuristicsA(msg);
    }

    public MachineHeuristicsResponse GetMachineHeuristicsB(MachineHeuristicsMotherboardRequest msg)
    {
      return manufacturers.GetMachineHeuristicsB(msg);
    }

    public MachineDataResponse GetSoftwareUpdates(MachineDataRequest request)
    {
      return Answer(request, device => Catalog.Software
        .Where(s => CatalogTree.Same(s.HardwareID, device.HardwareID))
        .Select(s => new Device { HardwareID = device.HardwareID, SoftwareGuid = s.Guid })
        .FirstOrDefault());
    }

    private static APIMessageResponse KnownDriver(IdentifierRequest request)
    {
      return new APIMessageResponse { State = Catalog.Drivers.Any(d => d.Guid == request.Id) ? request.Id : null };
    }

    /// <summary>
    /// The machine with the devices that answer returns a device for.
    /// </summary>
    private static MachineDataResponse Answer(MachineDataRequest request, Func<Device, Device> answer)
    {
      MachineData machine = request.MachineData;
      Device[] devices = machine.Devices.Select(answer).Where(device => device != null).ToArray();
      return new MachineDataResponse { MachineData = new MachineData { OperatingSystem = machine.OperatingSystem, Devices = devices } };
    }

    private static Version VersionOf(Device device)
    {
      Version version;
      return Version.TryParse(device.DriverVersion, out version) ? version : new Version(0, 0);
    }
  }

  public class MiscService : IMiscService
  {
    public WhiteLabelMetaDataResponse GetWhiteLabelMetaData(WhiteLabelMetaDataRequest request)
    {
      WhiteLabelMetaData[] entries = Catalog.WhiteLabels
        .Where(w => string.IsNullOrEmpty(request.WhiteLabelID) || w.WhiteLabelID == request.WhiteLabelID).ToArray();
      return new WhiteLabelMetaDataResponse { WhiteLabelMetaData = entries };
    }

    public UserAccountInfoResponse GetUserAccountInfo(APIMessageRequest request)
    {
      string[] account;
      if (!Catalog.Accounts.TryGetValue(request.UserToken ?? string.Empty, out account))
        throw new FaultException("Unknown user token");
      return new UserAccountInfoResponse { UserName = account[0], Email = account[1] };
    }
  }
}
