using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// The preparation of the generated parser's results for their distribution: every result node
    /// gets its default target in the project (its package partner as replace partner, else its
    /// target folder), and with <see cref="AutosarImportPlugin.PreselectAll"/> every node is
    /// selected. The folder holds no preview dialog for these results, so they are distributed as
    /// prepared.
    /// </summary>
    public class ThisResultViewer : IntermediateResultViewer
    {
        private readonly AutosarImportPlugin parent;

        public ThisResultViewer(AutosarImportPlugin parent)
        {
            this.parent = parent;
        }

        public override void PreconfigureResults()
        {
            this.parent.ThisIntermediateResults.RootNode.PreconfigureTarget((Distribution.ArDistributor)this.parent.Distributor);
            if (this.parent.PreselectAll)
            {
                this.parent.ThisIntermediateResults.RootNode.SelectAll(true);
            }
        }

        public override bool ShowResults(IntermediateResults results)
        {
            return true;
        }
    }
}
