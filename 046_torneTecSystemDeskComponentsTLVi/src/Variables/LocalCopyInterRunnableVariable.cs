/*
 * Models a local copy of an inter-runnable variable and lazily builds the IL code blocks that save
 * and load data between the parent variable and the copy. The constructor stores the parent
 * variable's ID, the copy's ID and the protection setting. On first request, each update method
 * hands these, with the given port, to LocalCopyFactory and caches the result. IrvHandleEntry is
 * only stored and returned here.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    internal class LocalCopyInterRunnableVariable : LocalCopyVariable
    {
        private RteProtection protection;

        private InterRunnableVariable parentIrv;

        /// <summary>
        /// One-element array holding the parent variable's data dictionary ID; set in the
        /// constructor.
        /// </summary>
        private DDVariableID[] signal;

        /// <summary>
        /// One-element array holding the copy's data dictionary ID, paired by index with signal.
        /// </summary>
        private DDVariableID[] copy;

        protected RteILCodeBlock writeUpdateIL;

        protected RteILCodeBlock readUpdateIL;

        protected SubsystemTriggerInput writeUpdate;

        protected SubsystemTriggerInput readUpdate;

        private RteIrvHandleEntry irvHandleEntry;

        public RteIrvHandleEntry IrvHandleEntry
        {
            get
            {
                return this.irvHandleEntry;
            }
            set
            {
                this.irvHandleEntry = value;
            }
        }

        /// <summary>
        /// Built once on first call with that call's dataAccess port; later calls return the cached
        /// block even when given a different port.
        /// </summary>
        public override RteILCodeBlock WriteUpdateIL(RtePort dataAccess)
        {
            if (this.writeUpdateIL == null)
            {
                this.writeUpdateIL = LocalCopyFactory.
                    CreateLocalCopySaveIL(this.signal, this.copy, this.protection, this.parentIrv,
                                          this, dataAccess);
            }
            return this.writeUpdateIL;
        }

        /// <summary>
        /// Cached the same way as WriteUpdateIL, but built by the factory's load builder.
        /// </summary>
        public override RteILCodeBlock ReadUpdateIL(RtePort dataAccess)
        {
            if (this.readUpdateIL == null)
            {
                this.readUpdateIL = LocalCopyFactory.
                    CreateLocalCopyLoadIL(this.signal, this.copy, this.protection, this.parentIrv,
                        this, dataAccess);
            }
            return this.readUpdateIL;
        }

        public LocalCopyInterRunnableVariable(DDVariableID copyVar, InterRunnableVariable parentIrv, string name,
                                              LocalBufferKind kind, RteProtection protection, Connector connector,
                                              RteTask scope, Dictionary<RtePort, ItcData> itcData)
            : base(copyVar, name, kind, connector, scope, itcData)
        {

            // Both IDs are wrapped in arrays to fit the factory's array parameters.
            this.signal = new DDVariableID[] { parentIrv.DdVariable };
            this.copy = new DDVariableID[] { copyVar };

            this.protection = protection;
            this.parentIrv = parentIrv;
        }
    }
}
