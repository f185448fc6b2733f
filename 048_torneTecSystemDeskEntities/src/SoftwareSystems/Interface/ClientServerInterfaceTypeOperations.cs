using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class ClientServerInterfaceType
    {
        /// <summary>
        /// The operations of the older element class the interface owns (the library elements its values
        /// link to), in the order of its owned members.
        /// </summary>
        public IList<Operation> OwnedOperations
        {
            get
            {
                List<Operation> result = new List<Operation>();
                foreach (object member in this.OwnedMembers)
                {
                    Operation operation = member as Operation;
                    if (operation != null)
                    {
                        result.Add(operation);
                    }
                }

                return result;
            }
        }
    }
}
