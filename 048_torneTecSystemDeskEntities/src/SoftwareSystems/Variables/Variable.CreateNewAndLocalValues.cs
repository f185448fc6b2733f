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

        /// <summary>
        /// The array width stored on the variable itself (<see cref="ArrayWidth"/> gives the data
        /// type's width first), as the variable values copy it.
        /// </summary>
        internal int? LocalArrayWidth
        {
            get { return this.arrayWidth; }
        }

        /// <summary>
        /// The minimum stored on the variable itself (<see cref="MinValue"/> gives the data type's
        /// limit first), as the variable values copy it.
        /// </summary>
        internal Datatype.Limit? LocalMinValue
        {
            get { return this.minValue; }
        }

        /// <summary>
        /// The maximum stored on the variable itself (<see cref="MaxValue"/> gives the data type's
        /// limit first), as the variable values copy it.
        /// </summary>
        internal Datatype.Limit? LocalMaxValue
        {
            get { return this.maxValue; }
        }
    }
}
