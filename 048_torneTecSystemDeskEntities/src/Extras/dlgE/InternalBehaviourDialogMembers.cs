using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

// Members of the older internal behaviour classes that the property dialogs (part 050) call.

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public abstract partial class RteEvent
    {
        /// <summary>
        /// Disables the event in the given mode: creates the mode reference (port, mode declaration group part
        /// and mode) owned by this event and adds it to <see cref="DisabledModes"/>; returns the new reference.
        /// </summary>
        public DependentOnModeIRef AddNewDisabledMode(PortElement port, ModeDeclarationGroupPart modeDeclarationGroupPart, ModeDeclaration modeDeclaration)
        {
            DependentOnModeIRef disabledMode = new DependentOnModeIRef(this, port, modeDeclarationGroupPart, modeDeclaration);
            this.disabledModes.AliveTargets.Add(disabledMode);
            return disabledMode;
        }
    }

    public partial class Runnable
    {
        /// <summary>Removes (and deletes) all used exclusive area details of the runnable.</summary>
        public void ClearUsedExclusiveAreaDetails()
        {
            List<UsedExclusiveAreaDetail> removedValues = new List<UsedExclusiveAreaDetail>(this.usedExclusiveAreasDetails);
            this.usedExclusiveAreasDetails.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.usedExclusiveAreasDetails, removedValues);
            UpdateAfterListChange<UsedExclusiveAreaDetail>(null, null, this.usedExclusiveAreasDetails, entityListEventArgs);
            DeleteChildren(removedValues);
        }
    }
}
