/*
 * Reads and writes an OSA archive as a System.IO.Packaging package that holds a simulation system
 * part, one description part per VPU and an application file part. LoadOsaArchive reads the system
 * part through an SSD converter and wraps the result in a SimulationApplication that keeps this
 * converter. SaveOsaArchive writes every part into a temporary package, then copies it over the
 * target. OsaPackage is shared state: the stream lookups return null until a load or save has set
 * it. Each instance uses its own temp directory, which Dispose deletes.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.IO.Packaging;
  using System.Linq;
  using torneTec.Veos.Common.Components.PersistenceManager.Properties;
  using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;

  internal class OsaFileToObjectConverter : IDisposable
  {
    /// <summary>
    /// Set only to null in the constructor, so ApplicationExporter falls back to
    /// FormattedFileExporter.ExportApplicationFile.
    /// </summary>
    private readonly Action<ISimulationSystem, Stream> applicationExporter;
    private bool disposed;

    public OsaFileToObjectConverter(string osaFile)
    {
      // A new GUID per instance, so two converters on the same file get separate temp directories
      // in GetTempPath.
      this.SessionId = Guid.NewGuid();
      this.OsaFileName = osaFile;
      this.applicationExporter = null;
    }

    /// <summary>
    /// Applied to every part created through GetPackagePart.
    /// </summary>
    internal static CompressionOption CompressionOption => CompressionOption.Maximum;

    internal string OsaFileName { get; private set; }

    internal Package OsaPackage { get; private set; }

    internal SsdFileToObjectConverter SsdConverter { get; private set; }

    internal List<VpuFileToObjectConverter> VpuConverters { get; private set; }

    private Guid SessionId { get; set; }

    private Action<ISimulationSystem, Stream> ApplicationExporter
    {
      get
      {
        return this.applicationExporter ?? FormattedFileExporter.ExportApplicationFile;
      }
    }

    /// <summary>
    /// Repeated calls do nothing because of the disposed flag; the session temp directory is
    /// deleted recursively with all its contents.
    /// </summary>
    public void Dispose()
    {
      if (this.disposed)
      {
        return;
      }

      var sessionTempDir = new DirectoryInfo(this.GetTempPath());

      if (sessionTempDir.Exists)
      {
        sessionTempDir.Delete(true);
      }

      this.SsdConverter = null;
      this.VpuConverters = null;
      GC.SuppressFinalize(this);
      this.disposed = true;
    }

    public ISimulationApplication LoadOsaArchive()
    {
      ISimulationApplication openedOsaArchive;

      // Passing false makes a missing file throw FileNotFoundException instead of creating an
      // empty one.
      using (Stream stream = this.OpenFileForReadAccess(this.OsaFileName, false))
      {
        using (Package osaFile = this.OsaPackage = Package.Open(stream))
        {
          // Package.GetPart throws if the archive has no simulation system part.
          var ssdFilePart = this.OsaPackage.GetPart(
            new Uri("/" + PersistenceManagerResources.SimulationSystemFileName, UriKind.Relative));

          this.SsdConverter = new SsdFileToObjectConverter(ssdFilePart.Uri, ssdFilePart.GetStream(), this);
          // Starts empty after a load, so GetVpuConverter builds VPU converters on demand from the
          // package.
          this.VpuConverters = new List<VpuFileToObjectConverter>();

          // Must run inside the using blocks, because the part stream handed to the converter
          // closes with the package.
          var simulationSystem = this.SsdConverter.Load();

          openedOsaArchive = new SimulationApplication(simulationSystem, this);
        }
      }

      return openedOsaArchive;
    }

    public void SaveOsaArchive(ISimulationSystem simulationSystem)
    {
      // For example "plant.osa" becomes "plant.osa" followed by a GUID and ".tmp", in the same
      // folder, so the original file is left unchanged until the package is complete.
      var tempOsaFile = this.OsaFileName + Guid.NewGuid() + ".tmp";

      using (Package osaFile = this.OsaPackage = Package.Open(tempOsaFile, FileMode.Create))
      {
        var ssdFilePart = GetPackagePart(this.OsaPackage, PersistenceManagerResources.SimulationSystemFileName, PersistenceManagerResources.MimeTypeSsd);
        this.SsdConverter = new SsdFileToObjectConverter(ssdFilePart.Uri, ssdFilePart.GetStream(), this);

        this.SsdConverter.Save(simulationSystem);

        this.VpuConverters = new List<VpuFileToObjectConverter>();

        foreach (var vpu in simulationSystem.Vpus)
        {
          // A VPU named "Ecu1" gets the part "/Ecu1/Ecu1" plus the VPU extension, the same layout
          // GetVpuDescriptionStream rebuilds.
          var vpuDescriptionFileName = vpu.Name + "/" + vpu.Name + PersistenceManagerResources.FileExtensionVpu;
          var vpuFilePart = GetPackagePart(this.OsaPackage, vpuDescriptionFileName, PersistenceManagerResources.MimeTypeVpu);

          var vpuConverter = new VpuFileToObjectConverter(vpuFilePart.Uri, vpuFilePart.GetStream(), this);
          this.VpuConverters.Add(vpuConverter);

          vpuConverter.Save(vpu);

          // "C:\a\plant.osa" becomes "C:\a\plant.xml"; Replace changes every ".osa" in the path,
          // not just the extension.
          vpuConverter.TreatMdxml(vpu, this.OsaFileName.Replace(".osa", ".xml"));
        }

        var partFileName = simulationSystem.Name + PersistenceManagerResources.ApplicationFileExtension;
        PackagePart data = GetPackagePart(this.OsaPackage, partFileName, PersistenceManagerResources.MimeTypeApplicationFile);
        using (var dataStream = data.GetStream())
        {
          this.ApplicationExporter(simulationSystem, dataStream);
        }
      }

      // Runs only after the using block has closed and flushed the package; the copy overwrites
      // the target, and the temp file is then removed.
      File.Copy(tempOsaFile, this.OsaFileName, true);

      if (File.Exists(tempOsaFile))
      {
        File.Delete(tempOsaFile);
      }
    }

    /// <summary>
    /// Returns null with a null uri when no package is set; otherwise GetPart throws if the part is
    /// absent.
    /// </summary>
    public Stream GetVpuDescriptionStream(string vpuName, string extension, out Uri uri)
    {
      uri = null;

      if (this.OsaPackage == null)
      {
        return null;
      }

      var uriRelative = new Uri("/" + vpuName + "/" + vpuName + extension, UriKind.Relative);
      var vpuFilePart = this.OsaPackage.GetPart(uriRelative);
      uri = vpuFilePart.Uri;
      return vpuFilePart.GetStream();
    }

    public Stream GetVpuDataStream(string relativePath)
    {
      if (this.OsaPackage == null)
      {
        return null;
      }

      // The path is used unchanged as the part URI, while GetVpuDescriptionStream adds the leading
      // "/" itself.
      var relativeUri = new Uri(relativePath, UriKind.Relative);
      var vpuFilePart = this.OsaPackage.GetPart(relativeUri);
      return vpuFilePart.GetStream();
    }

    internal VpuFileToObjectConverter GetVpuConverter(string vpuName)
    {
      // Searches only the converters added by the last save; a converter built below is not added,
      // so each miss builds a new one.
      var result = this.VpuConverters.FirstOrDefault(x => x.VpuName == vpuName);

      if (result == null)
      {
        Uri vpuFileReference;
        var partStream = this.GetVpuDescriptionStream(vpuName, PersistenceManagerResources.FileExtensionVpu, out vpuFileReference);
        result = new VpuFileToObjectConverter(vpuFileReference, partStream, this);
      }

      return result;
    }

    internal string GetTempPath()
    {
      // Yields the system temp folder, then TempFolderName, then the session GUID as the last
      // folder.
      string applicationDirectory =
        Path.Combine(
          Path.GetTempPath(),
          PersistenceManagerResources.TempFolderName,
          this.SessionId.ToString());
      return applicationDirectory;
    }

    protected Stream OpenFileForReadAccess(string fileName, bool createNotExistingFile)
    {
      var file = new FileInfo(fileName);

      if (!file.Exists)
      {
        if (!createNotExistingFile)
        {
          throw new FileNotFoundException(file.FullName);
        }

        // Creates an empty file; Refresh updates the cached FileInfo state before it is opened.
        file.Create().Close();
        file.Refresh();
      }

      return file.OpenRead();
    }

    protected Stream OpenFileForWriteAccess(string fileName, bool createNotExistingFile)
    {
      var file = new FileInfo(fileName);

      if (!file.Exists)
      {
        if (!createNotExistingFile)
        {
          throw new FileNotFoundException(file.FullName);
        }

        file.Create().Close();
        file.Refresh();
      }

      // FileInfo.OpenWrite writes from the start of an existing file without truncating it.
      return file.OpenWrite();
    }

    private PackagePart GetPackagePart(Package package, string partFileName, string mimeType)
    {
      var partUri = new Uri("/" + partFileName, UriKind.Relative);
      // CreatePart throws if a part with this URI already exists, so each name may be created only
      // once per package.
      var partStream = package.CreatePart(partUri, mimeType, CompressionOption);

      if (partStream == null)
      {
        throw new Exception("Could not open package");
      }

      return partStream;
    }
  }
}
