#region Using Directives

using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.ImportExport.Autosar20Export.Internal;

#endregion

namespace torneTec.SystemDesk.ImportExport.Autosar20Export
{
    /// <summary>
    /// ARXML Export Plugin
    /// </summary>
    public class AutosarExportPlugin : ExportBase
    {

        /// <summary>
        /// Describes how far references (or references to references) should be exported
        /// </summary>
        public enum ReferenceExportDepth
        {
            /// <summary>
            /// Export only selected element (and its children, if no other depth is specified)
            /// </summary>
            MainElement,

            /// <summary>
            /// Export only selected element, its children and all references to this element
            /// </summary>
            ChildElements,

            /// <summary>
            /// Export as much as possible
            /// </summary>
            ReferencedElements,
        }


        #region Fields

        private ReferenceExportDepth exportDepth;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarExportPlugin"/> class.
        /// </summary>
        public AutosarExportPlugin()
        {
            this.converter = new Internal.BasicsExport(this);
            this.fileSelector = new ArExportConfigurator(this);
            this.preValidator = new PreValidator(this);
        }

        #endregion

        #region Properties
        /**
         * ArxmlExportPluginBase
         */
        #region ArxmlExportPluginBase

        public override bool CanExport(EntityBase what)
        {
            return IsValidTarget(what);
        }

        /// <summary>
        /// Gets the Name of the plugin.
        /// </summary>
        /// <value></value>
        public override string Caption
        {
            get
            {
                return "&AUTOSAR 2.0";
            }
        }

        /// <summary>
        /// Gets the description of the plugin.
        /// </summary>
        public override string Description
        {
            get
            {
                return "AUTOSAR 2.0";
            }
        }

        /// <summary>
        /// Provides the default file extension of the plugins file format.
        /// </summary>
        public override string FileExtensionDefault
        {
            get
            {
                return "arxml";
            }
        }

        /// <summary>
        /// Gets the internal name of the plugin.
        /// </summary>
        public override string Name
        {
            get
            {
                return "AUTOSAR20Export";
            }
        }

        /// <summary>
        /// Provides a descriptive text to be displayed on the status line
        /// when the plugin is selected in the export specification tree.
        /// </summary>
        public override string StatusLineText
        {
            get
            {
                return "Exports currently selected Entity into the AUTOSAR 2.0 format.";
            }
        }

        /// <summary>
        /// Provides a descriptive tool tip to be displayed on the plugin node.
        /// </summary>
        public override string ToolTip
        {
            get
            {
                return "Exports currently selected Entity into the AUTOSAR 2.0 format.";
            }
        }

        private static bool IsValidTarget(EntityBase what)
        {
            if (what == null)
            {
                return false;
            }

            // These types are exported directly.
            if (what is Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType ||
                what is Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType ||
                what is Entities.SoftwareSystems.SoftwareComponent.CompositionType ||
                what is Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ||
                what is Entities.SoftwareSystems.Implementation.ImplementationEntity ||
                what is Entities.SoftwareSystems.Interface.InterfaceType ||
                what is EcuConfiguration ||
                what is Entities.SoftwareSystems.Datatype.DataType ||
                what is Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType ||
                what is Entities.SoftwareSystems.Datatype.ScalingType ||
                what is Entities.SoftwareSystems.SoftwareSystem ||
                what is ARSystem ||
                what is ModuleConfiguration ||
                what is Entities.EntityFoundation.Core.PackageGroup)
            {
                return true;
            }
            
            // Instance values are exportable only while their part is alive and its target type
            // can be resolved.
            if (what is Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue ||
                what is Entities.SoftwareSystems.Interface.InterfaceValue ||
                what is Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue ||
                what is Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentValue ||
                what is Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
            {
                Entities.EntityFoundation.TypedElements.EntityValue value = what as Entities.EntityFoundation.TypedElements.EntityValue;
                return value.EntityPart.IsAlive && value.EntityPartTarget.CheckGetEntityType();
            }
            
            return false;
        }
        #endregion

        #region Properties

        private bool insertScheme;

        /// <summary>
        /// Gets or sets if the import scheme should be inserted into the AutosarFile
        /// </summary>
        public bool InsertScheme
        {
            get { return insertScheme; }
            set { insertScheme = value; }
        }

        private string mainTargetPackage;

        public string MainTargetPackage
        {
            get
            {
                // Falls back to the project root name when no package has been set.
                if (string.IsNullOrEmpty(this.mainTargetPackage))
                {
                    return this.ProjectRoot.Name;
                }
                else
                {
                    return this.mainTargetPackage;
                }
            }

            set { mainTargetPackage = value; }
        }

        private bool useAutosarMapping;

        public bool UseAutosarMapping
        {
            get { return this.useAutosarMapping; }
            set { this.useAutosarMapping = value; }
        }

        /// <summary>
        /// The three depth flags are views of one enum value. Setting one to true selects that
        /// depth, and setting false changes nothing, so the flags never contradict each other.
        /// </summary>
        public bool ExportReferecedEntities
        {
            get { return this.exportDepth == ReferenceExportDepth.ReferencedElements; }
            set
            {
                if(value == true)
                {
                    this.exportDepth = ReferenceExportDepth.ReferencedElements;
                }
            }
        }

        public bool ExportMainElementOnly
        {
            get { return this.exportDepth == ReferenceExportDepth.MainElement; }
            set
            {
                if (value == true)
                {
                    this.exportDepth = ReferenceExportDepth.MainElement;
                }
            }
        }

        public bool ExportChildElements
        {
            get { return this.exportDepth == ReferenceExportDepth.ChildElements; }
            set
            {
                if (value == true)
                {
                    this.exportDepth = ReferenceExportDepth.ChildElements;
                }
            }
        }

        bool useArDataTypes = true;
        public bool UseArDataTypes
        {
            get { return useArDataTypes; }
            set { useArDataTypes = value; }
        }

        public bool DoExportUuid
        {
            get { return ((converter as BasicsExport).DoExportUuid); }
            set { (converter as BasicsExport).DoExportUuid = value; }
        }

        internal BasicsExport Converter
        {
            get
            {
                return (converter as BasicsExport);
            }
        }

        internal PreValidator PreValidate
        {
            get { return preValidator as PreValidator; }
        }

        internal AutosarExportPlugin.ReferenceExportDepth ExportDepth
        {
            get { return this.exportDepth; }
        }
        #endregion

        #endregion

        #region ExportPluginB Members

        public override void AddAdvancedProperty(string key, object value)
        {
            // Keys are compared case-insensitively. An unknown key throws
            // UnsupportedExportSettingException.
            key = key.ToUpperInvariant();

            switch (key)
            {
                case "EXPORTDEPTH":
                    this.ExtractExportDepth(value as string);
                    break;
                case "DEFAULTPACKAGENAME":
                    if (!(value is string))
                    {
                        throw new UnsupportedExportSettingException();
                    }
                    this.mainTargetPackage = value as string;
                    break;
                case "EXPORTUUID":
                    // The cast throws if the value is not a bool.
                    this.DoExportUuid = (bool)value;
                    break;
                default:
                    throw new UnsupportedExportSettingException();
            }
        }

        private void ExtractExportDepth(string depth)
        {
            // This throws on a null depth, which happens when the setting value is not a string.
            // Unknown depth names throw UnsupportedExportSettingException.
            depth = depth.ToUpperInvariant();
            switch (depth)
            {
                case "ELEMENTONLY":
                    this.ExportMainElementOnly = true;
                    break;
                case "EXPORTCHILDREN":
                    this.ExportChildElements = true;
                    break;
                case "EXPORTALLREFERENCED":
                    this.ExportReferecedEntities = true;
                    break;
                default:
                    throw new UnsupportedExportSettingException();
            }
        }

        public override string[] ListAdvancedProperties()
        {
            return new string[] {
                "Exportdepth",
                "DefaultPackageName",
                "ExportUuid"};
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Create a help context for the plugin's dialog.
        /// </summary>
        /// <param name="id">Unique number for a plugin's dialog.</param>
        /// <returns>Reference to help context object as returned by the help manager.</returns>
        internal IHelpContext CreateHelpContext(int id)
        {
            // 103 is the number for the export plugin GUI, 20 is the number for the AUTOSAR 2.0 export plugin.
            return HelpManager.CreateHelpContext(103, 20, id);
        }

        /// <summary>
        /// Checks if the conditions are given to abort the export of a PackageGroup to oOW.
        /// </summary>
        /// <param name="left">First PackageGroup.</param>
        /// <param name="right">Second PackageGroup.</param>
        /// <returns>True if the conditions are given, otherwise false.</returns>
        protected override bool IsGroupEqual(Entities.EntityFoundation.Core.PackageGroup left, Entities.EntityFoundation.Core.PackageGroup right)
        {
            // Two groups are equal when they are the same object, or when both have files mapping
            // to the same non-empty version-control file.
            return EntityBase.ReferenceEquals(left, right) || left.ARFile != null && right.ARFile != null &&
                UriTools.GetVersionControlFileFromUri(left.ARFile).Length > 0 && UriTools.GetVersionControlFileFromUri(left.ARFile) == UriTools.GetVersionControlFileFromUri(right.ARFile);
        }

        #endregion

    }
}
