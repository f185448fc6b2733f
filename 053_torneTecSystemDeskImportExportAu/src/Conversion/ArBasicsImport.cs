using System;
using System.Globalization;
using System.IO;
using System.Xml;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Limit = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Importer of the generated parser (AUTOSAR 2.0 to 3.1): keeps the 2.x importer's static
    /// reading helpers and adds the parsers, the context and the reading, converting and reporting
    /// helpers the generated code calls on its owner.
    /// </summary>
    public class ArBasicsImport : Internal.ArBasicsImport
    {
        /// <summary>Variable group given to calibration data that names none.</summary>
        internal const string Defaulta2lGroup = "Default";

        /// <summary>
        /// Identifiable children of an element; the admin data stays an XML element so that
        /// extensions can be taken out of it before the rest is stored as unsupported data.
        /// </summary>
        internal new class IdentifiableData
        {
            internal Guid id;
            /// <summary>The UUID attribute as written.</summary>
            internal string uuid;
            internal string name;
            internal string desc;
            internal string author;
            internal string category;
            internal XmlElement adminData;
            internal string longName;

            /// <summary>The same data in the form the 2.x helpers store.</summary>
            internal Internal.ArBasicsImport.IdentifiableData ToBasics()
            {
                var data = new Internal.ArBasicsImport.IdentifiableData();
                data.id = this.id;
                data.name = this.name;
                data.desc = this.desc;
                data.author = this.author;
                data.category = this.category;
                data.longName = this.longName;
                if (this.adminData != null && this.adminData.HasChildNodes)
                {
                    data.adminData = StripNs(this.adminData.OuterXml, this.adminData.NamespaceURI);
                }
                return data;
            }
        }

        private readonly ArConversionContext context;
        private Parser mainParser;
        private readonly DataTypeParser dataTypeParser;
        private readonly ImplementationParser implementationParser;
        private readonly InternalParser internalBehaviorParser;
        private readonly EcuConfigurationParser ecuConfigurationParser;
        private readonly InterfaceParser interfaceParser;
        private readonly SystemSpecialCaseParser systemParser;
        private readonly ComponentParser componentParser;
        private readonly CommunicationParser communicationParser;
        private XmlReader currentReader;

        internal ArBasicsImport(AutosarImportPlugin parent)
            : base(parent)
        {
            this.context = new ArConversionContext(this);
            this.mainParser = new Parser(this);
            this.dataTypeParser = new DataTypeParser(this.context, this);
            this.implementationParser = new ImplementationParser(this.context, this);
            this.internalBehaviorParser = new InternalParser(this.context, this);
            this.ecuConfigurationParser = new EcuConfigurationParser(this.context, this);
            this.interfaceParser = new InterfaceParser(this.context, this);
            this.systemParser = new SystemSpecialCaseParser(this.context, this);
            this.componentParser = new ComponentParser(this.context, this);
            this.communicationParser = new CommunicationParser(this.context, this);
        }

        #region parsers and context

        /// <summary>The context of the generated parser (its own contexts, search and results).</summary>
        internal new ArConversionContext ConversionContext
        {
            get { return this.context; }
        }

        internal Parser MainParser
        {
            get { return this.mainParser; }
        }

        internal DataTypeParser DataTypeParser
        {
            get { return this.dataTypeParser; }
        }

        internal ImplementationParser ImplementationParser
        {
            get { return this.implementationParser; }
        }

        internal InternalParser InternalBehaviorParser
        {
            get { return this.internalBehaviorParser; }
        }

        internal EcuConfigurationParser EcuConfigurationParser
        {
            get { return this.ecuConfigurationParser; }
        }

        internal InterfaceParser InterfaceParser
        {
            get { return this.interfaceParser; }
        }

        internal SystemSpecialCaseParser SystemParser
        {
            get { return this.systemParser; }
        }

        internal ComponentParser ComponentParser
        {
            get { return this.componentParser; }
        }

        internal CommunicationParser CommunicationParser
        {
            get { return this.communicationParser; }
        }

        /// <summary>A new main parser, so no delayed reference of the last import is linked again.</summary>
        internal void ClearMainParser()
        {
            this.mainParser = new Parser(this);
        }

        #endregion

        #region import

        /// <summary>
        /// Parses every file with the generated parser, then links the delayed references once all
        /// files are read, so a path may point into a later file.
        /// </summary>
        public override IntermediateResults Import(string[] importFiles)
        {
            if (importFiles == null || importFiles.Length == 0 || importFiles[0] == null)
            {
                throw new ArgumentException("Import called argument ImportFiles that is null or empty.");
            }

            this.context.Results = this.Parent.ThisIntermediateResults;

            foreach (string importFile in importFiles)
            {
                this.context.CurrentFileName = Path.GetFileName(importFile);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;
                settings.IgnoreWhitespace = true;
                settings.DtdProcessing = this.Parent.ArFileSelector != null && this.Parent.ArFileSelector.IgnoreDTD
                    ? DtdProcessing.Ignore : DtdProcessing.Prohibit;
                XmlReader reader = XmlReader.Create(importFile, settings);
                this.currentReader = reader;
                try
                {
                    reader.MoveToContent();
                    this.RecognizeVersion(reader);
                    this.mainParser.ParseAutosar(reader, this.context.ArResults.RootNode);
                }
                catch (Exception e)
                {
                    // As in the 2.x import: a failing file discards every result gathered so far.
                    this.context.Results.Clear();
                    this.ReportException(e, "??", "??");
                    return null;
                }
                finally
                {
                    reader.Close();
                    this.currentReader = null;
                    namespaceMgr = null;
                }
            }

            this.context.LinkSimpleReferences();
            return this.context.Results;
        }

        /// <summary>
        /// Takes the AUTOSAR version from the namespace of the root element and maps the "AR"
        /// prefix to it for the admin data paths.
        /// </summary>
        private void RecognizeVersion(XmlReader reader)
        {
            namespaceMgr = new XmlNamespaceManager(reader.NameTable);
            string ns = reader.NamespaceURI;
            namespaceMgr.AddNamespace("AR", ns);
            this.context.RecognizedVersion = VersionOfNamespace(ns);
        }

        /// <summary>
        /// "http://autosar.org/3.1.2" gives 3.1, "http://autosar.org/3.0.2" 3.0, the 2.1.x
        /// namespaces 2.1 and anything else (the 2.0 namespace "http://autosar.org") 2.0.
        /// </summary>
        internal static AutosarVersion VersionOfNamespace(string ns)
        {
            string version = ExtractAutosarVersion(ns);
            if (version.StartsWith("3.1"))
            {
                return AutosarVersion.Autosar3_1;
            }
            if (version.StartsWith("3."))
            {
                return AutosarVersion.Autosar3_0;
            }
            if (version.StartsWith("2.1"))
            {
                return AutosarVersion.Autosar2_1;
            }
            return AutosarVersion.Autosar2_0;
        }

        /// <summary>The version part of an AUTOSAR namespace: "http://autosar.org/3.1.2" gives "3.1.2".</summary>
        internal static string ExtractAutosarVersion(string ns)
        {
            const string prefix = "http://autosar.org/";
            if (ns == null || !ns.StartsWith(prefix))
            {
                return string.Empty;
            }
            return ns.Substring(prefix.Length);
        }

        /// <summary>
        /// Reads one AR-PACKAGE: its identifiable children, then its elements and sub-packages
        /// under the package node.
        /// </summary>
        internal void ProcessPackage(XmlReader reader, PackageNode parentNode)
        {
            IdentifiableData data = null;
            try
            {
                if (this.PassIdentifiableElement(reader, "AR-PACKAGE", out data))
                {
                    this.Parent.DoProgressImport();
                    PackageNode node = this.context.CreatePackage(data, parentNode);
                    if (node == null)
                    {
                        PassEndElement(reader, "AR-PACKAGE");
                        return;
                    }
                    this.mainParser.ParseArPackageelements(reader, node);
                    this.mainParser.ParseArPackagesubPackages(reader, node);
                    reader.ReadEndElement();
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    // Anything else in a package list is passed over.
                    reader.Skip();
                }
            }
            catch (Exception e)
            {
                this.HandleElementException(reader, e, data, "AR-PACKAGE", parentNode.FullPath);
            }
        }

        #endregion

        #region reading

        /// <summary>Enters the named element and reads its identifiable children.</summary>
        internal bool PassIdentifiableElement(XmlReader reader, string name, out IdentifiableData data)
        {
            data = null;
            if (!PassElement(reader, name))
            {
                return false;
            }
            if (reader.MoveToAttribute("UUID"))
            {
                data = new IdentifiableData { uuid = reader.Value };
                Guid.TryParse(reader.Value, out data.id);
                reader.MoveToElement();
            }
            data = this.ParseIdentifiable(reader, data ?? new IdentifiableData());
            return true;
        }

        private IdentifiableData ParseIdentifiable(XmlReader reader, IdentifiableData data)
        {
            bool retry = true;
            // The identifiable children may come in any order; a repeated one overwrites.
            while (retry && reader.NodeType == XmlNodeType.Element)
            {
                retry = true;
                switch (reader.LocalName)
                {
                    case "SHORT-NAME":
                        data.name = reader.ReadElementContentAsString();
                        break;
                    case "LONG-NAME":
                        data.longName = NormalizeNewline(StripNs(reader.ReadOuterXml(), reader));
                        break;
                    case "CATEGORY":
                        data.category = StripNs(reader.ReadOuterXml(), reader);
                        break;
                    case "ADMIN-DATA":
                        XmlDocument adminXml = new XmlDocument(reader.NameTable);
                        adminXml.LoadXml(reader.ReadOuterXml());
                        data.adminData = adminXml.DocumentElement;
                        break;
                    case "DESC":
                        XmlDocument descXml = new XmlDocument(reader.NameTable);
                        descXml.LoadXml(StripNs(reader.ReadOuterXml(), reader));
                        XmlNode language = descXml.DocumentElement.FirstChild;
                        data.desc = language != null ? language.InnerXml : string.Empty;
                        break;
                    default:
                        retry = false;
                        break;
                }
            }
            return data;
        }

        /// <summary>Parses an identifiable given as XML text (generic elements read as a whole).</summary>
        internal IdentifiableData ExtractIdentifiableFromString(string xml)
        {
            XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true };
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                reader.MoveToContent();
                IdentifiableData data = null;
                string name = reader.LocalName;
                this.PassIdentifiableElement(reader, name, out data);
                return data;
            }
        }

        /// <summary>Goes to the end tag of an element whose start was already read (the rest is dropped).</summary>
        internal void PassEndElement(XmlReader reader, IdentifiableData data, string name)
        {
            PassEndElement(reader, name);
        }

        /// <summary>Passes over an optional element the import does not read.</summary>
        internal void Skip(XmlReader reader, string name)
        {
            if (IsElement(reader, name))
            {
                reader.Skip();
            }
        }

        internal static string ReadElementContentAsString(XmlReader reader)
        {
            return reader.ReadElementContentAsString();
        }

        /// <summary>
        /// An integer that may be written in hex ("0x1F"); it is read as a long and its low 32 bits
        /// are returned, so masks up to 0xFFFFFFFF keep their bits.
        /// </summary>
        internal int ReadLong(XmlReader reader)
        {
            string text = reader.ReadElementContentAsString().Trim();
            long value = text.StartsWith("0x") || text.StartsWith("0X")
                ? long.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : long.Parse(text, CultureInfo.InvariantCulture);
            return unchecked((int)value);
        }

        /// <summary>An integer literal kept in its written form.</summary>
        internal string ReadIntLiteral(XmlReader reader)
        {
            return reader.ReadElementContentAsString().Trim();
        }

        /// <summary>An opaque literal (a hex string) kept as written.</summary>
        internal string ReadOpaqueLiteral(XmlReader reader, object valueElement)
        {
            return reader.ReadElementContentAsString().Trim();
        }

        internal double ConvertToDouble(string text)
        {
            return ParseReal(text);
        }

        internal float ConvertToFloat(string text)
        {
            return (float)ParseReal(text);
        }

        private static double ParseReal(string text)
        {
            text = text.Trim();
            switch (text)
            {
                case "INF":
                    return double.PositiveInfinity;
                case "-INF":
                    return double.NegativeInfinity;
                case "NaN":
                    return double.NaN;
            }
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A LOWER-LIMIT/UPPER-LIMIT: its value and whether it is included (INTERVAL-TYPE OPEN
        /// excludes it); INFINITE or an empty limit gives none.
        /// </summary>
        internal Limit? ImportLimit(XmlReader reader)
        {
            string intervalType = reader.GetAttribute("INTERVAL-TYPE");
            string text = reader.ReadElementContentAsString().Trim();
            if (intervalType == "INFINITE" || text.Length == 0)
            {
                return null;
            }
            return new Limit(ParseReal(text), intervalType != "OPEN");
        }

        /// <summary>A version "1.2.3" (missing parts count as 0).</summary>
        internal Version ReadVersion(string text)
        {
            string[] parts = text.Trim().Split('.');
            int major = parts.Length > 0 ? int.Parse(parts[0], CultureInfo.InvariantCulture) : 0;
            int minor = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0;
            int build = parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0;
            return new Version(major, minor, build);
        }

        /// <summary>The position of the reader now reading, as "file(line)".</summary>
        internal string GetCurrentFilePosition()
        {
            return this.currentReader != null ? GetFilePosition(this.currentReader) : this.context.CurrentFileName;
        }

        #endregion

        #region references

        /// <summary>A reference read from the current element, kept for linking.</summary>
        internal DelayedReference ReadReference(XmlReader reader, object entity, EntityNode node)
        {
            return this.ReadReference(reader, entity, node, reader.LocalName);
        }

        internal DelayedReference ReadReference(XmlReader reader, object entity, EntityNode node, string elementName)
        {
            DelayedReference result = new DelayedReference(reader);
            result.entity = entity;
            result.Node = node;
            this.ReadReference(reader, result, elementName);
            return result;
        }

        /// <summary>An instance reference read from the current element, kept for linking.</summary>
        internal DelayedContextReference ReadContextReference(XmlReader reader, object entity, EntityNode node)
        {
            return this.ReadContextReference(reader, entity, node, reader.LocalName);
        }

        /// <summary>
        /// An instance reference: its context references in order and the target as the last one
        /// (2.1 and later name each reference; 2.0 gives CONTEXT-REFS and then TARGET-REF).
        /// </summary>
        internal DelayedContextReference ReadContextReference(XmlReader reader, object entity, EntityNode node, string elementName)
        {
            DelayedContextReference result = new DelayedContextReference(reader);
            result.entity = entity;
            result.Node = node;
            if (PassElement(reader, elementName))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == "CONTEXT-REFS")
                    {
                        if (PassElement(reader, "CONTEXT-REFS"))
                        {
                            while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                            {
                                this.AddContextRef(reader, entity, node, result);
                            }
                            reader.ReadEndElement();
                        }
                    }
                    else
                    {
                        this.AddContextRef(reader, entity, node, result);
                    }
                }
                reader.ReadEndElement();
            }
            if (result.contextRefs.Count > 0)
            {
                result.typeRef = result.contextRefs[result.contextRefs.Count - 1];
                result.contextRefs.RemoveAt(result.contextRefs.Count - 1);
            }
            return result;
        }

        private void AddContextRef(XmlReader reader, object entity, EntityNode node, DelayedContextReference result)
        {
            DelayedReference reference = this.ReadReference(reader, entity, node, reader.LocalName);
            if (!reference.IsEmpty())
            {
                result.contextRefs.Add(reference);
            }
        }

        #endregion

        #region unsupported data and admin data

        /// <summary>Keeps an optional element the import does not read as unsupported data of the entity.</summary>
        internal static void StoreUnsupportedData(XmlReader reader, string name, Identifiable entity)
        {
            if (IsElement(reader, name))
            {
                StoreUnsupportedData(StripNs(reader.ReadOuterXml(), reader), entity);
            }
        }

        /// <summary>Keeps an optional element the import does not read as plain import data.</summary>
        internal static void StoreUnsupportedData(XmlReader reader, string name, IStorePlainImportData owner)
        {
            if (IsElement(reader, name))
            {
                StoreUnsupportedData(reader, owner);
            }
        }

        /// <summary>Keeps the current element as plain import data of an element that stores its import text.</summary>
        internal static void StoreUnsupportedData(XmlReader reader, IStorePlainImportData owner)
        {
            owner.PlainImportData += StripNs(reader.ReadOuterXml(), reader);
        }

        internal static string StripNs(string toHandle, string namespaceUri)
        {
            if (string.IsNullOrEmpty(namespaceUri))
            {
                return toHandle;
            }
            return toHandle.Replace(" xmlns=\"" + namespaceUri + "\"", "");
        }

        /// <summary>
        /// The text of the first admin data node the path selects; with drop the node is taken out
        /// of the admin data, so the next call gives the next one.
        /// </summary>
        internal static string ExtractAndDropContent(XmlElement adminData, string xpath, bool drop)
        {
            XmlNode node = adminData.SelectSingleNode(xpath, namespaceMgr);
            if (node == null)
            {
                return null;
            }
            if (drop)
            {
                node.ParentNode.RemoveChild(node);
            }
            return node.InnerText;
        }

        /// <summary>Takes every admin data node the path selects out of the admin data.</summary>
        internal static void Drop(XmlElement adminData, string xpath)
        {
            foreach (XmlNode node in adminData.SelectNodes(xpath, namespaceMgr))
            {
                node.ParentNode.RemoveChild(node);
            }
        }

        internal void ExtractNamedEntity(NamedEntity entity, IdentifiableData data)
        {
            this.ExtractNamedEntity(entity, data, false);
        }

        internal void ExtractNamedEntity(NamedEntity entity, IdentifiableData data, bool persisted)
        {
            this.ExtractNamedEntity(entity, data == null ? null : data.ToBasics(), persisted);
        }

        internal void ExtractIdentifiable(Identifiable entity, IdentifiableData data, bool persisted)
        {
            this.ExtractIdentifiable(entity, data.ToBasics(), persisted);
        }

        /// <summary>
        /// An identifiable without a name of its own (a file, a dependency): its identity as for
        /// every entity, its SHORT-NAME and DESC kept as unsupported data.
        /// </summary>
        internal void ExtractNamedEntity(Identifiable entity, IdentifiableData data)
        {
            if (data == null)
            {
                return;
            }
            Internal.ArBasicsImport.IdentifiableData basics = data.ToBasics();
            this.ExtractIdentifiable(entity, basics, false);
            StoreUnsupportedData("<SHORT-NAME>" + data.name + "</SHORT-NAME>", entity);
            if (!string.IsNullOrEmpty(data.desc))
            {
                StoreUnsupportedData("<DESC><L-2 L=\"FOR-ALL\">" + data.desc + "</L-2></DESC>", entity);
            }
        }

        // The import records below become entities only when they are linked; until then they keep
        // the identifiable data they were read with.

        internal void ExtractNamedEntity(Internal.ConstantValueContainer holder, IdentifiableData data)
        {
            holder.identifiableData = data;
        }

        internal void ExtractNamedEntity(Helpers.CalibrationParameterContainer holder, IdentifiableData data)
        {
            holder.IdentifiableData = data;
        }

        internal void ExtractNamedEntity(ComponentContext.AssemblyConnectorStruct holder, IdentifiableData data)
        {
            holder.identifiable = data;
        }

        internal void ExtractNamedEntity(ComponentContext.ServiceConnectorStruct holder, IdentifiableData data)
        {
            holder.identifiable = data;
        }

        internal void ExtractNamedEntity(ComponentContext.DelegationConnectorStruct holder, IdentifiableData data)
        {
            holder.identifiable = data;
        }

        internal void ExtractNamedEntity(ComponentContext.ComponentStruct holder, IdentifiableData data)
        {
            holder.identifiableData = data;
        }

        internal void ExtractNamedEntity(ComponentContext.ServiceComponentStruct holder, IdentifiableData data)
        {
            holder.identifiableData = data;
        }

        internal void ExtractNamedEntity(TopologyContext.CommunicationConnectorStruct holder, IdentifiableData data)
        {
            holder.identifiable = data;
        }

        internal void ExtractNamedEntity(SwcToEcuMapping holder, IdentifiableData data)
        {
            holder.identifiableData = data;
        }

        internal void ExtractNamedEntity(SwcToImplMapping holder, IdentifiableData data)
        {
            holder.identifiableData = data;
        }

        #endregion

        #region errors

        /// <summary>
        /// Reports an error in an element and passes to its end, so its siblings are still read.
        /// </summary>
        internal void HandleElementException(XmlReader reader, Exception e, IdentifiableData data, string elementName, string ownerPath)
        {
            this.ReportException(e, ownerPath, data != null && data.name != null ? data.name : elementName);
            PassEndElement(reader, elementName);
        }

        /// <summary>Reports an error met while linking a reference read at the given position.</summary>
        internal void ReportException(Exception e, string filePosition, string file, string arPath, string typeName, string name)
        {
            this.ReportException(e, arPath, name);
        }

        #endregion

        #region licence

        /// <summary>
        /// System, topology and communication elements need the complete licence; without it they
        /// are dropped with a message.
        /// </summary>
        internal bool ViolatesLicenseRestriction(XmlReader reader, Type type, string name)
        {
            bool systemElement = typeof(SystemNode).IsAssignableFrom(type)
                || typeof(FibexElementRefNode).IsAssignableFrom(type);
            if (systemElement && !CheckLicenseMayCreateSystemElements())
            {
                this.Parent.SubmitMessage(new UnsupportedElementDropped(name, GetFilePosition(reader)));
                return true;
            }
            return false;
        }

        /// <summary>True when a complete licence is available; any failure counts as none.</summary>
        internal static bool CheckLicenseMayCreateSystemElements()
        {
            try
            {
                LicenseObject license = LMCouple.CreateOrGetLicense(LicenseType.Complete, 1u, false);
                return license != null && license.CheckLicense(false);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region communication values

        internal ByteOrderEnum ConvertByteOrder(string text)
        {
            return text.Trim() == "MOST-SIGNIFICANT-BYTE-FIRST" ? ByteOrderEnum.BigEndian : ByteOrderEnum.LittleEndian;
        }

        internal CommunicationDirectionType ConvertCommunicationDirection(string text)
        {
            return text.Trim() == "OUT" ? CommunicationDirectionType.Out : CommunicationDirectionType.In;
        }

        /// <summary>COMMUNICATION-DIRECTION of a port: IN or OUT.</summary>
        internal void ConvertCommunicationDirection(XmlReader reader, Entities.Topology.CommConnectorPortValue port, EntityNode node)
        {
            if (IsElement(reader, "COMMUNICATION-DIRECTION"))
            {
                port.CommunicationDirection = this.ConvertCommunicationDirection(reader.ReadElementContentAsString());
            }
        }

        /// <summary>LIN-CHECKSUM of a LIN frame triggering: CLASSIC or ENHANCED.</summary>
        internal void ConvertLinChecksumType(XmlReader reader, LinFrameTriggeringValue triggering, EntityNode node)
        {
            if (IsElement(reader, "LIN-CHECKSUM"))
            {
                triggering.ChecksumType = reader.ReadElementContentAsString().Trim() == "ENHANCED"
                    ? LinChecksumType.Enhanced : LinChecksumType.Classic;
            }
        }

        /// <summary>CYCLE-REPETITION of a FlexRay cycle: 1, 2, 4 ... 64.</summary>
        internal void ConvertCycleRepetitionType(XmlReader reader, CommunicationCycleRepetition cycle, EntityNode node)
        {
            if (IsElement(reader, "CYCLE-REPETITION"))
            {
                string text = reader.ReadElementContentAsString().Trim();
                CycleRepetitionType repetition;
                if (Enum.TryParse("CycleRepetition" + text, out repetition))
                {
                    cycle.CycleRepetition = repetition;
                }
            }
        }

        /// <summary>CAN-ADDRESSING-MODE of a CAN frame triggering: STANDARD or EXTENDED.</summary>
        internal void ConvertCanAddressingMode(XmlReader reader, CanFrameTriggeringValue triggering, EntityNode node)
        {
            if (IsElement(reader, "CAN-ADDRESSING-MODE"))
            {
                triggering.CanAddressingMode = reader.ReadElementContentAsString().Trim() == "EXTENDED"
                    ? CanAdressingModeType.Extended : CanAdressingModeType.Standard;
            }
        }

        /// <summary>RUN-MODE of a LIN schedule table: RUN-CONTINUOUS or RUN-ONCE.</summary>
        internal void ConvertScheduleTableRunMode(XmlReader reader, LinScheduleTableValue table, EntityNode node)
        {
            if (IsElement(reader, "RUN-MODE"))
            {
                switch (reader.ReadElementContentAsString().Trim())
                {
                    case "RUN-CONTINUOUS":
                        table.RunMode = RunMode.RunContinuous;
                        break;
                    case "RUN-ONCE":
                        table.RunMode = RunMode.RunOnce;
                        break;
                    default:
                        table.RunMode = RunMode.None;
                        break;
                }
            }
        }

        /// <summary>WAKE-UP-CHANNEL of a FlexRay connector: CHANNEL-A or CHANNEL-B.</summary>
        internal void ConvertWakeUpChannel(XmlReader reader, TopologyContext.CommunicationConnectorStruct connector, EntityNode node)
        {
            if (IsElement(reader, "WAKE-UP-CHANNEL"))
            {
                connector.WakeUpChannel = reader.ReadElementContentAsString().Trim() == "CHANNEL-B"
                    ? Entities.Topology.FlexrayChannelName.ChannelB : Entities.Topology.FlexrayChannelName.ChannelA;
            }
        }

        /// <summary>
        /// The rest of a SUBSTITUTION-FRAME after its known children: kept on the frame as
        /// unsupported data.
        /// </summary>
        internal void ConvertSubstitutionFrame(XmlReader reader, Identifiable frame, EntityNode node)
        {
            while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
            {
                Internal.ArBasicsImport.StoreUnsupportedData(reader, frame);
            }
        }

        /// <summary>
        /// Whether a referenced element came from the files of this import (it has a result node)
        /// rather than from the project.
        /// </summary>
        internal static bool ReferenceNotFromProject(PackageEntityNode node, NamedEntity entity)
        {
            return node != null && entity != null;
        }

        /// <summary>
        /// The element that keeps the unsupported data of <paramref name="target"/>: the target
        /// itself or its nearest owner that stores plain import data.
        /// </summary>
        internal static IStorePlainImportData GetStorageOwner(BaseElement target)
        {
            BaseElement element = target;
            while (element != null && !(element is IStorePlainImportData))
            {
                element = element.Owner;
            }
            return element as IStorePlainImportData;
        }

        /// <summary>
        /// A data type part referring to the library data type, as the 2.x import types its
        /// variables: a new id, initialised and persistent, then the library reference set.
        /// </summary>
        internal static Entities.SoftwareSystems.Datatype.DataTypePart CreateDataTypePart(Entities.SoftwareSystems.Datatype.DataType type)
        {
            var part = new Entities.SoftwareSystems.Datatype.DataTypePart(default(Entities.EntityFoundation.ORInitialize));
            typeof(Identifiable).InvokeMember("id", System.Reflection.BindingFlags.SetField
                | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                part, new object[] { Guid.NewGuid() });
            part.InitializeByORMapper();
            part.MakePersistent();
            part.LibraryReference.Update(type);
            return part;
        }

        internal TransferPropertyType ConvertTransferProperty(string text)
        {
            switch (text.Trim())
            {
                case "TRIGGERED": return TransferPropertyType.Triggered;
                case "PENDING": return TransferPropertyType.Pending;
                case "TRIGGERED-ON-CHANGE": return TransferPropertyType.TriggeredOnChange;
                case "TRIGGERED-ON-CHANGE-WITHOUT-REPETITION": return TransferPropertyType.TriggeredOnChangeWithoutRepetition;
                case "TRIGGERED-WITHOUT-REPETITION": return TransferPropertyType.TriggeredWithoutRepetition;
                default: return TransferPropertyType.Undefined;
            }
        }

        #endregion
    }
}
