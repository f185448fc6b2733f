using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Task-local copy of a shared signal: the copy variable in the data dictionary, the kind of
    /// its buffer, the connector of the signal and the task it belongs to. The subclasses build
    /// the code that saves the copy into the signal and loads it from there.
    /// </summary>
    internal abstract class LocalCopyVariable
    {
        private readonly DDVariableID variable;
        private readonly string name;
        private readonly LocalBufferKind kind;
        private readonly Connector connector;
        private readonly RteTask scope;
        private readonly Dictionary<RtePort, ItcData> itcData;

        protected LocalCopyVariable(DDVariableID copyVar, string name, LocalBufferKind kind, Connector connector,
                                    RteTask scope, Dictionary<RtePort, ItcData> itcData)
        {
            this.variable = copyVar;
            this.name = name;
            this.kind = kind;
            this.connector = connector;
            this.scope = scope;
            this.itcData = itcData;
        }

        /// <summary>The copy variable in the data dictionary.</summary>
        public DDVariableID Variable
        {
            get { return this.variable; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public LocalBufferKind Kind
        {
            get { return this.kind; }
        }

        public Connector Connector
        {
            get { return this.connector; }
        }

        /// <summary>The task the copy is local to.</summary>
        public RteTask Scope
        {
            get { return this.scope; }
        }

        public Dictionary<RtePort, ItcData> ItcData
        {
            get { return this.itcData; }
        }

        /// <summary>
        /// The protection mechanism the copy's updates run in; set when updating needs a critical
        /// section, null otherwise.
        /// </summary>
        public DDProtectionMechanismID Protection { get; set; }

        /// <summary>Code that writes the copy back into the shared signal.</summary>
        public abstract RteILCodeBlock WriteUpdateIL(RtePort dataAccess);

        /// <summary>Code that loads the copy from the shared signal.</summary>
        public abstract RteILCodeBlock ReadUpdateIL(RtePort dataAccess);
    }
}
