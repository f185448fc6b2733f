using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// A reference of the generated parser: the shared reference record plus the element that
    /// holds the reference and the 3.x node it was read under.
    /// </summary>
    class DelayedReference : Helpers.DelayedReference
    {
        /// <summary>The element whose reference this is; set when the reference is linked.</summary>
        internal object entity;
        private EntityNode node;

        public DelayedReference(XmlReader reader)
            : base(reader)
        {
        }

        public DelayedReference()
        {
        }

        public new EntityNode Node
        {
            get { return this.node; }
            set { this.node = value; }
        }
    }

    /// <summary>
    /// An instance reference of the generated parser: the context path in order and the target.
    /// </summary>
    class DelayedContextReference : DelayedReference
    {
        internal List<DelayedReference> contextRefs = new List<DelayedReference>();
        internal DelayedReference typeRef = new DelayedReference();

        public DelayedContextReference(XmlReader reader)
            : base(reader)
        {
        }

        public DelayedContextReference()
        {
        }

        /// <summary>Whether a context element of the path is a provide port (its DEST is P-PORT-PROTOTYPE).</summary>
        internal bool anyPPort
        {
            get { return this.contextRefs.Exists(r => r.autosarType == "P-PORT-PROTOTYPE"); }
        }

        /// <summary>A context reference without a target cannot be resolved.</summary>
        internal bool IsInvalid()
        {
            return this.typeRef.IsEmpty();
        }
    }
}
