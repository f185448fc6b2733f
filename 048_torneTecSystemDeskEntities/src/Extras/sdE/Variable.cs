using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class Variable
    {
        /// <summary>
        /// Creates the variable a wrapping library element (a calibration array or a data
        /// interface element) takes for a variable value, named like the value, and initializes
        /// it from the value (as the other library elements' CreateNew do: the value is linked
        /// to the new element before its data is copied in).
        /// </summary>
        internal static Variable CreateNew(BaseElement owner, VariableValue valueElement)
        {
            Variable newLibraryElement = new Variable(valueElement.Name, owner as HierarchicallyEntity);
            valueElement.LibraryElementLink = newLibraryElement;
            newLibraryElement.SynchronizeFromValue(valueElement);
            return newLibraryElement;
        }
    }
}
