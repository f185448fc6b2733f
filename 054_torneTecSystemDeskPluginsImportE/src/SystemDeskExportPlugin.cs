/*
 * Plugs the SystemDesk XML format into the export framework. The constructor wires an
 * ExportEntryClass converter, a target file selector filtered by the resource filter and a
 * PreValidator, and sets the default extension. Several export switches are static, so every
 * plugin instance and all code reading them share one value, and the constructor overwrites some
 * of them on each instantiation. CanExport accepts only listed entity kinds. Package group
 * equality goes through CheckGroupEquality overloads that all end in the four-argument version.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    using System;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.ImportExportBasics;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.Common.MessageHandler;

    using SystemDeskSystem = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;
    using SDFormatSerialization = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;
    using SDFormatResources = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties.Resources;
    using SDEntities = torneTec.SystemDesk.Entities;

    using System.Security.Cryptography;
    using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.OpenFileDialogSDFormat;

    /// <summary>
    /// Implementation of SystemDesk format export.
    /// </summary>
    ///
    /// <status>new</status>
    public class SystemDeskExportPlugin : ExportBase
    {
        /// <summary>
        /// Readonly, so the version cannot change after construction; code in this assembly reads
        /// it through ThisVersion.
        /// </summary>
        private readonly Version thisVersion = new Version(1, 1, 1);

        public SystemDeskExportPlugin()
        {
            this.converter = new ExportEntryClass(this);
            // These static switches are reset whenever any export plugin is created, which
            // overrides values set earlier by other code; DropUIDs is not reset and keeps its last
            // value.
            SystemDeskExportPlugin.normalizeUnusedValues = true;
            SystemDeskExportPlugin.normalizeSpecialOwnerIDs = false;
            SystemDeskExportPlugin.IsFirstElement = true;
            this.fillChildExcludeList = true;
            this.fileSelector = new ThisExportTargetFileSelector(this);
            this.fileSelector.Filter = SDFormatResources.ExportFileFilter;
            this.name = "SystemDeskExport";

            this.description = SDFormatResources.Description;
            this.caption = SDFormatResources.Caption;
            this.toolTip = SDFormatResources.ToolTipExport;
            this.statusLineText = this.toolTip;

            // Given without the leading dot.
            this.fileExtensionDefault = "sdxml";

            this.preValidator = new PreValidator(this);
        }

        /// <summary>
        /// Reads and writes a static field, so a change applies to every instance, not just this
        /// one.
        /// </summary>
        public static bool NormalizeUnusedValues
        {
            get
            {
                return SystemDeskExportPlugin.normalizeUnusedValues;
            }

            set
            {
                SystemDeskExportPlugin.normalizeUnusedValues = value;
            }
        }

        /// <summary>
        /// Static like NormalizeUnusedValues; it starts false and the constructor sets it to false
        /// again.
        /// </summary>
        public static bool NormalizeSpecialOwnerIDs
        {
            get
            {
                return SystemDeskExportPlugin.normalizeSpecialOwnerIDs;
            }

            set
            {
                SystemDeskExportPlugin.normalizeSpecialOwnerIDs = value;
            }
        }

        /// <summary>
        /// The backing field has no initializer, so it reads false until the first instance is
        /// constructed, which sets it to true.
        /// </summary>
        public static bool IsFirstElement
        {
            get
            {
                return SystemDeskExportPlugin.isFirstElement;
            }

            set
            {
                SystemDeskExportPlugin.isFirstElement = value;
            }
        }

        /// <summary>
        /// Per instance, unlike the static switches around it, and false until set.
        /// </summary>
        public bool SkipProlog
        {
            get { return this.skipProlog; }
            set { this.skipProlog = value; }
        }

        /// <summary>
        /// Never touched by the constructor, so a value set once persists for every later export in
        /// the process.
        /// </summary>
        public static bool DropUIDs
        {
            get { return SystemDeskExportPlugin.dropUIDs; }
            set { SystemDeskExportPlugin.dropUIDs = value; }
        }

        /// <summary>
        /// These initializers give the values seen before any instance exists; the constructor then
        /// writes the same values again.
        /// </summary>
        private static bool normalizeUnusedValues = true;
        private static bool normalizeSpecialOwnerIDs = false;
        private static bool isFirstElement;
        private bool skipProlog;
        private static bool dropUIDs = false;

        /// <summary>
        /// Is "private" entity a child of a value? (Child of non-type level). In this case whole value
        /// will be imported.
        /// </summary>
        /// <param name="entity">The entity value.</param>
        /// <returns>If is a child of a value or not</returns>
        private bool IsValueChildOfTopLevelValue(EntityValue entity)
        {
            // Needs two levels of ownership, the entity's owner and that owner's owner; any
            // missing link gives false.
            if (entity == null || entity.Owner == null || entity.Owner.Owner == null)
            {
                return false;
            }

            // True only when the grandparent is a software system whose TopLevelCompositionValue
            // is the entity's owner. For example, an entity owned by the top-level composition
            // value gives true, but one owned by any other value in the same system gives false.
            if (entity.Owner.Owner is SDEntities.SoftwareSystems.SoftwareSystem)
            {
                SDEntities.SoftwareSystems.SoftwareSystem system = entity.Owner.Owner as SDEntities.SoftwareSystems.SoftwareSystem;

                if (system.TopLevelCompositionValue != entity.Owner)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        #region ExportBase Member

        /// <summary>
        /// Determines whether plugin can export specified component.
        /// </summary>
        /// <param name="toExport">The entity to export.</param>
        ///
        /// <returns>
        /// True if plugin can export </returns>
        ///
        /// <status>new</status>
        public override bool CanExport(EntityBase toExport)
        {
            // A pure type test: an entity of any listed type, or of a type derived from one, is
            // accepted, and null fails every is test and returns false.
            return
                (toExport is SDEntities.SoftwareSystems.SoftwareComponent.SoftwareComponentType) ||
                (toExport is SDEntities.SoftwareSystems.Interface.InterfaceType) ||
                (toExport is SDEntities.SoftwareSystems.Datatype.DataType) ||
                (toExport is SDEntities.Projects.LibraryFolder) ||
                (toExport is SDEntities.SoftwareSystems.Datatype.ScalingType) ||
                (toExport is SDEntities.EntityFoundation.Core.PackageGroup) ||
                (toExport is SDEntities.Projects.Project) ||
                (toExport is SDEntities.Projects.ProjectLibrary) ||
                (toExport is SDEntities.SoftwareSystems.SoftwareSystem) ||
                (toExport is SDEntities.HardwareSystems.HardwareSystem) ||
                (toExport is SDEntities.CommunicationSystems.CommunicationSystem) ||
                (toExport is SDEntities.Systems.ARSystem) ||
                (toExport is SDEntities.Projects.Folder) ||
                (toExport is ModeDeclarationGroupType) ||
                (toExport is SDEntities.EcuConfigurations.EcuConfiguration) ||
                (toExport is SDEntities.EcuConfigurations.ModuleConfiguration) ||
                (toExport is SDEntities.SoftwareSystems.Implementation.ImplementationEntity) ||
                (toExport is SDEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity);
        }

        /// <summary>
        /// Determines whether the two groups are equal: they have the same id, or they have
        /// the same variant coding configuration name and the same variant coding file
        /// (and the same path, if paths are given).
        /// </summary>
        ///
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        /// <returns></returns>
        protected override bool IsGroupEqual(PackageGroup left, PackageGroup right)
        {
            // Uses the overload without paths, so path comparison never decides the result here.
            return SystemDeskExportPlugin.CheckGroupEquality(left, right);
        }

        #endregion

        public static bool CheckGroupEquality(PackageGroup left, PackageGroup right)
        {
            // Null paths make the four-argument check skip the path comparison.
            return SystemDeskExportPlugin.CheckGroupEquality(left, right, (Pathname)null, (Pathname)null);
        }

        public static bool CheckGroupEquality(GroupInfoPair left, GroupInfoPair right)
        {
            // Compares the groups using the paths carried in each pair.
            return SystemDeskExportPlugin.CheckGroupEquality(left.group, right.group, left.path, right.path);
        }

        public static bool CheckGroupEquality(PackageGroup left, PackageGroup right, Pathname leftPath, Pathname rightPath)
        {
            // A null on either side gives false, even when both groups are null.
            if (left != null && right != null)
            {
                // A matching Id is enough; variant coding data is then ignored.
                if (left.Id == right.Id)
                {
                    return true;
                }

                // The path check passes by default and fails only when both paths are given and
                // their string forms differ.
                bool check_path = true;

                if (leftPath != null && rightPath != null)
                {
                    check_path = leftPath.ToString() == rightPath.ToString();
                }

                // Without an Id match, at least one configuration name must be non-null, so two
                // groups whose names are both null never match, even with equal files.
                bool varconf_not_null = (left.VCConfigurationName != null) || (right.VCConfigurationName != null);
                bool varconf_is_same = left.VCConfigurationName == right.VCConfigurationName;
                bool vcfile_is_same = left.VCFile == right.VCFile;

                // Worked case: Ids differ, both names are "A", the VCFile values are equal and
                // both path strings are equal, so the result is true; change one name to "B" or
                // one path string and it becomes false.
                if (varconf_not_null)
                {
                    if (varconf_is_same)
                    {
                        if (vcfile_is_same)
                        {
                            return check_path;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Exposes the fixed export version 1.1.1 to code in this assembly.
        /// </summary>
        internal Version ThisVersion
        {
            get
            {
                return this.thisVersion;
            }
        }
    }
}
