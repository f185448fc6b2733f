/*
 * Reads a VPU XML document from a stream into an IVpu object, and writes an IVpu back into that
 * XML form. Load opens a validation message context, parses the document and evaluates its
 * validation messages, and only then maps the XML tree onto the object. Save maps the object into
 * the tree first and then writes and validates the document. File references move between the
 * package of the owning OsaFileToObjectConverter and a temp folder: on read each part is extracted
 * under the VPU name and checked against its stored checksum, and on write each file becomes a
 * package part with a SHA512 checksum. Bus controllers are resolved against the buses and messages
 * of the VPU's owner, and PduIdLookupTable supplies PDU identifiers for transmit references that
 * lack one.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Security.AccessControl;
    using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.Xml;
    using torneTec.Veos.Common.Components.PersistenceManager.Messages;
    using torneTec.Veos.Common.Components.PersistenceManager.Properties;
    using torneTec.Veos.Common.Libraries.VeosCore;
    using torneTec.Veos.Common.Libraries.VeosCore.Tools;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    /// <summary>
    /// One instance handles one VPU entry of a package. It keeps the entry's URI and stream and
    /// relies on the owner for the temp folder, the part streams and the package object.
    /// </summary>
    internal sealed class VpuFileToObjectConverter
    {
        /// <summary>
        /// Supplies the temp folder used for extracted files, the data streams of package parts on
        /// read, and the package itself on write. Every file-reference operation goes through it.
        /// </summary>
        private readonly OsaFileToObjectConverter owner;
        /// <summary>
        /// Used both as the document's file name and as the text of the validation message
        /// submitted by Load and Save.
        /// </summary>
        private readonly Uri vpuUri;
        /// <summary>
        /// The XML stream of the .vpu entry. Load and Save each build a new VpuXmlDocument over
        /// this same stream.
        /// </summary>
        private readonly Stream stream;

        internal VpuFileToObjectConverter(Uri vpuUri, Stream vpuStream, OsaFileToObjectConverter owner)
        {
            this.vpuUri = vpuUri;
            this.stream = vpuStream;
            this.owner = owner;
        }

        /// <summary>
        /// Maps a bus message id to a PDU identifier. ReadBusController reads it only for transmit
        /// references stored in the older form without a PDU identifier, so it must be set before
        /// Load when the document holds such references.
        /// </summary>
        public IDictionary<Guid, uint> PduIdLookupTable { get; set; }

        public string VpuName { get; set; }

        /// <summary>
        /// Fills the caller's object and returns that same instance, so the caller must pass an
        /// object to receive the data. Parsing and validation happen first. The mapping in ReadVpu
        /// runs only if neither reading nor evaluating the validation messages throws, so a
        /// rejected document leaves vpuToRead untouched.
        /// </summary>
        public IVpu Load(IVpu vpuToRead)
        {
            VpuXmlDocument vpuFile = new VpuXmlDocument(this.stream) { FileName = this.vpuUri.OriginalString };
            try
            {
                // This Submit opens the message context that RemoveContext closes in the inner
                // finally below. The nested try blocks make sure the context is closed even when
                // parsing or evaluation throws.
                MessageForwarderAdapter.Submit(new ValidatingXmlDocumentMessage(PersistenceManagerResources.XmlValidationTools_VpuXmlFileType, this.vpuUri.ToString()));
                vpuFile.PreLoadXmlFile();
                vpuFile.ReadXmlFile();
            }
            finally
            {
                try
                {
                    // Evaluation runs in a finally block, so messages gathered before a parse
                    // failure are still evaluated.
                    XmlValidationTools.EvaluateXmlValidationResult(vpuFile.ValidationMessages);
                }
                finally
                {
                    MessageForwarderAdapter.RemoveContext();
                }
            }

            // Reached only after validation succeeded. The object is filled from the parsed root
            // element of this document.
            this.ReadVpu(vpuFile, vpuToRead);
            return vpuToRead;
        }

        /// <summary>
        /// Mirrors Load in the opposite order. The XML tree is filled from the object first, and
        /// only then is the document written inside a validation message context, which is closed
        /// in every case.
        /// </summary>
        public void Save(IVpu objectToSave)
        {
            VpuXmlDocument vpuFile = new VpuXmlDocument(this.stream) { FileName = this.vpuUri.OriginalString };
            // Must come before WriteXmlFile because the document is written from the tree filled
            // here. It also adds the referenced files to the package as parts before any XML is
            // written.
            this.WriteVpu(vpuFile, objectToSave);
            try
            {
                MessageForwarderAdapter.Submit(new ValidatingXmlDocumentMessage(PersistenceManagerResources.XmlValidationTools_VpuXmlFileType, this.vpuUri.ToString()));
                vpuFile.WriteXmlFile();
            }
            finally
            {
                try
                {
                    XmlValidationTools.EvaluateXmlValidationResult(vpuFile.ValidationMessages);
                }
                finally
                {
                    MessageForwarderAdapter.RemoveContext();
                }
            }
        }

        /// <summary>
        /// Copies the VPU's vehicle model file to filePath when it has one. Only the first custom
        /// file of type VehicleModel whose extension equals ".mdxml" is taken, ignoring case, so
        /// "Model.MDXML" matches too. If there is no such file, nothing is written to filePath.
        /// </summary>
        public void TreatMdxml(IVpu vpu, string filePath)
        {
            IFileReference mdxmlRef = vpu.VpuFileReferences.CustomFiles.FirstOrDefault(fileRef => fileRef.FileType == FileType.VehicleModel && string.Equals(fileRef.Reference.Extension, ".mdxml", StringComparison.InvariantCultureIgnoreCase));

            if (mdxmlRef == null)
            {
                return;   // There is no mdxml-file associated to this VPU.
            }

            // The overwrite flag replaces any file already at filePath.
            mdxmlRef.Reference.CopyTo(filePath, true);
        }

        /// <summary>
        /// Maps the parsed XML root onto the object. The name is set first because
        /// ReadVpuFileReferences builds temp paths and package part URIs from vpu.Name. Bus
        /// controllers rely on the buses of vpu.Owner being present already.
        /// ReadTargetSimulationModule writes the serial baud rate into
        /// TargetSoftware.Configuration, and ReadTargetSoftware leaves that value alone.
        /// </summary>
        private void ReadVpu(VpuXmlDocument vpuXmlDocument, IVpu vpu)
        {
            // The as-cast yields null when the root is not a TypeVpu. In that case the method
            // returns without changing vpu.
            var xVpu = vpuXmlDocument.RootElement.RootElement as TypeVpu;

            if ((xVpu == null) || (vpu == null))
            {
                return;
            }

            // The VPU name is taken from the metadata element, where WriteMetaData stores it.
            vpu.Name = xVpu.MetaData.Name;
            vpu.CodeCoverageSupported = xVpu.CodeCoverageSupported;
            this.ReadMetaData(xVpu.MetaData, vpu.MetaData);
            this.ReadBusController(xVpu, vpu);
            this.ReadTargetSimulationModule(xVpu.TargetSimulationModule, vpu);
            this.ReadTargetSoftware(xVpu.TargetSoftware, vpu.TargetSoftware);
            this.ReadVpuFileReferences(xVpu.VpuFileReferences, vpu);
            this.ReadVpuPorts(xVpu, vpu);
            // A kind outside these three cases leaves vpu.VpuKind unchanged.
            switch (xVpu.VpuKind)
            {
                case TypeVpuKind.AutosarVecuVpu:
                    vpu.VpuKind = VpuKind.AutosarVecuVpu;
                    break;
                case TypeVpuKind.DsOffSimVpu:
                    vpu.VpuKind = VpuKind.DsOffSimVpu;
                    break;
                case TypeVpuKind.TargetLinkVpu:
                    vpu.VpuKind = VpuKind.TargetLinkVpu;
                    break;
            }
        }

        /// <summary>
        /// Fills the root element from the object. Each Write* call creates a fresh child element
        /// and assigns it to the root, so child content already present in the loaded tree is
        /// replaced rather than merged. File references come before ports and bus controllers are
        /// written before them, but none of these depend on each other.
        /// </summary>
        private void WriteVpu(VpuXmlDocument vpuXmlDocument, IVpu vpu)
        {
            var xVpu = (TypeVpu)vpuXmlDocument.RootElement.RootElement;

            if ((xVpu == null) || (vpu == null))
            {
                return;
            }

            // The id is written as the Guid's default string form.
            xVpu.guid = vpu.Id.ToString();
            xVpu.CodeCoverageSupported = vpu.CodeCoverageSupported;
            this.WriteMetaData(xVpu, vpu);
            this.WriteBusController(xVpu, vpu);
            this.WriteTargetSimulationModule(xVpu, vpu);
            this.WriteTargetSoftware(xVpu, vpu.TargetSoftware);
            // Adds package parts under "/" + vpu.Name, so the name must already be final at this
            // point.
            this.WriteFileReferences(xVpu, vpu);
            this.WriteVpuPorts(xVpu, vpu);
            // A kind outside these three cases leaves the element's VpuKind as it was.
            switch (vpu.VpuKind)
            {
                case VpuKind.AutosarVecuVpu:
                    xVpu.VpuKind = TypeVpuKind.AutosarVecuVpu;
                    break;
                case VpuKind.DsOffSimVpu:
                    xVpu.VpuKind = TypeVpuKind.DsOffSimVpu;
                    break;
                case VpuKind.TargetLinkVpu:
                    xVpu.VpuKind = TypeVpuKind.TargetLinkVpu;
                    break;
            }
        }

        /// <summary>
        /// Extracts every file referenced by the VPU into the temp folder and registers it on
        /// vpu.VpuFileReferences. The executable, download and symbol table files are always read.
        /// Variable descriptions and custom files each get a newly added entry, in document order.
        /// </summary>
        private void ReadVpuFileReferences(TypeVpuFileReferences xVpuFileReferences, IVpu vpu)
        {
            IVpuFileReferences vpuFileReferences = vpu.VpuFileReferences;

            // .vpu-file itself...
            vpuFileReferences.MetaDataFile.SetFileName(vpu.Name + PersistenceManagerResources.FileExtensionVpu);

            this.ReadFileReference(xVpuFileReferences.ExecutableFile, vpu, vpuFileReferences.ExecutableFile);
            this.ReadFileReference(xVpuFileReferences.DownloadFile, vpu, vpuFileReferences.DownloadFile);
            this.ReadFileReference(xVpuFileReferences.SymbolTableFile, vpu, vpuFileReferences.SymbolTableFile);

            foreach (var xVariableDescription in xVpuFileReferences.VariableDescriptions.VariableDescriptions)
            {
                this.ReadFileReference(xVariableDescription, vpu, vpuFileReferences.AddNewVariableDescription());
            }

            // The custom-files element may be absent. In that case no custom file entries are
            // added.
            if (xVpuFileReferences.CustomFiles != null)
            {
                foreach (var xVariableDescription in xVpuFileReferences.CustomFiles.CustomFiles)
                {
                    this.ReadFileReference(xVariableDescription, vpu, vpuFileReferences.AddNewCustomFile());
                }
            }

            // The stored checksum string of the download file becomes the VPU's identification
            // hash, unchanged.
            if (xVpuFileReferences.DownloadFile != null && xVpuFileReferences.DownloadFile.Checksum != null)
            {
                vpu.DownloadedFileIdentificationHash = xVpuFileReferences.DownloadFile.Checksum.Value;
            }
        }

        /// <summary>
        /// Extracts one referenced file and verifies it against its checksum. Example: with temp
        /// folder C:\T, VPU "Ecu1" and stored path "lib\a.dll", the file goes to
        /// C:\T\Ecu1\lib\a.dll, the directory C:\T\Ecu1\lib is created, PreferredRelativePath
        /// becomes "lib" and the part read is "/Ecu1/lib/a.dll". The reference receives the file
        /// name only after the hash check passes.
        /// </summary>
        private void ReadFileReference(TypeFileReference xFileReference, IVpu vpu, IFileReference fileReferences)
        {
            var tempPath = this.owner.GetTempPath();
            var filePath = Path.Combine(tempPath, vpu.Name, xFileReference.Path);
            var recursiveFilePath = Path.Combine(tempPath, vpu.Name);

            // Reset first so that a path without a directory part leaves an empty relative path
            // instead of any earlier value.
            fileReferences.PreferredRelativePath = string.Empty;
            var preferredRelativePath = Path.GetDirectoryName(xFileReference.Path);
            if (!string.IsNullOrEmpty(preferredRelativePath))
            {
                fileReferences.PreferredRelativePath = preferredRelativePath;
                recursiveFilePath = Path.Combine(recursiveFilePath, preferredRelativePath);
            }

            // The stored path comes from the document and may contain ".." segments or be rooted,
            // and Path.Combine drops earlier parts when a later one is rooted. Example:
            // "..\..\x.dll" under C:\T\Ecu1 resolves to C:\x.dll, which is outside C:\T, so the
            // method throws before any directory or file is created.
            if (!IsPathInsideFolder(tempPath, filePath) || !IsPathInsideFolder(tempPath, recursiveFilePath))
            {
                throw new PersistenceManagerException(string.Format("Invalid file reference path '{0}'.", xFileReference.Path));
            }

            // CreateDirectory also creates every missing parent level.
            if (!Directory.Exists(recursiveFilePath))
            {
                Directory.CreateDirectory(recursiveFilePath);
            }

            // FileMode.Create truncates a file left by an earlier extraction, so old content never
            // mixes with the new part data.
            using (var fileStream = new FileStream(filePath, FileMode.Create))
            {
                // Part URIs use forward slashes, so backslashes in the stored path are converted.
                // The leading slash and VPU-name prefix match the layout PersistFileReference uses
                // when writing parts.
                string vpuInternalFileUriString = string.Concat("/", vpu.Name, "/", xFileReference.Path.Replace('\\', '/'));

                var sourceStream = this.owner.GetVpuDataStream(vpuInternalFileUriString);

                sourceStream.CopyTo(fileStream);
            }

            // Check whether file was changed...
            if (!HashingHelper.VerifyHashForFileReference(xFileReference.Checksum.Value, filePath))
            {
                // File was changed...
                OffSimMessageForwarder.Submit(new FileModificationDetectedMessage(Path.GetFileName(filePath), filePath));

                // The modification message is submitted before the exception is thrown. The
                // extracted file stays in the temp folder, and the reference's file name is not
                // set.
                throw new PersistenceManagerException(string.Format(PersistenceManagerResources.VerificationFailed, Path.GetFileName(filePath)));
            }

            // New file was created. So set it into file reference
            fileReferences.SetFileName(filePath);
        }

        /// <summary>
        /// Decides whether path lies in baseFolder or is baseFolder itself. GetFullPath resolves
        /// relative parts and ".." against the current directory, and an empty base stands for the
        /// current directory. Trailing separators are trimmed so that "C:\T\" and "C:\T" compare
        /// equal. The comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string baseFolder, string path)
        {
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The separator is appended before the prefix test. For base C:\Temp, the path
            // C:\Temp2\a.dll does not start with "C:\Temp\" and is rejected, while C:\Temp\x\a.dll
            // is accepted.
            return string.Equals(fullPath, fullBase, StringComparison.OrdinalIgnoreCase)
                || fullPath.StartsWith(fullBase + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Replaces the references element with a new one and persists every file. Executable and
        /// download files are stored as VPU binaries and the symbol table with its own MIME type. A
        /// variable description gets the binary type when its extension equals the compressed-trace
        /// extension and plain text otherwise. Every custom file is stored as binary.
        /// </summary>
        private void WriteFileReferences(DomainClasses.Vpu.V30.TypeVpu xVpu, IVpu vpu)
        {
            IVpuFileReferences vpuFileReferences = vpu.VpuFileReferences;
            var xFileReferences = new TypeVpuFileReferences(xVpu);
            xVpu.VpuFileReferences = xFileReferences;

            xFileReferences.ExecutableFile = new TypeFileReference(xFileReferences);
            this.PersistFileReference(xFileReferences.ExecutableFile, vpuFileReferences.ExecutableFile, PersistenceManagerResources.MimeTypeVpuBinary, vpu);

            xFileReferences.DownloadFile = new TypeFileReference(xFileReferences);
            this.PersistFileReference(xFileReferences.DownloadFile, vpuFileReferences.DownloadFile, PersistenceManagerResources.MimeTypeVpuBinary, vpu);

            xFileReferences.SymbolTableFile = new TypeFileReference(xFileReferences);
            this.PersistFileReference(xFileReferences.SymbolTableFile, vpuFileReferences.SymbolTableFile, PersistenceManagerResources.MimeTypeSymbolTableFile, vpu);

            var variableDescriptions = new TypeVariableDescriptions(xFileReferences);
            xFileReferences.VariableDescriptions = variableDescriptions;
            foreach (var variableDescription in vpuFileReferences.VariableDescriptions)
            {
                TypeFileReference create = variableDescriptions.VariableDescriptions.AddNew();
                // The extension is compared with ordinal, case-sensitive string equality, so a
                // different letter case selects plain text.
                var mimeType = (variableDescription.Reference.Extension == PersistenceManagerResources.FileExtensionCompressedTrace)
                              ? PersistenceManagerResources.MimeTypeCustomBinaryFile
                              : PersistenceManagerResources.MimeTypeTextPlain;
                this.PersistFileReference(create, variableDescription, mimeType, vpu);
            }

            // The custom-files element is always written, even when the VPU has no custom files.
            xFileReferences.CustomFiles = new TypeCustomFiles(xFileReferences);
            foreach (var customFile in vpuFileReferences.CustomFiles)
            {
                TypeFileReference create = xFileReferences.CustomFiles.CustomFiles.AddNew();
                string mimeType = PersistenceManagerResources.MimeTypeCustomBinaryFile;
                this.PersistFileReference(create, customFile, mimeType, vpu);
            }
        }

        /// <summary>
        /// Records the stored path and checksum of one file and adds the file as a package part.
        /// Example: file "a.dll" with relative path "lib" in VPU "Ecu1" gives Path "lib\a.dll" and
        /// part "/Ecu1/lib/a.dll". Without a relative path they are "a.dll" and "/Ecu1/a.dll".
        /// ReadFileReference later rebuilds the same part URI from Path.
        /// </summary>
        private void PersistFileReference(TypeFileReference xVpuFileReference, IFileReference vpuFileReference, string contentMimeType, IVpu vpu)
        {
            // Add part to archive...
            string partDescriptor;
            if (string.IsNullOrWhiteSpace(vpuFileReference.PreferredRelativePath))
            {
                xVpuFileReference.Path = vpuFileReference.Reference.Name;
                partDescriptor = string.Format("/{0}/{1}", vpu.Name, vpuFileReference.Reference.Name);
            }
            else
            {
                xVpuFileReference.Path = Path.Combine(vpuFileReference.PreferredRelativePath, vpuFileReference.Reference.Name);
                partDescriptor = string.Format("/{0}/{1}/{2}", vpu.Name, vpuFileReference.PreferredRelativePath, vpuFileReference.Reference.Name);
            }

            // The hash is computed from the file on disk before the part check, so a checksum is
            // set whether or not a new part gets written.
            string hash = HashingHelper.CreateHashForFileReference(vpuFileReference.Reference.FullName);
            // The algorithm name is recorded next to the value. ReadFileReference checks the
            // extracted file against this value.
            xVpuFileReference.Checksum = new TypeChecksum { Value = hash, AlgorithmName = TypeChecksumAlgorithm.SHA512 };

            var partUri = new Uri(partDescriptor, UriKind.Relative);
            // When a part already exists at this URI, it is left as it is. References that resolve
            // to the same URI therefore share the content written by the first one.
            if (!this.owner.OsaPackage.PartExists(partUri))
            {
                var partStream = this.owner.OsaPackage.CreatePart(
                    partUri,
                    contentMimeType,
                    OsaFileToObjectConverter.CompressionOption);

                if (partStream == null)
                {
                    throw new PersistenceManagerException("Could not create zip package part");
                }
                else
                {
                    // The source file is opened for reading only and shared with other readers,
                    // using a 4096-byte buffer.
                    using (var sourceStream = new FileStream(vpuFileReference.Reference.FullName, FileMode.Open, FileSystemRights.ReadData, FileShare.Read, 4096, FileOptions.None))
                    {
                        sourceStream.CopyTo(partStream.GetStream());
                    }
                }
            }
        }

        /// <summary>
        /// Copies the target software settings from XML into the object. The XCP service settings
        /// are read only when XCP is enabled. Otherwise the object's XCP services keep their
        /// current values.
        /// </summary>
        private void ReadTargetSoftware(TypeTargetSoftware xts, ITargetSoftware ts)
        {
            ITargetSoftwareConfiguration tsc = ts.Configuration;
            TypeTargetSoftwareConfiguration xtsc = xts.Configuration;

            tsc.HasOperatingSystem = xtsc.OperatingSystemEnabled;
            tsc.HasDataAccessPoints = xtsc.DataAccessPointsEnabled;
            tsc.HasSimulatorAbstraction = xtsc.SimulatorAbstractionEnabled;
            tsc.HasXcp = xtsc.XcpEnabled;
            tsc.SmartFeatureManagerConfiguration.HasDsDaq = xtsc.SmartFeatureManagerConfiguration.DsDaqEnabled;
            tsc.SmartFeatureManagerConfiguration.HasMotionService = xtsc.SmartFeatureManagerConfiguration.MotionServiceEnabled;
            tsc.SmartFeatureManagerConfiguration.HasRealTimeTesting = xtsc.SmartFeatureManagerConfiguration.RealTimeTestingEnabled;
            tsc.HasMessageService = xtsc.MessageServiceEnabled;
            tsc.HasDebugService = xtsc.DebugServiceEnabled;

            if (tsc.HasXcp)
            {
                ts.ExternalXcpService.TcpPacketSize = xts.ExternalXcpService.TcpPacketSize;
                // The port is cast to ushort. In an unchecked context a value such as 70000 wraps
                // to 4464.
                ts.ExternalXcpService.TcpPort = (ushort)xts.ExternalXcpService.TcpPort;

                ts.InternalXcpService.TcpPacketSize = xts.InternalXcpService.TcpPacketSize;
                ts.InternalXcpService.TcpPort = (ushort)xts.InternalXcpService.TcpPort;
            }

            ts.OperatingSystemCycleTime = xts.OperatingSystemCycleTime;
            // Each stored raster is appended as a new raster on ts. Rasters already on ts are
            // kept.
            foreach (var xosDaqRaster in xts.OperatingSystemDaqRasters.OperatingSystemDaqRasters)
            {
                IOperatingSystemDaqRaster raster = ts.AddNewOperatingSystemDaqRaster();
                raster.RasterIndex = xosDaqRaster.RasterIndex;
                raster.Rate = xosDaqRaster.Rate;
                raster.Name = xosDaqRaster.Name;
            }
        }

        /// <summary>
        /// Builds a new target software element from the object. The XCP service elements are
        /// created only when XCP is enabled, so a document written with XCP off has none, matching
        /// ReadTargetSoftware, which reads them only when the flag is set.
        /// </summary>
        private void WriteTargetSoftware(TypeVpu xVpu, ITargetSoftware ts)
        {
            ITargetSoftwareConfiguration tsc = ts.Configuration;
            TypeTargetSoftware xts = new TypeTargetSoftware(xVpu);
            xVpu.TargetSoftware = xts;

            xts.Configuration = new TypeTargetSoftwareConfiguration(xts);
            TypeTargetSoftwareConfiguration xtsc = xts.Configuration;

            xtsc.DebugServiceEnabled = tsc.HasDebugService;
            xtsc.MessageServiceEnabled = tsc.HasMessageService;
            xtsc.DataAccessPointsEnabled = tsc.HasDataAccessPoints;
            xtsc.SimulatorAbstractionEnabled = tsc.HasSimulatorAbstraction;
            xtsc.OperatingSystemEnabled = tsc.HasOperatingSystem;
            xtsc.XcpEnabled = tsc.HasXcp;
            xtsc.SmartFeatureManagerConfiguration = new TypeSmartFeatureManagerConfiguration(xtsc);
            xtsc.SmartFeatureManagerConfiguration.DsDaqEnabled = tsc.SmartFeatureManagerConfiguration.HasDsDaq;
            xtsc.SmartFeatureManagerConfiguration.MotionServiceEnabled = tsc.SmartFeatureManagerConfiguration.HasMotionService;
            xtsc.SmartFeatureManagerConfiguration.RealTimeTestingEnabled = tsc.SmartFeatureManagerConfiguration.HasRealTimeTesting;

            if (tsc.HasXcp)
            {
                xts.ExternalXcpService = new TypeXcpServiceInstance(xts);
                xts.ExternalXcpService.TcpPacketSize = ts.ExternalXcpService.TcpPacketSize;
                xts.ExternalXcpService.TcpPort = ts.ExternalXcpService.TcpPort;

                xts.InternalXcpService = new TypeXcpServiceInstance(xts);
                xts.InternalXcpService.TcpPacketSize = ts.InternalXcpService.TcpPacketSize;
                xts.InternalXcpService.TcpPort = ts.InternalXcpService.TcpPort;
            }

            xts.OperatingSystemCycleTime = ts.OperatingSystemCycleTime;

            // The rasters element is always created, so it is present even when there are no
            // rasters.
            var xDaqRasters = new TypeOperatingSystemDaqRasters(xts);

            xts.OperatingSystemDaqRasters = xDaqRasters;

            foreach (var osDaqRaster in ts.OperatingSystemDaqRasters)
            {
                TypeOperatingSystemDaqRaster xdaqRaster = xts.OperatingSystemDaqRasters.OperatingSystemDaqRasters.AddNew();
                xdaqRaster.RasterIndex = osDaqRaster.RasterIndex;
                xdaqRaster.Rate = osDaqRaster.Rate;
                xdaqRaster.Name = osDaqRaster.Name;
            }
        }

        /// <summary>
        /// Adds every stored scalar port, then every vectorial port. Each port gets a fresh Guid,
        /// so port ids differ after every load. Direction and transmission function values outside
        /// the listed cases leave the port's defaults in place.
        /// </summary>
        private void ReadVpuPorts(TypeVpu xVpu, IVpu vpu)
        {
            foreach (var xScalarVpuPort in xVpu.VpuPorts.ScalarVpuPorts)
            {
                // No errors can occur, since scalar ports are always valid...
                IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());
                switch (xScalarVpuPort.Direction)
                {
                    case TypeVpuPortDirection.In:
                        port.Direction = VpuPortDirection.In;
                        break;
                    case TypeVpuPortDirection.Out:
                        port.Direction = VpuPortDirection.Out;
                        break;
                    case TypeVpuPortDirection.InOut:
                        port.Direction = VpuPortDirection.InOut;
                        break;
                }

                port.AccessIndex = xScalarVpuPort.AccessIndex;
                port.Name = xScalarVpuPort.Name;
                switch (xScalarVpuPort.TransmissionFunction)
                {
                    case TypeVpuPortTransmissionFunction.IO:
                        port.TransmissionFunction = VpuPortTransmissionFunction.IO;
                        break;
                    case TypeVpuPortTransmissionFunction.Raw:
                        port.TransmissionFunction = VpuPortTransmissionFunction.Raw;
                        break;
                    case TypeVpuPortTransmissionFunction.Testing:
                        port.TransmissionFunction = VpuPortTransmissionFunction.Testing;
                        break;
                }

                port.Element.InitialValue = xScalarVpuPort.InitialValue;
                // Missing text fields become empty strings. WriteVpuPorts omits empty strings, so
                // a round trip turns empty into absent and back into empty.
                port.Unit = xScalarVpuPort.Unit ?? string.Empty;
                port.Description = xScalarVpuPort.Description ?? string.Empty;
                port.Origin = xScalarVpuPort.Origin ?? string.Empty;
            }

            foreach (var xVectorialVpuPort in xVpu.VpuPorts.VectorialVpuPorts)
            {
                // No errors can occur, since vectorial ports are always valid...
                IVectorialVpuPort port = vpu.AddNewVectorialVpuPort(Guid.NewGuid());
                switch (xVectorialVpuPort.Direction)
                {
                    case TypeVpuPortDirection.In:
                        port.Direction = VpuPortDirection.In;
                        break;
                    case TypeVpuPortDirection.Out:
                        port.Direction = VpuPortDirection.Out;
                        break;
                    case TypeVpuPortDirection.InOut:
                        port.Direction = VpuPortDirection.InOut;
                        break;
                }

                port.AccessIndex = xVectorialVpuPort.AccessIndex;
                port.Name = xVectorialVpuPort.Name;
                switch (xVectorialVpuPort.TransmissionFunction)
                {
                    case TypeVpuPortTransmissionFunction.IO:
                        port.TransmissionFunction = VpuPortTransmissionFunction.IO;
                        break;
                    case TypeVpuPortTransmissionFunction.Raw:
                        port.TransmissionFunction = VpuPortTransmissionFunction.Raw;
                        break;
                    case TypeVpuPortTransmissionFunction.Testing:
                        port.TransmissionFunction = VpuPortTransmissionFunction.Testing;
                        break;
                }

                // ArraySize is taken from the number of stored initial values, not from a stored
                // size, before Elements is indexed. Example: three stored values give ArraySize 3
                // and fill Elements[0] to Elements[2] in document order.
                port.ArraySize = (uint)xVectorialVpuPort.InitialValues.InitialValues.Count;
                uint i = 0;
                foreach (var initialValue in xVectorialVpuPort.InitialValues.InitialValues)
                {
                    double converted = (double)initialValue;
                    port.Elements[i].InitialValue = converted;
                    i++;
                }

                port.Unit = xVectorialVpuPort.Unit ?? string.Empty;
                port.Description = xVectorialVpuPort.Description ?? string.Empty;
                port.Origin = xVectorialVpuPort.Origin ?? string.Empty;
            }
        }

        /// <summary>
        /// Writes a new ports element and sorts each port by its runtime type. Ports that are
        /// neither scalar nor vectorial are skipped. Direction and transmission function are set
        /// through separate if statements, so a value matching none of them leaves the element's
        /// default.
        /// </summary>
        private void WriteVpuPorts(TypeVpu xVpu, IVpu vpu)
        {
            var xvpuPorts = new TypeVpuPorts(xVpu);
            xVpu.VpuPorts = xvpuPorts;

            foreach (IVpuPortBase port in vpu.VpuPorts)
            {
                if (port is IScalarVpuPort)
                {
                    TypeScalarVpuPort xScalarVpuPort = xvpuPorts.ScalarVpuPorts.AddNew();
                    if (port.Direction == VpuPortDirection.In)
                    {
                        xScalarVpuPort.Direction = TypeVpuPortDirection.In;
                    }

                    if (port.Direction == VpuPortDirection.Out)
                    {
                        xScalarVpuPort.Direction = TypeVpuPortDirection.Out;
                    }

                    if (port.Direction == VpuPortDirection.InOut)
                    {
                        xScalarVpuPort.Direction = TypeVpuPortDirection.InOut;
                    }

                    xScalarVpuPort.AccessIndex = port.AccessIndex;
                    xScalarVpuPort.Name = port.Name;
                    if (port.TransmissionFunction == VpuPortTransmissionFunction.Raw)
                    {
                        xScalarVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.Raw;
                    }

                    if (port.TransmissionFunction == VpuPortTransmissionFunction.IO)
                    {
                        xScalarVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.IO;
                    }

                    if (port.TransmissionFunction == VpuPortTransmissionFunction.Testing)
                    {
                        xScalarVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.Testing;
                    }

                    var vpuPort = port as IScalarVpuPort;
                    xScalarVpuPort.InitialValue = vpuPort.Element.InitialValue;
                    // Empty or null strings are not written, so the element stays absent in the
                    // XML.
                    if (!string.IsNullOrEmpty(port.Unit))
                    {
                        xScalarVpuPort.Unit = port.Unit;
                    }

                    if (!string.IsNullOrEmpty(port.Description))
                    {
                        xScalarVpuPort.Description = port.Description;
                    }

                    if (!string.IsNullOrEmpty(port.Origin))
                    {
                        xScalarVpuPort.Origin = port.Origin;
                    }
                }
                else if (port is IVectorialVpuPort)
                {
                    TypeVectorialVpuPort xVectorialVpuPort = xvpuPorts.VectorialVpuPorts.AddNew();
                    if (port.Direction == VpuPortDirection.In)
                    {
                        xVectorialVpuPort.Direction = TypeVpuPortDirection.In;
                    }

                    if (port.Direction == VpuPortDirection.Out)
                    {
                        xVectorialVpuPort.Direction = TypeVpuPortDirection.Out;
                    }

                    if (port.Direction == VpuPortDirection.InOut)
                    {
                        xVectorialVpuPort.Direction = TypeVpuPortDirection.InOut;
                    }

                    xVectorialVpuPort.AccessIndex = port.AccessIndex;
                    xVectorialVpuPort.Name = port.Name;
                    if (port.TransmissionFunction == VpuPortTransmissionFunction.Raw)
                    {
                        xVectorialVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.Raw;
                    }

                    if (port.TransmissionFunction == VpuPortTransmissionFunction.IO)
                    {
                        xVectorialVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.IO;
                    }

                    if (port.TransmissionFunction == VpuPortTransmissionFunction.Testing)
                    {
                        xVectorialVpuPort.TransmissionFunction = TypeVpuPortTransmissionFunction.Testing;
                    }

                    var vpuPort = port as IVectorialVpuPort;
                    // ArraySize is written from the property, while the values come from Elements.
                    // On read only the number of values counts.
                    xVectorialVpuPort.ArraySize = vpuPort.ArraySize;
                    var xInitialValues = new TypeInitialValues(xVectorialVpuPort);
                    xVectorialVpuPort.InitialValues = xInitialValues;
                    foreach (var element in vpuPort.Elements)
                    {
                        xInitialValues.InitialValues.Add(element.InitialValue);
                    }

                    if (!string.IsNullOrEmpty(port.Unit))
                    {
                        xVectorialVpuPort.Unit = port.Unit;
                    }

                    if (!string.IsNullOrEmpty(port.Description))
                    {
                        xVectorialVpuPort.Description = port.Description;
                    }

                    if (!string.IsNullOrEmpty(port.Origin))
                    {
                        xVectorialVpuPort.Origin = port.Origin;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the simulation module. The TSM identifier is copied verbatim. The serial baud rate
        /// is read only in PIL mode and is stored in the target software configuration rather than
        /// on the module. A mode or rate outside the listed cases leaves the current value.
        /// </summary>
        private void ReadTargetSimulationModule(TypeTargetSimulationModule xmlTargetSimulationModule, IVpu vpu)
        {
            vpu.TargetSimulationModule.TsmIdentifier = xmlTargetSimulationModule.TsmIdentifier;
            switch (xmlTargetSimulationModule.VpuMode)
            {
                case TypeVpuMode.PIL:
                    vpu.TargetSimulationModule.VpuMode = VpuMode.PIL;
                    break;
                case TypeVpuMode.SIL:
                    vpu.TargetSimulationModule.VpuMode = VpuMode.SIL;
                    break;
            }

            if (xmlTargetSimulationModule.VpuMode == TypeVpuMode.PIL)
            {
                switch (xmlTargetSimulationModule.SerialBaudRate)
                {
                    case TypeSerialBaudRate.b115200:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.b115200;
                        break;
                    case TypeSerialBaudRate.b19200:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.b19200;
                        break;
                    case TypeSerialBaudRate.b38400:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.b38400;
                        break;
                    case TypeSerialBaudRate.b57600:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.b57600;
                        break;
                    case TypeSerialBaudRate.b9600:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.b9600;
                        break;
                    case TypeSerialBaudRate.Unknown:
                        vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate = Libraries.VeosObjectModel.Enums.SerialBaudRate.Unknown;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a new simulation module element. The identifier joins target board and compiler
        /// with a backslash, so board "B1" and compiler "C2" give "B1\C2". In PIL mode the baud
        /// rate is taken from vpu.PreBuildSerialCommunicationBaudRate, while
        /// ReadTargetSimulationModule stores it into the target software configuration.
        /// </summary>
        private void WriteTargetSimulationModule(TypeVpu xmlVpu, IVpu vpu)
        {
            var xmlTargetSimulationModule = new TypeTargetSimulationModule(xmlVpu);
            xmlVpu.TargetSimulationModule = xmlTargetSimulationModule;

            var tsmConfiguration = vpu.TargetSimulationModule.GetTsmConfiguration();
            xmlTargetSimulationModule.TsmIdentifier = tsmConfiguration.TargetBoard + @"\" + tsmConfiguration.Compiler;
            if (vpu.TargetSimulationModule.VpuMode == VpuMode.PIL)
            {
                xmlTargetSimulationModule.VpuMode = TypeVpuMode.PIL;
            }
            else if (vpu.TargetSimulationModule.VpuMode == VpuMode.SIL)
            {
                xmlTargetSimulationModule.VpuMode = TypeVpuMode.SIL;
            }

            if (vpu.TargetSimulationModule.VpuMode == VpuMode.PIL)
            {
                switch (vpu.PreBuildSerialCommunicationBaudRate)
                {
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.b115200:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.b115200;
                        break;
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.b19200:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.b19200;
                        break;
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.b38400:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.b38400;
                        break;
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.b57600:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.b57600;
                        break;
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.b9600:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.b9600;
                        break;
                    case Libraries.VeosObjectModel.Enums.SerialBaudRate.Unknown:
                        xmlTargetSimulationModule.SerialBaudRate = TypeSerialBaudRate.Unknown;
                        break;
                }
            }
        }

        /// <summary>
        /// Creates one controller per stored entry and links it to its bus and messages. The
        /// controller type defaults to CAN when the stored value matches no case. Receive and
        /// transmit messages are looked up across all buses of the owner, and references that
        /// resolve to nothing are skipped. Transmit references in the older form have no PDU
        /// identifier and take it from PduIdLookupTable, or 0 when the table has no entry.
        /// </summary>
        private void ReadBusController(TypeVpu xVpu, IVpu vpu)
        {
            var needsConversion = false;
            foreach (TypeBusController xBusController in xVpu.BusControllers.BusControllers)
            {
                var busType = BusProtocolType.Can;
                switch (xBusController.ControllerType)
                {
                    case TypeBusTypeEnum.FlexRay:
                        busType = BusProtocolType.FlexRay;
                        break;
                    case TypeBusTypeEnum.CAN:
                        busType = BusProtocolType.Can;
                        break;
                    case TypeBusTypeEnum.Lin:
                        busType = BusProtocolType.Lin;
                        break;
                }

                // Guid.Parse throws a FormatException when the stored guid is malformed.
                var busController = vpu.AddNewBusController(Guid.Parse(xBusController.guid), busType);

                // There must be a busref, otherwise the schema validation would have failed.
                if (!string.IsNullOrEmpty(xBusController.BusRef.guid))
                {
                    // GetBus throws when the owner has no bus with this guid, which ends the whole
                    // load.
                    var bus = this.GetBus(xBusController.BusRef.guid, vpu);

                    busController.ConnectToBus(bus);
                }

                busController.ControllerId = xBusController.Id;
                busController.Name = xBusController.Name;
                foreach (TypeBusMessageRef rxMessageRef in xBusController.RxMessages.BusMessageRefs)
                {
                    IBusMessage rxMessage = this.GetBusMessage(rxMessageRef.guid, vpu);
                    if (rxMessage != null)
                    {
                        busController.AddRxMessageReference(rxMessage);
                    }
                }

                foreach (TypeTxBusMessageRef txMessageRef in xBusController.TxMessages.TxBusMessageRefs)
                {
                    IBusMessage txMessage = this.GetBusMessage(txMessageRef.guid, vpu);
                    if (txMessage != null)
                    {
                        busController.AddTxMessageReference(txMessage, txMessageRef.pduIdentifier);
                    }
                }

                // Older-form transmit references carry no PDU identifier. Example: a message whose
                // id maps to 5 in the table is added with PDU identifier 5 and sets
                // needsConversion. An unmapped message is added with 0 and does not set it.
                foreach (TypeBusMessageRef txMessageRefOld in xBusController.TxMessages.BusMessageRefs)
                {
                    IBusMessage txMessage = this.GetBusMessage(txMessageRefOld.guid, vpu);
                    if (txMessage != null)
                    {
                        uint pduId = 0u;
                        if (this.PduIdLookupTable.ContainsKey(txMessage.Id))
                        {
                            pduId = this.PduIdLookupTable[txMessage.Id];
                            needsConversion = true;
                        }

                        busController.AddTxMessageReference(txMessage, pduId);
                    }
                }

                // IsExtended and the operation mode apply only to CAN controllers. A mode outside
                // Basic and Full leaves the controller's current mode.
                if (busController is ICanBusController)
                {
                    var canController = (ICanBusController)busController;
                    canController.IsExtended = xBusController.IsCanExtended;

                    switch (xBusController.CanOperationMode)
                    {
                        case TypeCanOperationMode.Basic:
                            canController.OperationMode = Libraries.VeosObjectModel.Enums.CanBusOperationMode.Basic;
                            break;
                        case TypeCanOperationMode.Full:
                            canController.OperationMode = Libraries.VeosObjectModel.Enums.CanBusOperationMode.Full;
                            break;
                    }
                }
            }

            // Set only when at least one older-form reference found its PDU identifier in the
            // lookup table. In that case the VPU is flagged for every controller at once, after
            // the loop.
            if (needsConversion)
            {
                OffSimMessageForwarder.Submit(new PossiblePduIdentifierConflictMessage(vpu.Name, vpu.Id));
                // This denial reason is the text by which the object marks the VPU as not
                // simulatable until the identifiers are checked.
                vpu.VpuSimulationDenialReason = "Possible PDU ID conflict.";
            }
        }

        /// <summary>
        /// Writes a new controllers element. Transmit references are always written in the newer
        /// form with their PDU identifier, so a document saved here no longer needs
        /// PduIdLookupTable on the next load. The bus reference element is always present, and its
        /// guid is set only for a connected controller. ReadBusController skips the bus lookup when
        /// that guid is empty.
        /// </summary>
        private void WriteBusController(TypeVpu xVpu, IVpu vpu)
        {
            var xBusControllers = new TypeBusControllers(xVpu);

            xVpu.BusControllers = xBusControllers;

            foreach (var busController in vpu.BusControllers)
            {
                var toCreate = xBusControllers.BusControllers.AddNew();
                toCreate.guid = busController.Id.ToString();
                toCreate.Name = busController.Name;
                toCreate.Id = busController.ControllerId;
                switch (busController.ControllerType)
                {
                    case BusProtocolType.Can:
                        toCreate.ControllerType = TypeBusTypeEnum.CAN;
                        break;
                    case BusProtocolType.Lin:
                        toCreate.ControllerType = TypeBusTypeEnum.Lin;
                        break;
                    case BusProtocolType.FlexRay:
                        toCreate.ControllerType = TypeBusTypeEnum.FlexRay;
                        break;
                }

                if (busController is ICanBusController)
                {
                    var canController = busController as ICanBusController;
                    toCreate.IsCanExtended = canController.IsExtended;

                    // A mode other than Basic or Full leaves the element's default operation mode.
                    if (canController.OperationMode == Libraries.VeosObjectModel.Enums.CanBusOperationMode.Basic)
                    {
                        toCreate.CanOperationMode = TypeCanOperationMode.Basic;
                    }
                    else if (canController.OperationMode == Libraries.VeosObjectModel.Enums.CanBusOperationMode.Full)
                    {
                        toCreate.CanOperationMode = TypeCanOperationMode.Full;
                    }
                }

                toCreate.BusRef = new TypeBusRef(toCreate);
                if (busController.ConnectedBus != null)
                {
                    toCreate.BusRef.guid = busController.ConnectedBus.Id.ToString();
                }

                var rxMessages = new TypeBusMessageRefs();
                toCreate.RxMessages = rxMessages;
                foreach (var rxmessage in busController.RxMessages)
                {
                    var toCreateRef = toCreate.RxMessages.BusMessageRefs.AddNew();
                    toCreateRef.guid = rxmessage.Id.ToString();
                }

                // Only the newer transmit reference list is filled, and the older form stays
                // empty.
                toCreate.TxMessages = new TypeBusController_TxMessages();
                foreach (var txMessage in busController.TxMessages)
                {
                    var toCreateRef = new TypeTxBusMessageRef { guid = txMessage.BusMessageToTransmit.Id.ToString(), pduIdentifier = txMessage.PduIdentifier };
                    toCreate.TxMessages.TxBusMessageRefs.Add(toCreateRef);
                }
            }
        }

        /// <summary>
        /// Copies author, description and generation date, returning silently if either side is
        /// null. The name is read separately by ReadVpu.
        /// </summary>
        private void ReadMetaData(TypeMetaData xMetaData, IMetaDataInfo metaData)
        {
            if ((xMetaData == null) || (metaData == null))
            {
                return;
            }

            metaData.Author = xMetaData.Author;
            metaData.Description = xMetaData.Description;
            metaData.GenerationDate = xMetaData.GenerationDate;
        }

        /// <summary>
        /// Replaces the metadata element. The VPU name is stored here too, which is where ReadVpu
        /// reads it back from.
        /// </summary>
        private void WriteMetaData(TypeVpu xVpu, IVpu vpu)
        {
            IMetaDataInfo metaData = vpu.MetaData;
            xVpu.MetaData = new TypeMetaData(xVpu);
            TypeMetaData toWrite = xVpu.MetaData;
            toWrite.Name = vpu.Name;
            toWrite.Author = metaData.Author;
            toWrite.Description = metaData.Description;
            toWrite.GenerationDate = metaData.GenerationDate;
        }

        /// <summary>
        /// Looks up a bus only among the buses of the VPU's owner. A guid that is not found raises
        /// a PersistenceManagerException naming the guid, and a malformed string makes Guid.Parse
        /// throw a FormatException instead.
        /// </summary>
        private IBus GetBus(string stringGuid, IVpu vpu)
        {
            var guid = Guid.Parse(stringGuid);

            if (vpu.Owner.Buses.Contains(guid))
            {
                return vpu.Owner.Buses[guid];
            }
            else
            {
                throw new PersistenceManagerException(
                    string.Format(
                        PersistenceManagerResources.CouldNotFindBusGuidText,
                        guid));
            }
        }

        /// <summary>
        /// Searches every message of every bus of the owner and returns the first whose id matches,
        /// or null when none matches. Callers treat null as a reference to skip.
        /// </summary>
        private IBusMessage GetBusMessage(string stringGuid, IVpu vpu)
        {
            var bus = vpu.Owner;
            var checkedguid = Guid.Parse(stringGuid);
            IBusMessage toReturn = (from b in bus.Buses
                                    from message in b.BusMessages
                                    where message.Id == checkedguid
                                    select message).FirstOrDefault();
            return toReturn;
        }
    }
}
