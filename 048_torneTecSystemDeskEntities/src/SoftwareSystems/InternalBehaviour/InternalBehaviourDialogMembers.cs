using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class PortArgumentList
    {
        /// <summary>
        /// Sets the client-server interface part (port) the argument list is for, as the internal behavior
        /// dialog (050) sets InterfacePart: the target of ClientServerInterfacePart.
        /// </summary>
        private void SetInterfacePart(InterfacePart value)
        {
            BaseElement.EvaluateResultForException(this.CheckIsWriteable());
            this.clientServerInterfacePart.Update((IIdentifiable)value);
            this.NotifyPropertyChanged("ClientServerInterfacePart");
        }
    }

    public partial class InternalBehaviourEntity
    {
        /// <summary>Adds a new port argument list (no port yet) and returns it.</summary>
        public PortArgumentList AddNewPortArgumentList()
        {
            PortArgumentList portArgumentList = new PortArgumentList((ClientServerInterfacePart)null, null);
            this.PortArgumentLists.Add(portArgumentList);
            return portArgumentList;
        }

        /// <summary>Adds a new exclusive area with a free name and returns it.</summary>
        public ExclusiveArea AddNewExclusiveArea()
        {
            ExclusiveArea exclusiveArea = new ExclusiveArea(this);
            if (!this.ExclusiveAreas.Contains(exclusiveArea))
            {
                this.ExclusiveAreas.Add(exclusiveArea);
            }
            return exclusiveArea;
        }
    }

    public partial class Runnable
    {
        /// <summary>Removes every used exclusive area detail of the runnable.</summary>
        public void ClearUsedExclusiveAreaDetails()
        {
            this.UsedExclusiveAreasDetails.Clear();
        }
    }
}
