/*
 * Holds generator settings read from an XML file whose root element is "configuration". Each
 * property maps to the child element named in its XmlElement attribute. XmlSerializer builds the
 * object with the parameterless constructor, so the field initializers act as defaults and only
 * elements present in the file overwrite them. With no elements at all, every flag is false except
 * GenerateAssemblyInfo, the two assembly paths and the two directories keep their relative ".\"
 * defaults, and the remaining strings are empty. Properties store values exactly as read, with no
 * path resolution or validation.
 */
using System.Xml.Serialization;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator
{
    /// <summary>
    /// Data structure for reading generation options from xml file.
    /// </summary>
    /// <seealso cref="IBswGenerationOptions" />
    [XmlRoot("configuration")]
    public class GenerationOptions : IBswGenerationOptions
    {
        /// <inheritdoc />
        private bool showMessageBox;

        /// <inheritdoc />
        private bool generateAssembly;

        /// <inheritdoc />
        private bool generateCSCode;
        
        /// <inheritdoc />
        private bool generateExportedTypesOnly;
        
        /// <inheritdoc />
        private bool generatePythonFile;

        /// <inheritdoc />
        [XmlElement("ShowMessageBox")]
        public bool ShowMessageBox
        {
            // A missing element leaves this false. XmlSerializer reads xsd:boolean text, so "true"
            // or "1" sets true and "false" or "0" sets false.
            get
            {
                return showMessageBox;
            }
            set
            {
                this.showMessageBox = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("GenerateAssembly")]
        public bool GenerateAssembly
        {
            get
            {
                return generateAssembly;
            }
            set
            {
                this.generateAssembly = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("GenerateCode")]
        public bool GenerateScCode
        {
            // Bound to the element "GenerateCode", not to the property name. A file containing a
            // GenerateScCode element leaves this false, because XmlSerializer skips unknown
            // elements by default. Renaming the property keeps existing files working; renaming
            // the element does not.
            get
            {
                return generateCSCode;
            }
            set
            {
                this.generateCSCode = value;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Gets or sets a value indicating whether the generator create exported types or the base class of the BSW model extension.
        /// </summary>
        /// <value><c>true</c> if generate exported types only; otherwise, <c>false</c>.</value>
        [XmlElement("GenerateExportedTypesOnly")]
        public bool GenerateExportedTypesOnly
        {
            // Like the other flags except GenerateAssemblyInfo, this stays false unless the file
            // sets it.
            get
            {
                return generateExportedTypesOnly;
            }
            set
            {
                this.generateExportedTypesOnly = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("GeneratePythonFile")]
        public bool GeneratePythonFile
        {
            get
            {
                return generatePythonFile;
            }
            set
            {
                this.generatePythonFile = value;
            }
        }

        /// <inheritdoc />
        private bool generateAssemblyInfo = true;

        /// <inheritdoc />
        private string automationExportedTypes = @".\torneTec.SystemDesk.Components.AutomationFacade.ExportedTypes.dll";

        /// <inheritdoc />
        private string bswAutomationBase = @".\torneTec.SystemDesk.Components.BswAutomationBase.dll";

        /// <inheritdoc />
        private string bswAutomationExportedTypes = @"";

        /// <inheritdoc />
        private string moduleDefinition = "";

        /// <inheritdoc />
        private string definitionBasePath = "";

        /// <inheritdoc />
        private string definitionFile = "";

        /// <inheritdoc />
        private string outputDir = @".\Automation";

        /// <inheritdoc />
        private string scriptingDir = @".\Automation";

        /// <inheritdoc />
        private string guidModifier = "";

        /// <inheritdoc />
        [XmlElement("GenerateAssemblyInfo")]
        public bool GenerateAssemblyInfo
        {
            // The only flag that defaults to true: its field initializer runs before
            // deserialization, so only an explicit false element turns it off.
            get
            {
                return this.generateAssemblyInfo;
            }

            set
            {
                this.generateAssemblyInfo = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("AutomationExportedTypes")]
        public string AutomationExportedTypes
        {
            // An element that is present but empty sets an empty string, replacing the default
            // path rather than keeping it.
            get
            {
                return this.automationExportedTypes;
            }
            set
            {
                this.automationExportedTypes = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("BswAutomationBase")]
        public string BswAutomationBase
        {
            // Defaults to a relative path starting with ".\"; no base directory is applied to it
            // in this class.
            get
            {
                return this.bswAutomationBase;
            }

            set
            {
                this.bswAutomationBase = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("BswAutomationExportedTypes")]
        public string BswAutomationExportedTypes
        {
            // Defaults to an empty string, unlike the two other assembly paths, which default to
            // file names.
            get
            {
                return this.bswAutomationExportedTypes;
            }

            set
            {
                this.bswAutomationExportedTypes = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("ModuleDefinition")]
        public string ModuleDefinition
        {
            // Empty unless the file supplies a ModuleDefinition element.
            get
            {
                return this.moduleDefinition;
            }

            set
            {
                this.moduleDefinition = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("DefinitionBasePath")]
        public string DefinitionBasePath
        {
            // Stored as given; this class does not combine it with DefinitionFile or any other
            // path.
            get
            {
                return this.definitionBasePath;
            }

            set
            {
                this.definitionBasePath = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("DefinitionFile")]
        public string DefinitionFile
        {
            // Empty by default, so a file that omits this element leaves no definition file name
            // set.
            get
            {
                return this.definitionFile;
            }

            set
            {
                this.definitionFile = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("OutputDir")]
        public string OutputDir
        {
            // Shares its default ".\Automation" with ScriptingDir, so both name the same relative
            // folder unless the file sets one of them.
            get
            {
                return this.outputDir;
            }
            set
            {
                this.outputDir = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("ScriptingDir")]
        public string ScriptingDir
        {
            get
            {
                return this.scriptingDir;
            }
            set
            {
                this.scriptingDir = value;
            }
        }

        /// <inheritdoc />
        [XmlElement("GuidModifier")]
        public string GuidModifier
        {
            // Empty by default and passed through exactly as read.
            get
            {
                return this.guidModifier;
            }

            set
            {
                this.guidModifier = value;
            }
        }
    }
}
