using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Base of the export plug-ins of the modelling tool's import/export framework. A plug-in sets
    /// its converter, target file selector and pre-export validator; <see cref="Export"/> runs them
    /// in that order: ask for the file, validate, convert.
    /// </summary>
    public abstract class ExportBase : IExport
    {
        protected ExportConverterBase converter;
        protected ExportTargetFileSelector fileSelector;
        protected PreExportValidator preValidator;

        protected string name;
        protected string description;
        protected string caption;
        protected string toolTip;
        protected string statusLineText;
        protected string fileExtensionDefault;
        protected bool fillChildExcludeList;

        private bool interactive = true;

        public virtual string Name { get { return this.name; } }

        public virtual string Description { get { return this.description; } }

        public virtual string Caption { get { return this.caption; } }

        public virtual string ToolTip { get { return this.toolTip; } }

        public virtual string StatusLineText { get { return this.statusLineText; } }

        public virtual string FileExtensionDefault { get { return this.fileExtensionDefault; } }

        /// <summary>False when a script or test runs the export: no dialogs, the file is <see cref="FileName"/>.</summary>
        public bool Interactive
        {
            get { return this.interactive; }
            set { this.interactive = value; }
        }

        /// <summary>The file the export writes to.</summary>
        public string FileName { get; set; }

        /// <summary>The entity the export was started on.</summary>
        public EntityBase EntityToExport { get; set; }

        /// <summary>The project the exported entity belongs to.</summary>
        public Project ProjectRoot { get; set; }

        /// <summary>Set when the export stopped on an error.</summary>
        public bool ErrorAborted { get; set; }

        /// <summary>The message the export's messages are shown under.</summary>
        public IMessage RootMessage { get; set; }

        /// <summary>True when the plug-in can export the entity.</summary>
        public abstract bool CanExport(EntityBase what);

        /// <summary>Sets an export option by name; a plug-in without options throws.</summary>
        public virtual void AddAdvancedProperty(string key, object value)
        {
            throw new UnsupportedExportSettingException();
        }

        /// <summary>The names of the options <see cref="AddAdvancedProperty"/> takes.</summary>
        public virtual string[] ListAdvancedProperties()
        {
            return new string[0];
        }

        /// <summary>
        /// Exports the entity: asks the selector for the file, runs the pre-export validator and
        /// hands the entity (a package group as the group of its elements) to the converter.
        /// </summary>
        public bool Export(EntityBase entity)
        {
            this.EntityToExport = entity;
            this.ErrorAborted = false;
            if (this.ProjectRoot == null)
            {
                this.ProjectRoot = FindProject(entity);
            }

            string file = this.fileSelector != null ? this.fileSelector.GetTargetFile() : this.FileName;
            if (file == null)
            {
                return false;
            }
            this.FileName = file;

            if (entity is PackageGroup)
            {
                ExportGroupInformation group = this.TryToExtractPackageGroup(entity);
                if (this.preValidator != null && !this.preValidator.ValidateGroup(group))
                {
                    return false;
                }
                return this.converter.ExportGroup(group, file);
            }

            if (this.preValidator != null && !this.preValidator.Validate(entity))
            {
                return false;
            }
            return this.converter.DoExport(entity, file);
        }

        BaseElement IExport.EntityToExport
        {
            get { return this.EntityToExport; }
            set { this.EntityToExport = value as EntityBase; }
        }

        /// <summary>
        /// Exports <see cref="EntityToExport"/> to <see cref="FileName"/> as a script does: no
        /// dialogs, the messages under the root message given (if any).
        /// </summary>
        public bool DoExportNonInteractive(IMessage rootMessage)
        {
            this.Interactive = false;
            if (rootMessage != null)
            {
                this.RootMessage = rootMessage;
            }
            return this.Export(this.EntityToExport);
        }

        /// <summary>
        /// Exports several package groups; groups the plug-in finds equal (<see cref="IsGroupEqual"/>)
        /// go into the file of the first of them.
        /// </summary>
        public bool ExportGroups(IList<PackageGroup> groups)
        {
            List<PackageGroup> done = new List<PackageGroup>();
            bool result = true;
            foreach (PackageGroup group in groups)
            {
                if (done.Exists(g => this.IsGroupEqual(g, group)))
                {
                    continue;
                }
                ExportGroupInformation info = this.TryToExtractPackageGroup(group);
                foreach (PackageGroup other in groups)
                {
                    if (!ReferenceEquals(other, group) && this.IsGroupEqual(group, other))
                    {
                        info.EntityList.AddRange(this.TryToExtractPackageGroup(other).EntityList);
                    }
                }
                done.Add(group);
                this.EntityToExport = group;
                result &= (this.preValidator == null || this.preValidator.ValidateGroup(info))
                    && this.converter.ExportGroup(info, info.FileName);
            }
            return result;
        }

        /// <summary>
        /// The elements of a package group as one export group under <see cref="FileName"/>;
        /// any other entity makes a group of its own.
        /// </summary>
        public ExportGroupInformation TryToExtractPackageGroup(EntityBase entity)
        {
            ExportGroupInformation group = new ExportGroupInformation(this.FileName);
            PackageGroup packageGroup = entity as PackageGroup;
            if (packageGroup == null)
            {
                group.EntityList.Add(entity);
                return group;
            }
            foreach (ObjectReference reference in packageGroup.PackageElements)
            {
                EntityBase element = reference.Target as EntityBase;
                if (element != null && !group.EntityList.Contains(element))
                {
                    group.EntityList.Add(element);
                }
            }
            return group;
        }

        /// <summary>True when two package groups are written to one file.</summary>
        protected virtual bool IsGroupEqual(PackageGroup left, PackageGroup right)
        {
            return ReferenceEquals(left, right);
        }

        private static Project FindProject(EntityBase entity)
        {
            HierarchicallyEntity current = entity as HierarchicallyEntity;
            while (current != null && !(current is Project))
            {
                current = current.Owner;
            }
            return current as Project;
        }
    }
}
