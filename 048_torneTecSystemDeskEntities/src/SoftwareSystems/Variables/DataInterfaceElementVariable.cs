using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class Variable
    {
        /// <summary>
        /// Initializes the variable a data interface element wraps (as for the data interface
        /// element parts and types); the element takes it as its own child.
        /// </summary>
        internal Variable(string name, DataInterfaceElement owner)
            : this(name, owner as HierarchicallyEntity)
        {
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>The variable value the element owns; null when it has none.</summary>
        public Variables.VariableValue WrappedVariable
        {
            get
            {
                foreach (object owned in this.OwnedEntities)
                {
                    Variables.VariableValue variable = owned as Variables.VariableValue;
                    if (variable != null && !variable.IsDeleted)
                    {
                        return variable;
                    }
                }
                return null;
            }
        }
    }
}
