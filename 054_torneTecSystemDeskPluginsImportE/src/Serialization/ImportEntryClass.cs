/*
 * Imports a SystemDesk-format XML file into the plugin. Import opens the first given path with an
 * XmlReader that drops comments and whitespace, skips the XML declaration and checks the root
 * element's Version attribute. It then walks the root's child elements and hands each recognized
 * one to one of the serializers held on this class. Every serializer is built once in the
 * constructor with this instance passed in, so they share one conversion context and one parent
 * plugin. Each entity a serializer returns becomes the plugin's ImportedEntity and is added to the
 * context's results. Failures become messages submitted to the plugin, and several of them make
 * Import return null instead of the results.
 */
#region using

using System;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages;
using System.IO;

#endregion

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    /// <summary>
    /// Derives from ConverterBase, filling its conversionContext field with a ThisConversionContext
    /// and overriding its Import method; an instance keeps the reader and file name of the import
    /// in progress in fields, so one import must finish before the next starts on the same
    /// instance.
    /// </summary>
    class ImportEntryClass : ConverterBase
    {
        /// <summary>
        /// Running inside importplugin.
        /// </summary>
        private SystemDeskImportPlugin parent;

        /// <summary>
        /// Plugin.
        /// </summary>
        public SystemDeskImportPlugin Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// Casts the base class's conversionContext; the constructor stores a ThisConversionContext
        /// there, and the as-cast would yield null if something of another type were stored later.
        /// </summary>
        internal ThisConversionContext Context
        {
            get { return this.conversionContext as ThisConversionContext; }
        }


        /// <summary>
        /// Like the serializer properties that follow, returns the instance created in the
        /// constructor; the setter lets a caller swap in another instance, which every later lookup
        /// through this property then sees.
        /// </summary>
        internal DiagramSerializer DiagramSerializer
        {
            get { return diagramSerializer; }
            set { diagramSerializer = value; }
        }

        internal ComConfigurations ComConfigurations
        {
            get { return comConfigurations; }
            set { comConfigurations = value; }
        }

        internal EcuConfigurationCoreSerializer EcuConfigurationCoreSerializer
        {
            get { return ecuConfigurationCoreSerializer; }
            set { ecuConfigurationCoreSerializer = value; }
        }

        internal EcuConfigurationSerializer EcuConfigurationSerializer
        {
            get { return ecuConfigurationSerializer; }
            set { ecuConfigurationSerializer = value; }
        }

        internal OsConfigurationsSerializer OsConfigurationsSerializer
        {
            get { return osConfigurationsSerializer; }
            set { osConfigurationsSerializer = value; }
        }

        internal RteConfigurationSerializer RteConfigurationSerializer
        {
            get { return rteConfigurationSerializer; }
            set { rteConfigurationSerializer = value; }
        }

        internal ComponentSerializer ComponentSerializer
        {
            get { return componentSerializer; }
            set { componentSerializer = value; }
        }

        internal DataTypeSerializer DataTypeSerializer
        {
            get { return dataTypeSerializer; }
            set { dataTypeSerializer = value; }
        }

        internal IdeConfigurationSerializer IdeConfigurationSerializer
        {
            get { return ideConfigurationSerializer; }
            set { ideConfigurationSerializer = value; }
        }

        internal ImplementationSerializer ImplementationSerializer
        {
            get { return implementationSerializer; }
            set { implementationSerializer = value; }
        }

        internal InterfaceElementSerializer InterfaceElementSerializer
        {
            get { return interfaceElementSerializer; }
            set { interfaceElementSerializer = value; }
        }

        internal InterfaceSerializer InterfaceSerializer
        {
            get { return interfaceSerializer; }
            set { interfaceSerializer = value; }
        }

        internal InternalBehaviourSerializer InternalBehaviorSerializer
        {
            get { return internalBehaviorSerializer; }
            set { internalBehaviorSerializer = value; }
        }

        internal PortSerializer PortSerializer
        {
            get { return portSerializer; }
            set { portSerializer = value; }
        }

        internal SoftwareSystemSerializer SoftwareSystemSerializer
        {
            get { return softwareSystemSerializer; }
            set { softwareSystemSerializer = value; }
        }

        internal VariableSerializer VariableSerializer
        {
            get { return variableSerializer; }
            set { variableSerializer = value; }
        }

        /// <summary>
        /// Backing field declared next to its property, unlike the group of fields further down;
        /// all serializer fields are filled in the constructor.
        /// </summary>
        CommunicationSystemSerializer communicationSystemSerializer;
        internal CommunicationSystemSerializer CommunicationSystemSerializer 
        { 
            get { return communicationSystemSerializer; } 
            set { communicationSystemSerializer = value; } 
        }

        SystemSerializer systemSerializer;
        internal SystemSerializer SystemSerializer
        {
            get { return systemSerializer; }
            set { systemSerializer = value; }
        }



        HarwareSystemSerializer harwareSystemSerializer;
        internal HarwareSystemSerializer HarwareSystemSerializer
        {
            get { return harwareSystemSerializer; }
            set { harwareSystemSerializer = value; }
        }

        ProjectSerializer projectSerializer;
        internal ProjectSerializer ProjectSerializer
        {
            get { return this.projectSerializer; }
            set { this.projectSerializer = value; }
        }

        ConnectionSerializer connectionSerializer;
        internal ConnectionSerializer ConnectionSerializer
        {
            get { return this.connectionSerializer; }
            set { this.connectionSerializer = value; }
        }


        CoreSerializer coreSerializer;
        internal CoreSerializer CoreSerializer
        {
            get { return this.coreSerializer; }
            set { this.coreSerializer = value; }
        }



        /// <summary>
        /// Backing fields for the serializer properties declared above; each is null only until the
        /// constructor assigns it.
        /// </summary>
        DiagramSerializer diagramSerializer;
        ComConfigurations comConfigurations;
        EcuConfigurationCoreSerializer ecuConfigurationCoreSerializer;
        EcuConfigurationSerializer ecuConfigurationSerializer;
        OsConfigurationsSerializer osConfigurationsSerializer;
        RteConfigurationSerializer rteConfigurationSerializer;
        ComponentSerializer componentSerializer;
        DataTypeSerializer dataTypeSerializer;
        IdeConfigurationSerializer ideConfigurationSerializer;
        ImplementationSerializer implementationSerializer;
        InterfaceElementSerializer interfaceElementSerializer;
        InterfaceSerializer interfaceSerializer;
        InternalBehaviourSerializer internalBehaviorSerializer;
        PortSerializer portSerializer;
        SoftwareSystemSerializer softwareSystemSerializer;
        VariableSerializer variableSerializer;


        /// <summary>
        /// Holds the reader all the time. 
        /// </summary>
        private XmlReader reader;

        /// <summary>
        /// Nessessary for exceptions.
        /// </summary>
        private string importFileName;


        // exception that is thrown if the .xml file to import was created by a new SD version 
        public class SystemDeskFormatTooNewException : Exception
        {
            /// <summary>
            /// Version parsed from the root element's Version attribute whose major number exceeded
            /// 1; Import turns it into a SystemDeskFormatTooNew message.
            /// </summary>
            private Version versionOfImportFile;

            /// <summary>
            /// Passes no message to the base Exception, so only the Version property carries the
            /// detail.
            /// </summary>
            public SystemDeskFormatTooNewException(Version versionOfImportFile_)
            {
                this.versionOfImportFile = versionOfImportFile_;
            }

            public Version Version { get { return this.versionOfImportFile; } }
        }

        public class FileEmptyException : Exception
        {
            /// <summary>
            /// Used by the parameterless constructor, which ImportEntryPoint calls when the reader
            /// reaches end of file right after the root element.
            /// </summary>
            static String defaultMessage = "The import file was empty.";

            public FileEmptyException() : base(defaultMessage)
            {
            }

            public FileEmptyException(String message) : base (message)
            {
            }
        }

        #region constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent"></param>
        internal ImportEntryClass(SystemDeskImportPlugin parent)
        {
            // The context gets the plugin's Results object as it stands now, before any serializer
            // is constructed, and each serializer then receives this instance so they all share
            // one context and one plugin.
            this.parent = parent;

            this.conversionContext = new ThisConversionContext(parent.Results);

            communicationSystemSerializer = new CommunicationSystemSerializer(this);
            diagramSerializer = new DiagramSerializer(this);
            comConfigurations = new ComConfigurations(this);
            ecuConfigurationCoreSerializer = new EcuConfigurationCoreSerializer(this);
            ecuConfigurationSerializer = new EcuConfigurationSerializer(this);
            osConfigurationsSerializer = new OsConfigurationsSerializer(this);
            rteConfigurationSerializer = new RteConfigurationSerializer(this);
            coreSerializer = new CoreSerializer(this);
            harwareSystemSerializer = new HarwareSystemSerializer(this);
            projectSerializer = new ProjectSerializer(this);
            componentSerializer = new ComponentSerializer(this);
            connectionSerializer = new ConnectionSerializer(this);
            dataTypeSerializer = new DataTypeSerializer (this);
            ideConfigurationSerializer = new IdeConfigurationSerializer(this);
            implementationSerializer = new ImplementationSerializer (this);
            interfaceElementSerializer = new InterfaceElementSerializer (this);
            interfaceSerializer = new InterfaceSerializer (this);
            internalBehaviorSerializer = new InternalBehaviourSerializer (this);
            portSerializer = new PortSerializer (this);
            softwareSystemSerializer = new SoftwareSystemSerializer(this);
            variableSerializer = new VariableSerializer(this);
            this.systemSerializer = new SystemSerializer(this);
            
        }
        #endregion

        /// <summary>
        /// Resets the status of importProcess.
        /// </summary>
        internal void resetStatus()
        {
            // Clears the context's collected results before the plugin's own status; Import calls
            // this only after making sure the plugin has a Results object.
            this.Context.ClearResults();
            this.parent.ResetStatus();
        }




        #region Import() Method
        /// <summary>
        /// Import a single SystemDesk Entity, this method is called by SystemDesk.
        /// </summary>
        /// <param name="importFiles"></param>
        public override IntermediateResults Import(string[] importFiles)
        {
            // Only the first path is used; an empty array throws IndexOutOfRangeException here,
            // before the try block, so none of the catch handlers below turn it into a message.
            importFileName = importFiles[0];

            // Results are created only when the plugin has none yet, so an existing results object
            // is kept, and resetStatus then clears the context and the plugin status before
            // reading starts.
            if (parent.Results == null)
            {
                parent.Results = new ThisIntermediateResults();
            }
            this.resetStatus();


            // Comments and whitespace are dropped by the reader, so the NodeType and Name checks
            // that follow see only significant nodes; no schema validation takes place.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.ValidationType = System.Xml.ValidationType.None;

            try
            {
                // The reader is kept in a field so the finally block can close it on whatever path
                // leaves the try block.
                this.reader = XmlReader.Create(importFiles[0], settings);
                this.ReadPrologue(this.reader);

                this.ImportEntryPoint(this.reader);
            }
            catch (SystemDeskFormatTooNewException ex)
            {
                // Reports the version found in the file and returns null, so nothing is handed
                // back as imported.
                parent.SubmitMessage(new SystemDeskFormatTooNew(ex.Version.ToString()));
                return null;
            }
            catch (XmlException ex)
            {
                // The text passed on includes the XmlExceptions that ImportEntryPoint throws
                // itself for a wrong root element or for no recognized child, as well as parse
                // errors from the reader.
                string ss = ex.ToString();
                parent.SubmitMessage(new BadFormattedInputfile(ss));
                return null;
            }
            catch (IOException ex)
            {
                ex.ToString();
                // The message carries the path rather than the exception text.
                parent.SubmitMessage(new IOError(importFiles[0]));
                return null;
            }
            catch (FileEmptyException)
            {
                // Unlike the other handlers this one does not return, so after the finally block
                // execution reaches the final return and hands back parent.Results, with a
                // FileEmptyWarning submitted.
                parent.SubmitMessage(new FileEmptyWarning(importFileName));
            }
            catch (Exception ex)
            {
                // Any other exception is judged by its full text: one containing "not writable" is
                // reported as a LockedGroupWarning and Import returns null; anything else is
                // reported as a GeneralImportError and rethrown to the caller.
                string st = ex.ToString();
                if (st.Contains("not writable"))
                {
                    parent.SubmitMessage(new LockedGroupWarning());
                    return null;
                }
                parent.SubmitMessage(new GeneralImportError());
                throw ex;
            }
            finally
            {
                // The null check covers a first call whose XmlReader.Create threw before the field
                // was ever assigned.
                if (this.reader != null)
                {
                    this.reader.Close();
                }
            }
            // Reached after a normal read or after a FileEmptyException; returns the plugin's
            // results object.
            return parent.Results;

        }
        #endregion
      



        #region ImportEntryPoint()
        /// <summary>
        /// Distributes the reading process to specialized methodes.
        /// </summary>
        /// <param name="reader"></param>
        private void ImportEntryPoint(XmlReader reader)
        {
            // Cleared first so that, when no element is recognized, the plugin is not left
            // pointing at an entity from an earlier import; after the loop it holds the last
            // recognized entity.
            parent.ImportedEntity = null;

            // A reader not positioned on an element after the prologue, such as one on a
            // processing instruction, makes this return quietly, with no exception and
            // ImportedEntity left null.
            if (reader.NodeType != XmlNodeType.Element)
            {
                return;
            }

            // The as-cast gives null when the import target is not a HierarchicallyEntity, and
            // that null is what the serializers receive; only the Project case passes no target.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity importTarget = parent.ImportTarget as torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity;

            // Receives the out value of three serializer calls; its value is not read afterwards.
            Guid moduleSelfguid ;
            // Set true by every recognized element and false by every skipped one, so after the
            // loop it tells whether the last child element was recognized: for children A,
            // DataType, B with A and B unknown, the flag ends false and the file is rejected.
            bool SDFelementRead = false;
            if (reader.Name == "SystemDeskFormat")
            {
                // The Version attribute is checked before any child is read, so a too-new file is
                // rejected before any entity is created.
                ReadMetaInformation(reader);
                // Moves from the root element, or from its Version attribute, to the next node;
                // for a self-closing root such as <SystemDeskFormat Version="1.0"/> that is end of
                // file.
                reader.Read();
                if (reader.EOF)
                {
                    throw new FileEmptyException();
                }
                // For <SystemDeskFormat></SystemDeskFormat> the reader stands on the end tag, the
                // loop body never runs and the flag stays false; the loop also stops at the first
                // non-element node, such as the closing root tag.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    SDFelementRead = true;
                    switch (reader.Name)
                    {
                        case "SenderReceiverInterfaceType":
                            parent.ImportedEntity = this.InterfaceSerializer.ReadSenderReceiverInterfaceType(reader, importTarget);
                            break;
                        case "AtomicSoftwareComponentType":
                            {
                                parent.ImportedEntity = this.ComponentSerializer.ReadAtomicSoftwareComponentType(reader, importTarget, out moduleSelfguid);
                                break;
                            }
                        case "AtomicSoftwareComponentValue":
                            parent.ImportedEntity = this.ComponentSerializer.ReadAtomicSoftwareComponentValue(reader, importTarget);
                            break;
                        case "AtomicSoftwareComponentValueWithPart":
                            parent.ImportedEntity = this.ComponentSerializer.ReadAtomicSoftwareComponentValueWithPart(reader, importTarget);
                            break;
                        case "CompositionValue":
                            parent.ImportedEntity = this.ComponentSerializer.ReadCompositionValue(reader, importTarget);
                            break;
                        case "CompositionValueWithPart":
                            parent.ImportedEntity = this.ComponentSerializer.ReadCompositionValueWithPart(reader, importTarget);
                            break;
                        case "CompositionType":
                            parent.ImportedEntity = this.ComponentSerializer.ReadCompositionType(reader, importTarget);
                            break;
                        case "ClientServerInterfaceType":
                            parent.ImportedEntity = this.InterfaceSerializer.ReadClientServerInterfaceType(reader, importTarget);
                            break;
                        case "ModeDeclarationGroupType":
                            parent.ImportedEntity = this.InterfaceElementSerializer.ReadModeDeclarationGroupType(reader, importTarget);
                            break;
                        case "DataType":
                            parent.ImportedEntity = this.DataTypeSerializer.ReadDataType(reader, importTarget);
                            break;
                        case "ScalingType":
                            parent.ImportedEntity = this.DataTypeSerializer.ReadScalingType(reader, importTarget);
                            break;
                        case "AdapterSoftwareComponentType":
                            parent.ImportedEntity = this.ComponentSerializer.ReadAdapterSoftwareComponentType(reader, importTarget);
                            break;
                        case "AdapterSoftwareComponentValueWithPart":
                            parent.ImportedEntity = this.ComponentSerializer.ReadAdapterSoftwareComponentValueWithPart(reader, importTarget);
                            break;
                        case "Folder":
                            parent.ImportedEntity = this.ProjectSerializer.ReadFolder(reader, importTarget);
                            break;
                        case "SoftwareSystem":
                            parent.ImportedEntity = this.SoftwareSystemSerializer.ReadSoftwareSystem(reader, importTarget);
                            break;
                        case "HardwareSystem":
                            parent.ImportedEntity = this.HarwareSystemSerializer.ReadHardwareSystem(reader, importTarget);
                            break;
                        case "ARSystem":
                            parent.ImportedEntity = this.SystemSerializer.ReadARSystem(reader, importTarget);
                            break;
                        case "ProjectLibrary":
                            parent.ImportedEntity = this.ProjectSerializer.ReadProjectLibrary(reader, importTarget);
                            break;
                        case "CommunicationSystem":
                            parent.ImportedEntity = this.CommunicationSystemSerializer.ReadCommunicationSystem(reader, importTarget);
                            break;
                        case "LibraryFolder":
                            parent.ImportedEntity = this.ProjectSerializer.ReadLibraryFolder(reader, importTarget);
                            break;
                        case "ModeSwitchInterfaceType":
                            parent.ImportedEntity = this.InterfaceSerializer.ReadModeSwitchInterfaceType(reader, importTarget);
                            break;
                        case "Project":
                            parent.ImportedEntity = this.ProjectSerializer.ReadProject(reader);
                            break;
                        case "SelectorSoftwareComponentValueWithPart":
                            parent.ImportedEntity = this.ComponentSerializer.ReadSelectorSoftwareComponentValueWithPart(reader, importTarget);
                            break;
                        // Five element names share ReadModuleConfiguration; the reader is still on
                        // the element, so its name is available to that method.
                        case "ModuleConfiguration":
                        case "ComConfiguration":
                        case "OSConfiguration":
                        case "RteConfiguration":
                        case "EcuConfigurationCommon":
                            parent.ImportedEntity = this.EcuConfigurationSerializer.ReadModuleConfiguration(reader, importTarget);
                            break;
                        case "EcuConfiguration":
                            parent.ImportedEntity = this.EcuConfigurationSerializer.ReadEcuConfiguration(reader, importTarget);
                            break;
                        case "InternalBehaviourEntity":
                            parent.ImportedEntity = this.InternalBehaviorSerializer.ReadInternalBehaviourEntity(reader, importTarget, out moduleSelfguid);
                            break;
                        case "ImplementationEntity":
                            parent.ImportedEntity = this.ImplementationSerializer.ReadImplementationEntity(reader, importTarget, out moduleSelfguid);
                            break;
                        default:
                            // Skip moves past the unknown element together with all its children,
                            // so reading resumes at its next sibling.
                            SDFelementRead = false;
                            reader.Skip();
                            continue;

                    }
                    // This runs for every element read; the default case passes it by, so an
                    // unknown element adds no entity to the results.
                    this.Context.AddEntityToResults(parent.ImportedEntity);
                }
            }
            else
            {
                // A root element with any other name is reported as a badly formatted file, since
                // Import maps XmlException to BadFormattedInputfile.
                throw new XmlException("File is empty or not in Systemdesk format.");
            }

            // Rejects a root whose children were all unknown or that had none, and also one whose
            // last child was unknown, even if entities were already added to the results.
            if (!SDFelementRead)
            {
                throw new XmlException("File is not in Systemdesk format.");
            }
        }

        /// <summary>
        /// Reads the root's Version attribute when present: "1.5" is accepted and stored as the
        /// plugin's CurrentVersion, "2.0" has major 2 and throws SystemDeskFormatTooNewException,
        /// and a missing attribute leaves CurrentVersion as it was. A value Version cannot parse,
        /// such as "abc", throws an exception that Import reports as a GeneralImportError.
        /// </summary>
        private void ReadMetaInformation(XmlReader reader) 
        {
            if (reader.MoveToAttribute("Version"))
            {
                Version version = new Version(reader.Value);
                if (version.Major > 1)
                {
                    throw new SystemDeskFormatTooNewException(version);
                }
                this.parent.CurrentVersion = version;
            }
        }


        /// <summary>
        /// Reads xml etc.
        /// </summary>
        /// <param name="reader"></param>
        private void ReadPrologue(XmlReader reader)
        {
            // Advances to the first node; when that is the XML declaration, one more Read moves
            // past it, so ImportEntryPoint finds the reader on the root element next, just as it
            // does for a file without a declaration.
            reader.Read();
            if (reader.NodeType == XmlNodeType.XmlDeclaration)
            {
                reader.Read();
            }
        }


        #endregion

    }
}
