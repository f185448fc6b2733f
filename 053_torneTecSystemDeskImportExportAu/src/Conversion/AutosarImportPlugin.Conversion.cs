using System.IO;
using System.Windows.Forms;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;

namespace torneTec.SystemDesk.ImportExport.AutosarImport
{
    /// <summary>
    /// Gives the default working directory of the IDE project of an ECU configuration or system.
    /// </summary>
    public interface IIdeAdapter
    {
        string GetDefaultWorkingDirectory(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity ecuConfiguration);
    }

    /// <summary>
    /// The plug-in's side of the generated parser (AUTOSAR 2.0 to 3.1): its importer, results and
    /// diagram import, and the options its distribution reads.
    /// </summary>
    public partial class AutosarImportPlugin
    {
        private Conversion.ArBasicsImport thisConverter;
        private Conversion.ArIntermediateResults thisIntermediateResults;
        private DiagramImporter diagramImporter;
        private int progressSteps;
        private ImportExportBasics.ConverterBase internalConverter;
        private ImportExportBasics.IntermediateResults internalResults;
        private ImportExportBasics.IntermediateResultViewer internalResultViewer;
        private ImportExportBasics.DataDistributor internalDistributor;

        /// <summary>The importer of the generated parser.</summary>
        public Conversion.ArBasicsImport ThisConverter
        {
            get
            {
                if (this.thisConverter == null)
                {
                    this.thisConverter = new Conversion.ArBasicsImport(this);
                }
                return this.thisConverter;
            }
        }

        /// <summary>The results of the generated parser; creating them clears its context.</summary>
        public Conversion.ArIntermediateResults ThisIntermediateResults
        {
            get
            {
                if (this.thisIntermediateResults == null)
                {
                    this.thisIntermediateResults = new Conversion.ArIntermediateResults(this);
                }
                return this.thisIntermediateResults;
            }
        }

        /// <summary>Runs the optional diagram import plug-in on the imported components.</summary>
        internal DiagramImporter DiagramImporter
        {
            get
            {
                if (this.diagramImporter == null)
                {
                    this.diagramImporter = new DiagramImporter(this);
                    this.diagramImporter.LoadImporter(this.serviceProvider);
                }
                return this.diagramImporter;
            }
        }

        /// <summary>Gives the IDE working directory of imported ECU configurations; none by default.</summary>
        public IIdeAdapter IdeAdapter { get; set; }

        /// <summary>True to merge an imported empty composition into the existing one.</summary>
        public bool MergeEmptyCompositions { get; set; }

        /// <summary>True to keep the internal behaviours of replaced components.</summary>
        public bool KeepExistingIBs { get; set; }

        /// <summary>True to clear the "needs manual checking" marks after the distribution.</summary>
        public bool ClearNeedsManualChecking { get; set; }

        /// <summary>
        /// Files of AUTOSAR 3.x (root namespace "http://autosar.org/3.*", which the 2.x import does not
        /// know) are read by the generated parser and distributed by its distributor; the others by
        /// the 2.x import.
        /// </summary>
        internal void UseParserFor(string[] files)
        {
            if (this.internalConverter == null)
            {
                this.internalConverter = this.converter;
                this.internalResults = this.intermediateResults;
                this.internalResultViewer = this.resultViewer;
                this.internalDistributor = this.distributor;
            }
            if (files != null && files.Length > 0 && IsGeneratedParserFile(files[0]))
            {
                this.converter = this.ThisConverter;
                this.intermediateResults = this.ThisIntermediateResults;
                this.resultViewer = new ThisResultViewer(this);
                this.distributor = new Distribution.ArDistributor(this.ThisIntermediateResults, this);
            }
            else
            {
                this.converter = this.internalConverter;
                this.intermediateResults = this.internalResults;
                this.resultViewer = this.internalResultViewer;
                this.distributor = this.internalDistributor;
            }
        }

        /// <summary>True when the root element of the file is in an AUTOSAR 3.x namespace.</summary>
        internal static bool IsGeneratedParserFile(string file)
        {
            if (!File.Exists(file))
            {
                return false;
            }
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                try
                {
                    reader.MoveToContent();
                }
                catch (XmlException)
                {
                    return false;
                }
                return Conversion.ArBasicsImport.ExtractAutosarVersion(reader.NamespaceURI).StartsWith("3.");
            }
        }

        /// <summary>
        /// One parsed or linked element: every hundred steps the window messages are handled, so
        /// an interactive import keeps its windows painted.
        /// </summary>
        internal void DoProgressImport()
        {
            this.progressSteps++;
            if (this.Interactive && this.progressSteps % 100 == 0)
            {
                Application.DoEvents();
            }
        }
    }
}
