using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The mode disabling tree of the RTE event value dialogs: the modes in which the event is disabled.</summary>
    public partial class RteEventValueEntityWrapper
    {
        /// <summary>The modes that disable the event (references whose mode is gone are left out).</summary>
        public IList<ModeDeclarationValue> ModeDisabling
        {
            get
            {
                List<ModeDeclarationValue> modes = new List<ModeDeclarationValue>();
                foreach (ObjectReference reference in EditableEntity.DisabledModes)
                {
                    ModeDeclarationValue mode = reference.IsAlive ? reference.Target as ModeDeclarationValue : null;
                    if (mode != null)
                    {
                        modes.Add(mode);
                    }
                }

                return modes;
            }
        }

        /// <summary>Makes the checked modes the ones that disable the event; refused when the disabled modes can't be written.</summary>
        public void SetModeDeclarations(IList<ModeDeclarationValue> modeDeclarations)
        {
            if (!EditableEntity.CheckAreDisabledModesWriteable())
            {
                HandleErrorProvider(false, "ModeDisabling");
                return;
            }

            EditableEntity.ClearDisabledModes();
            foreach (ModeDeclarationValue mode in modeDeclarations)
            {
                EditableEntity.AddDisabledMode(mode);
            }

            HandleErrorProvider(true, "ModeDisabling");
        }
    }
}
