using torneTec.Common.XilMappingHandler.Migration;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.Common.XilMappingHandler
{
    #region XML schema class definitions

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0", IsNullable = false)]
    public class FrameworkConfiguration
    {
        private const string CurrentVersion = "2.2.0";
        private System.Version version;

        [System.Xml.Serialization.XmlArrayItemAttribute("MappingFile", IsNullable = false)]
        public List<FrameworkConfigurationMappingFile> MappingFileList;

        public FrameworkConfigurationPortDefinitionList PortDefinitionList;

        [System.Xml.Serialization.XmlIgnore()]
        internal string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        internal Version Version
        {
            get
            {
                return this.version;
            }
        }

        internal FrameworkConfiguration()
        {
            this.version = new Version(CurrentVersion);
        }

        static XmlSerializer _xmlSerializer = new XmlSerializer(typeof(FrameworkConfiguration));
        string errorMessage = string.Empty;

        /// <summary>
        /// Load a file.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        internal static FrameworkConfiguration Load(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
            try
            {
                xmlDocument.Load(fileName);
            }
            catch (Exception ex)
            {
                FrameworkConfiguration frameworkConfiguration = new FrameworkConfiguration();
                frameworkConfiguration.errorMessage = ex.Message;
                return frameworkConfiguration;
            }
            return FrameworkConfiguration.Migrate(xmlDocument);
        }
        internal static FrameworkConfiguration Load(Stream fileStream)
        {
            XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
            try
            {
                xmlDocument.Load(fileStream);
            }
            catch (Exception ex)
            {
                FrameworkConfiguration frameworkConfiguration = new FrameworkConfiguration();
                frameworkConfiguration.errorMessage = ex.Message;
                return frameworkConfiguration;
            }
            return FrameworkConfiguration.Migrate(xmlDocument);
        }
        internal void Save(string fileName, System.Version fileVersion)
        {
            MemoryStream ms = null;

            bool versionUnsupported = false;
            try
            {
                ms = new System.IO.MemoryStream();
                _xmlSerializer.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.Load(ms);
                if ((fileVersion != null) && document.DocumentElement != null)
                {
                    if (fileVersion.Major ==2)
                    {
                        switch (fileVersion.Minor)
                        {
                            case 1:
                                document.DocumentElement.SetAttribute("xmlns", "http://www.asam.net/XIL/FrameworkConfiguration/2.1.0");
                                break;
                            case 2:
                                document.DocumentElement.SetAttribute("xmlns", "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0");
                                break;
                            case 0:
                                document.DocumentElement.SetAttribute("xmlns", "http://www.asam.net/XIL/FrameworkConfiguration/2.0");
                                break;
                            default:
                                versionUnsupported = true;
                                break;
                        }
                    }
                    else
                    {
                        versionUnsupported = true;
                    }
                }
                if (versionUnsupported == false)
                {
                    document.Save(fileName);
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = ex.Message;
            }
            finally
            {
                if (ms != null)
                    ms.Dispose();
            }
            if (versionUnsupported)
            {
                throw new InvalidOperationException(string.Format("Unsupported schema version specified: {0}", fileVersion));
            }
        }


        string Serialize()
        {
            StreamReader mem = null;
            MemoryStream ms = null;
            try
            {
                ms = new System.IO.MemoryStream();
                _xmlSerializer.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                mem = new System.IO.StreamReader(ms);
                return mem.ReadToEnd();
            }
            catch (Exception ex)
            {
                this.errorMessage = ex.Message;
            }
            finally
            {
                if (mem != null)
                    mem.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
            return string.Empty;
        }


        public bool Validate()
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.Common.XilMappingHandler.CodeGeneration.FrameworkConfiguration.xsd"))
            {
                this.errorMessage = string.Empty;
                if (stream != null)
                {
                    XmlSchemaSet schema = new XmlSchemaSet();
                    var reader = XmlReader.Create(stream);
                    schema.Add("http://www.asam.net/XIL/FrameworkConfiguration/2.2.0", reader);

                    using (var ms = new System.IO.MemoryStream())
                    {
                        _xmlSerializer.Serialize(ms, this);
                        ms.Seek(0, SeekOrigin.Begin);
                        XmlDocument document = new XmlDocument();
                        document.Load(ms);
                        document.Schemas.Add(schema);
                        document.Validate((sender, eventArgs) =>
                        {
                            if (eventArgs.Exception != null)
                            {
                                this.errorMessage = eventArgs.Exception.Message;
                            }
                        });
                    }
                }
                else
                {
                    this.errorMessage = "Could not read schema.";
                }
            }
            return string.IsNullOrEmpty(this.errorMessage);
        }

        static FrameworkConfiguration Migrate(XmlDocument xmlDocument)
        {
            XmlElement rootElement = xmlDocument.DocumentElement;

            if (rootElement != null)
            {
                string fullVersionString = "1.0.0";
                string configurationNamespace = rootElement.GetAttribute("xmlns");
                if (string.IsNullOrEmpty(configurationNamespace) || !configurationNamespace.StartsWith("http://www.asam.net/XIL/FrameworkConfiguration"))
                {
                    return new FrameworkConfiguration() { errorMessage = $"Unexpected namespace: {configurationNamespace}. The file appears not to be a XIL framework configuration file." };
                }

                var splitterParts = configurationNamespace.Split('/');
                if (splitterParts.Length > 0)
                {
                    var versionPart = splitterParts[splitterParts.Length - 1];
                    var versionMatch = Regex.Match(versionPart, @"\d+(\.\d+)+");
                    if (versionMatch.Success && versionMatch.Groups.Count > 0)
                    {
                        fullVersionString = versionMatch.Groups[0].Value;
                    }
                }

                Version fileVersion = new Version(fullVersionString);
                Migrator migrator = new Migrator(xmlDocument, rootElement, fileVersion);
                xmlDocument = migrator.MigrateFrameworkConfiguration();

                Version currentVersion = new Version(CurrentVersion);
                if ((fileVersion.Major < currentVersion.Major) || ((fileVersion.Major == currentVersion.Major) && (fileVersion.Minor <= currentVersion.Minor)) || ((fileVersion.Major == currentVersion.Major) && (fileVersion.Minor == currentVersion.Minor) && (fileVersion.Build < currentVersion.Build)))
                {
                    string validationMessage = string.Empty;

                    using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.Common.XilMappingHandler.CodeGeneration.FrameworkConfiguration.xsd"))
                    {
                        if (stream != null)
                        {
                            XmlSchemaSet schema = new XmlSchemaSet();
                            using (XmlReader reader = XmlReader.Create(stream))
                            {
                                schema.Add("http://www.asam.net/XIL/FrameworkConfiguration/2.2.0", reader);
                                xmlDocument.Schemas.Add(schema);
                                xmlDocument.Validate((sender, eventArgs) =>
                                {
                                    if (eventArgs.Exception != null)
                                    {
                                        validationMessage = eventArgs.Exception.Message;
                                    }
                                });

                                if (string.IsNullOrEmpty(validationMessage) == false)
                                {
                                    return new FrameworkConfiguration() { errorMessage = validationMessage, version = fileVersion };
                                }
                            }
                        }
                    }
                }

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    xmlDocument.Save(ms);
                    ms.Flush();
                    ms.Position = 0;

                    FrameworkConfiguration fc;
                    try
                    {
                        fc = (FrameworkConfiguration)_xmlSerializer.Deserialize(ms);
                    }
                    catch (Exception ex)
                    {
                        fc = new FrameworkConfiguration { errorMessage = ex.Message };
                    }
                    fc.version = fileVersion;

                    return fc;
                }
            }

            return new FrameworkConfiguration() { errorMessage = "Could not find root element." };
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class FrameworkConfigurationMappingFile
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkPortStateRunningType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkPortStateStoppedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUMPortStateMeasurementRunningType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUMPortStateMeasurementStoppedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUCPortStateOnlineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUCPortStateOfflineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStatePostConnectedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStateActivatedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStateDownloadedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStateConnectedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagPortStateConnectedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortStatePostDisconnectedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortStateStoppedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortStateRunningType))]
    public class PortStatePostDisconnectedType
    {
        public string PortConfigurationFile;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStateActivatedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortStateDownloadedType))]
    public class EESPortStatePostConnectedType : PortStatePostDisconnectedType
    {
        public string ErrorConfigurationFile;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortStateStoppedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortStateRunningType))]
    public class MAPortStatePostDisconnectedType : PortStatePostDisconnectedType
    {
        public bool ForceConfig;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkPortDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUMPortDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUCPortDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EESPortDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagPortDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MAPortDefinitionType))]
    public class PortDefinitionType
    {

        public string VendorName;

        public string ProductName;

        public string ProductVersion;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InstanceName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint InitOrder;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ShutdownOrder;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class NetworkPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eRUNNING", typeof(NetworkPortStateRunningType))]
        [System.Xml.Serialization.XmlElementAttribute("eSTOPPED", typeof(NetworkPortStateStoppedType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class ECUMPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eMEASUREMENT_RUNNING", typeof(ECUMPortStateMeasurementRunningType))]
        [System.Xml.Serialization.XmlElementAttribute("eMEASUREMENT_STOPPED", typeof(ECUMPortStateMeasurementStoppedType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class ECUCPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eOFFLINE", typeof(ECUCPortStateOfflineType))]
        [System.Xml.Serialization.XmlElementAttribute("eONLINE", typeof(ECUCPortStateOnlineType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class EESPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eACTIVATED", typeof(EESPortStateActivatedType))]
        [System.Xml.Serialization.XmlElementAttribute("eCONNECTED", typeof(EESPortStateConnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eDOWNLOADED", typeof(EESPortStateDownloadedType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class DiagPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eCONNECTED", typeof(DiagPortStateConnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class MAPortDefinitionTypeTargetState
    {

        [System.Xml.Serialization.XmlElementAttribute("eDISCONNECTED", typeof(PortStateDisconnectedType))]
        [System.Xml.Serialization.XmlElementAttribute("eSIMULATION_RUNNING", typeof(MAPortStateRunningType))]
        [System.Xml.Serialization.XmlElementAttribute("eSIMULATION_STOPPED", typeof(MAPortStateStoppedType))]
        public object Item;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public class FrameworkConfigurationPortDefinitionList
    {

        [System.Xml.Serialization.XmlElementAttribute("DiagPortDefinition", typeof(DiagPortDefinitionType))]
        [System.Xml.Serialization.XmlElementAttribute("ECUCPortDefinition", typeof(ECUCPortDefinitionType))]
        [System.Xml.Serialization.XmlElementAttribute("ECUMPortDefinition", typeof(ECUMPortDefinitionType))]
        [System.Xml.Serialization.XmlElementAttribute("EESPortDefinition", typeof(EESPortDefinitionType))]
        [System.Xml.Serialization.XmlElementAttribute("MAPortDefinition", typeof(MAPortDefinitionType))]
        [System.Xml.Serialization.XmlElementAttribute("NetworkPortDefinition", typeof(NetworkPortDefinitionType))]
        public List<PortDefinitionType> Items;
    }
    #endregion
}
