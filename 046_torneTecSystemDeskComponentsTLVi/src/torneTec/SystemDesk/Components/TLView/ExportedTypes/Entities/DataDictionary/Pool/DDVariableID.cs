using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// A variable of the data dictionary pool. A struct variable has its component variables as
    /// children; a component knows the variable it belongs to.
    /// </summary>
    public class DDVariableID : DDObjectID
    {
        private readonly List<DDVariableID> children = new List<DDVariableID>();

        public DDVariableID(uint ddHandle, DDVariableID parent)
            : base(ddHandle)
        {
            Parent = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }

        /// <summary>The struct variable this one is a component of; null for a top variable.</summary>
        public DDVariableID Parent { get; private set; }

        /// <summary>The top variable this one lies in; the variable itself when it has no parent.</summary>
        public DDVariableID Root
        {
            get { return Parent == null ? this : Parent.Root; }
        }

        /// <summary>The component variables, in component order.</summary>
        public List<DDVariableID> Children
        {
            get { return children; }
        }

        public DDTypedefID Type { get; set; }

        public DDScalingID Scaling { get; set; }

        public DDVariableClassID VariableClass { get; set; }

        /// <summary>Name of the variable in the C code: its own name when no other is given.</summary>
        public string SymbolName
        {
            get { return symbolName ?? Name; }
            set { symbolName = value; }
        }

        private string symbolName;

        /// <summary>The RTE view element the variable was made for.</summary>
        public RteDataElementBase RteViewSource { get; set; }
    }
}
