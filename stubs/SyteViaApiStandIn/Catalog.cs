// Stand-in for the SyteVia API servers: the small catalog that the stand-in services answer from.
namespace SyteViaApiStandIn
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using SyteVia.API.Types;

  /// <summary>
  /// A manufacturer, product line or model; ParentID is the manufacturer of a product line, the product line of a model.
  /// </summary>
  internal class Record
  {
    public int ID;
    public string Name;
    public int ParentID;

    public Record(int id, string name, int parentID)
    {
      ID = id;
      Name = name;
      ParentID = parentID;
    }

    public T To<T>() where T : ManProdModBase, new()
    {
      return new T { ID = ID, Name = Name };
    }
  }

  /// <summary>
  /// Manufacturers, their product lines and their models.
  /// </summary>
  internal class CatalogTree
  {
    public Record[] Manufacturers;
    public Record[] ProductLines;
    public Record[] Models;

    /// <summary>
    /// The records of the model named model. With productLine null, manufacturer may name the
    /// manufacturer or the product line; otherwise both must match. Null when there is none.
    /// </summary>
    public MachineHeuristics Find(string manufacturer, string productLine, string model)
    {
      foreach (Record m in Models.Where(m => Same(m.Name, model)))
      {
        Record line = ParentOf(m, ProductLines);
        Record maker = ParentOf(line, Manufacturers);
        bool found = productLine == null
          ? Same(maker.Name, manufacturer) || Same(line.Name, manufacturer)
          : Same(maker.Name, manufacturer) && Same(line.Name, productLine);
        if (found)
          return new MachineHeuristics { Manufacturer = maker.To<Manufacturer>(), ProductLine = line.To<ProductLine>(), Model = m.To<Model>() };
      }
      return null;
    }

    public static Record ParentOf(Record child, Record[] parents)
    {
      return parents.First(p => p.ID == child.ParentID);
    }

    /// <summary>
    /// The records whose parent has the ID parentID (as a request names it).
    /// </summary>
    public static T[] ChildrenOf<T>(string parentID, Record[] records) where T : ManProdModBase, new()
    {
      return records.Where(r => r.ParentID.ToString() == parentID).Select(r => r.To<T>()).ToArray();
    }

    public static bool Same(string a, string b)
    {
      return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
  }

  internal class CatalogDriver
  {
    public string Guid;
    public string HardwareID;
    public Version Version;
    public OperatingSystems OperatingSystem;
    public FileDownload File;

    public CatalogDriver(string guid, string hardwareID, string version, OperatingSystems operatingSystem, string fileName)
    {
      Guid = guid;
      HardwareID = hardwareID;
      Version = new Version(version);
      OperatingSystem = operatingSystem;
      File = new FileDownload { FileName = fileName, Url = "http://downloads.sytevia.example/drivers/" + fileName };
    }
  }

  internal class CatalogSoftware
  {
    public string Guid;
    public string HardwareID;
    public FileDownload File;

    public CatalogSoftware(string guid, string hardwareID, string fileName)
    {
      Guid = guid;
      HardwareID = hardwareID;
      File = new FileDownload { FileName = fileName, Url = "http://downloads.sytevia.example/software/" + fileName };
    }
  }

  internal static class Catalog
  {
    public static readonly string[] ApiKeys = { "demo-api-key", "partner-api-key" };

    public static readonly CatalogTree Oem = new CatalogTree
    {
      Manufacturers = new[] { new Record(1, "HP", 0), new Record(2, "Dell", 0), new Record(3, "Lenovo", 0) },
      ProductLines = new[] { new Record(10, "Pavilion", 1), new Record(11, "EliteBook", 1), new Record(20, "Inspiron", 2), new Record(30, "ThinkPad", 3) },
      Models = new[]
      {
        new Record(100, "dv9601", 10), new Record(101, "dv6000", 10), new Record(110, "8440p", 11),
        new Record(200, "1525", 20), new Record(300, "T61", 30), new Record(301, "X200", 30)
      }
    };

    public static readonly CatalogTree Motherboards = new CatalogTree
    {
      Manufacturers = new[] { new Record(1, "ASUSTeK", 0), new Record(2, "Gigabyte", 0) },
      ProductLines = new[] { new Record(10, "P5", 1), new Record(20, "GA-EP", 2) },
      Models = new[] { new Record(100, "P5Q", 10), new Record(101, "P5K", 10), new Record(200, "GA-EP45-UD3", 20) }
    };

    public static readonly CatalogDriver[] Drivers =
    {
      new CatalogDriver("9a3e1c2d-0001-4000-8000-000000000001", @"PCI\VEN_10DE&DEV_0402", "6.14.11.5822", OperatingSystems.WindowsXP, "nvidia-158.22-xp.exe"),
      new CatalogDriver("9a3e1c2d-0002-4000-8000-000000000002", @"PCI\VEN_10DE&DEV_0402", "6.14.11.7813", OperatingSystems.WindowsXP, "nvidia-178.13-xp.exe"),
      new CatalogDriver("9a3e1c2d-0003-4000-8000-000000000003", @"PCI\VEN_10DE&DEV_0402", "8.17.11.9621", OperatingSystems.Windows7, "nvidia-196.21-win7.exe"),
      new CatalogDriver("9a3e1c2d-0004-4000-8000-000000000004", @"PCI\VEN_10DE&DEV_0402", "8.17.12.6099", OperatingSystems.Windows7, "nvidia-260.99-win7.exe"),
      new CatalogDriver("9a3e1c2d-0005-4000-8000-000000000005", @"HDAUDIO\FUNC_01&VEN_10EC&DEV_0662", "6.0.1.5919", OperatingSystems.Windows7, "realtek-r240-win7.exe"),
      new CatalogDriver("9a3e1c2d-0006-4000-8000-000000000006", @"HDAUDIO\FUNC_01&VEN_10EC&DEV_0662", "6.0.1.6305", OperatingSystems.Windows7, "realtek-r257-win7.exe"),
      new CatalogDriver("9a3e1c2d-0007-4000-8000-000000000007", @"PCI\VEN_8086&DEV_10DE", "11.0.5.22", OperatingSystems.Windows7, "intel-lan-15.3-win7.exe")
    };

    public static readonly CatalogSoftware[] Software =
    {
      new CatalogSoftware("5b7f2e4a-0001-4000-8000-000000000001", @"PCI\VEN_10DE&DEV_0402", "nvidia-control-panel.exe"),
      new CatalogSoftware("5b7f2e4a-0002-4000-8000-000000000002", @"HDAUDIO\FUNC_01&VEN_10EC&DEV_0662", "realtek-audio-manager.exe")
    };

    public static readonly WhiteLabelMetaData[] WhiteLabels =
    {
      new WhiteLabelMetaData { WhiteLabelID = "acme", Name = "Title", Value = "ACME Driver Care" },
      new WhiteLabelMetaData { WhiteLabelID = "acme", Name = "SupportUrl", Value = "http://support.acme.example" },
      new WhiteLabelMetaData { WhiteLabelID = "globex", Name = "Title", Value = "Globex Updater" }
    };

    /// <summary>
    /// Accounts by user token: user name and email.
    /// </summary>
    public static readonly Dictionary<string, string[]> Accounts = new Dictionary<string, string[]>
    {
      { "user-token-ann", new[] { "ann", "ann@example.com" } },
      { "user-token-bob", new[] { "bob", "bob@example.com" } }
    };
  }
}
