using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Write checks of the com specs of an interface element value, which the com spec values ask
    /// their element for (as the calibration elements of the newer generation answer them): a
    /// com spec can be written while the element itself can.
    /// </summary>
    public abstract partial class InterfaceElementValue
    {
        /// <summary>Whether the provided (sender/server) com spec of this element can be written.</summary>
        public ElementCheckResult CheckIsProvidedComSpecWriteable()
        {
            return ElementCheckResult.FromBool(CheckIsWriteable(new EntityFoundation.EntityMessageContainer[0]));
        }

        /// <summary>Whether the required (receiver/client) com spec of this element can be written.</summary>
        public ElementCheckResult CheckIsRequiredComSpecWriteable()
        {
            return ElementCheckResult.FromBool(CheckIsWriteable(new EntityFoundation.EntityMessageContainer[0]));
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public abstract partial class InterfacePart
    {
        /// <summary>The interface type this part is an instance of.</summary>
        public InterfaceType TypeElement
        {
            get { return EntityType as InterfaceType; }
        }
    }
}
