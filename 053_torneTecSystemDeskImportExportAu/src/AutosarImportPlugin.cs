using System;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Properties;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarImport
{
    /// <summary>
    /// Import plug-in for AUTOSAR 2.x XML files: file selection, parsing into intermediate results,
    /// preview and selection, distribution into the project.
    /// </summary>
    public partial class AutosarImportPlugin : ImportBase
    {
        private ARSystem arSystem;
        private LibraryFolder typeTargetFolder;
        private bool preselectAll;

        public AutosarImportPlugin()
        {
            // The converter comes first: the intermediate results clear its conversion context.
            this.converter = new ArBasicsImport(this);
            this.intermediateResults = new ArIntermediateResults(this);
            this.importFileSelector = new ArImportFileSelector(this);
            this.importFileSelector.Filter = Resources.FileFilter;
            this.resultViewer = new ArResultViewer(this);
            this.distributor = new ArDistributor(this.ArIntermediateResults, this);
            this.ArConverter.LoadEcuConfigurationMapping();

            this.name = "AUTOSARImport";
            this.caption = Resources.Caption;
            this.description = Resources.Description;
            this.toolTip = this.description;
            this.statusLineText = Resources.StatusLineText;
        }

        /// <summary>
        /// AUTOSAR files go into a library folder, a package, the project, or (ECU configurations)
        /// a system or an ECU of a system; locked targets are refused.
        /// </summary>
        public override bool CanImport(EntityBase importTarget, object hint)
        {
            if (importTarget == null)
            {
                throw new ArgumentNullException("importTarget");
            }
            if (importTarget.IsLocked)
            {
                return false;
            }
            return importTarget is LibraryFolder || importTarget is Package
                || importTarget is Project || importTarget is ARSystem || importTarget is Ecu;
        }

        /// <summary>
        /// A system target receives the ECU configurations; types then go into the project library.
        /// For an ECU target the host hands the ECU's system as <paramref name="hint"/>.
        /// </summary>
        public override bool DoImport(object hint)
        {
            this.arSystem = this.ImportTarget as ARSystem ?? hint as ARSystem;
            this.typeTargetFolder = this.ImportTarget as LibraryFolder;
            if (!this.Interactive && !string.IsNullOrEmpty(this.FileName))
            {
                this.UseParserFor(new string[] { this.FileName });
            }
            return base.DoImport(hint);
        }

        /// <summary>The help topic of the import's dialogs.</summary>
        internal static IHelpContext CreateHelpTopic(int id)
        {
            return HelpManager.CreateHelpContext(103, 21, id);
        }

        public ArBasicsImport ArConverter
        {
            get { return this.converter as ArBasicsImport; }
        }

        public ArImportFileSelector ArFileSelector
        {
            get { return this.importFileSelector as ArImportFileSelector; }
        }

        public ArIntermediateResults ArIntermediateResults
        {
            get { return this.intermediateResults as ArIntermediateResults; }
        }

        public ArDistributor ThisDistributor
        {
            get { return this.distributor as ArDistributor; }
        }

        public ArResultViewer ResultViewer
        {
            get { return this.resultViewer as ArResultViewer; }
        }

        /// <summary>The system whose ECU configurations are imported; null for a type import.</summary>
        public ARSystem ArSystem
        {
            get { return this.arSystem; }
            set { this.arSystem = value; }
        }

        /// <summary>The folder the imported types go into when the target is a library folder.</summary>
        public LibraryFolder TypeTargetFolder
        {
            get { return this.typeTargetFolder; }
            set { this.typeTargetFolder = value; }
        }

        /// <summary>True to start the preview with every element selected.</summary>
        public bool PreselectAll
        {
            get { return this.preselectAll; }
            set { this.preselectAll = value; }
        }
    }
}
