using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

// Members of software system classes (names M to Z) that the property dialogs (part 050) call.

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class OperationValue
    {
        /// <summary>
        /// Whether a required (client side) com spec is available: operations carry only the server com spec
        /// (<see cref="InterfaceElementValue.IsProvidedComSpecAvailable"/>), so there is none.
        /// </summary>
        public bool IsRequiredComSpecAvailable
        {
            get { return false; }
        }
    }

    public partial class ModeDeclarationGroupValue
    {
        /// <summary>
        /// Whether a required (receiver side) com spec is available: mode declaration groups carry only the mode
        /// switch sender com spec (<see cref="InterfaceElementValue.IsProvidedComSpecAvailable"/>), so there is none.
        /// </summary>
        public bool IsRequiredComSpecAvailable
        {
            get { return false; }
        }
    }

    public partial interface IInterfaceElementValue
    {
        /// <summary>Whether the element and the given value element are values of the same library (type) element.</summary>
        bool IsTypeEqualValue(SynchronizableValueElement externInterface);
    }
}

