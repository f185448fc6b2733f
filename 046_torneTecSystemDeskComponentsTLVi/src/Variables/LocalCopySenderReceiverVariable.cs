using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Local copy (or port buffer) of a sender-receiver variable: the copy's variables and its
    /// status variable, if any. Like the inter-runnable copy, it builds the save and load code
    /// blocks only when they are first requested.
    /// </summary>
    internal class LocalCopySenderReceiverVariable : LocalCopyVariable
    {
        private readonly RteProtection protection;

        private readonly SenderReceiverVariable parentVariable;

        private readonly DDVariableID[] copy;

        private readonly DDVariableID status;

        protected RteILCodeBlock writeUpdateIL;

        protected RteILCodeBlock readUpdateIL;

        public LocalCopySenderReceiverVariable(DDVariableID[] copy, DDVariableID status, SenderReceiverVariable parentVariable, string name,
                                               LocalBufferKind kind, RteProtection protection, Connector connector, RteTask scope,
                                               Dictionary<RtePort, ItcData> itcData)
            : base(copy[0], name, kind, connector, scope, itcData)
        {
            this.copy = copy;
            this.status = status;
            this.parentVariable = parentVariable;
            this.protection = protection;
        }

        /// <summary>The sender-receiver variable the copy is taken of.</summary>
        public SenderReceiverVariable SignalVariable
        {
            get { return this.parentVariable; }
        }

        /// <summary>The status variable of the copy; null when the copy has none.</summary>
        public DDVariableID Status
        {
            get { return this.status; }
        }

        public override RteILCodeBlock WriteUpdateIL(RtePort dataAccess)
        {
            // Built on the first call and cached, as for the inter-runnable copy.
            if (this.writeUpdateIL == null)
            {
                this.writeUpdateIL = LocalCopyFactory.CreateLocalCopySaveIL(this.parentVariable.Signals.ToArray(), this.copy,
                                                                            this.protection, this.parentVariable, this, dataAccess);
            }
            return this.writeUpdateIL;
        }

        public override RteILCodeBlock ReadUpdateIL(RtePort dataAccess)
        {
            if (this.readUpdateIL == null)
            {
                this.readUpdateIL = LocalCopyFactory.CreateLocalCopyLoadIL(this.parentVariable.Signals.ToArray(), this.copy,
                                                                           this.protection, this.parentVariable, this, dataAccess);
            }
            return this.readUpdateIL;
        }
    }
}
