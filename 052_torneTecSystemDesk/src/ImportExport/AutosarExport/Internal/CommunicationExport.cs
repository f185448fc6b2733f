using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Manages Communication entities Export
    /// </summary>
    public class CommunicationExport
    {
        /// <summary>
        /// CommunicationFolder Export Processor object
        /// </summary>
        private CommunicationFolderExport communicationFolderExport;

        /// <summary>
        /// Frame Export Processor object
        /// </summary>
        private FrameExport frameExport;

        /// <summary>
        /// Pdu Export Processor object
        /// </summary>
        private PduExport pduExport;

        /// <summary>
        /// IPduGroup Export Processor object
        /// </summary>
        private IPduGroupExport iPduGroupExport;

        /// <summary>
        /// ISignal Export Processor object
        /// </summary>
        private ISignalExport iSignalExport;

        /// <summary>
        /// AbstractSignal Export Processor object
        /// </summary>
        private AbstractSignalExport abstractSignalExport;

        /// <summary>
        /// Initializes CommunicationExport object
        /// </summary>
        /// <param name="parent">BasicsExport Parent</param>
        internal CommunicationExport(BasicsExport parent)
        {
            // Every sub-exporter shares the same parent. Cross-references between them, such as
            // frames exporting PDUs, go through parent.SystemExport.CommunicationExport, so this
            // object must already be reachable there before they run.
            communicationFolderExport = new CommunicationFolderExport(parent);
            frameExport = new FrameExport(parent);
            pduExport = new PduExport(parent);
            iPduGroupExport = new IPduGroupExport(parent);
            iSignalExport = new ISignalExport(parent);
            abstractSignalExport = new AbstractSignalExport(parent);

        }

        /// <summary>
        /// Gets the FrameExport Export Processor object
        /// </summary>
        /// <value>The FrameExport.</value>
        public FrameExport FrameExport
        {
            get { return this.frameExport; }
        }

        /// <summary>
        /// Gets the IPduGroupExport Export Processor object
        /// </summary>
        /// <value>The IPduGroupExport.</value>
        public IPduGroupExport IPduGroupExport
        {
            get { return this.iPduGroupExport; }
        }

        /// <summary>
        /// Gets the PduExport Export Processor object
        /// </summary>
        /// <value>The PduExport.</value>
        public PduExport PduExport
        {
            get { return this.pduExport; }
        }

        /// <summary>
        /// Gets the ISignalExport Export Processor object
        /// </summary>
        /// <value>The ISignalExport.</value>
        public ISignalExport ISignalExport
        {
            get { return this.iSignalExport; }
        }

        /// <summary>
        /// Gets the AbstractSignalExport Export Processor object
        /// </summary>
        /// <value>The AbstractSignalExport.</value>
        public AbstractSignalExport AbstractSignalExport
        {
            get { return this.abstractSignalExport; }
        }
    }
}
