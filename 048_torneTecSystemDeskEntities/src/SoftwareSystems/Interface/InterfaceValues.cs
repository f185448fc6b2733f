/*
 * Adds name lookups to the three interface value kinds. Each one walks its value collection in
 * order, skips null entries and returns the first element whose Name equals the argument under the
 * string == operator, which is ordinal and case-sensitive.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    // Finding an interface element of an interface value by its name, as the connection analysis
    // pairs the elements of two compatible interfaces; null when there is none of that name.

    public partial class SenderReceiverInterfaceValue
    {
        /// <summary>
        /// When names are duplicated, the first element in collection order wins; a null name
        /// matches only an element whose Name is also null.
        /// </summary>
        public DataElementValue FindDataElement(string name)
        {
            foreach (DataElementValue element in this.DataElementValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }

        public EventMessageValue FindEventMessage(string name)
        {
            foreach (EventMessageValue element in this.EventMessageValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }

    public partial class ClientServerInterfaceValue
    {
        /// <summary>
        /// Each call rescans the whole collection, so the cost grows with the number of operations,
        /// and callers that pair many names pay that cost once per name.
        /// </summary>
        public OperationValue FindOperation(string name)
        {
            foreach (OperationValue element in this.OperationValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }

    public partial class ModeSwitchInterfaceValue
    {
        public ModeDeclarationGroupValue FindModeDeclarationGroup(string name)
        {
            foreach (ModeDeclarationGroupValue element in this.ModeDeclarationGroupValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }
}
