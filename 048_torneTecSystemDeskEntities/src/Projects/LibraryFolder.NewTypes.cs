using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// Creation of new library types in a folder, as the port and calibration classes ask for it:
    /// each new type gets a default name (the kind's prefix and a running number, or the given
    /// proposal) and is put into the folder's list of its kind.
    /// </summary>
    public partial class LibraryFolder
    {
        private T AddToList<T>(T item, IEntityList<T> list) where T : IEntityBase
        {
            if (!list.Contains(item))
            {
                list.Add(item);
            }
            return item;
        }

        private string NewTypeName(string prefix, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(this, prefix, proposalName);
        }

        /// <summary>Adds a new sender-receiver interface type with a default name.</summary>
        public SenderReceiverInterfaceType AddNewSenderReceiverInterfaceType()
        {
            return AddToList(new SenderReceiverInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, null), this), SenderReceiverInterfaceTypes);
        }

        /// <summary>Adds a new sender-receiver interface type named after the given interface value.</summary>
        public SenderReceiverInterfaceType AddNewSenderReceiverInterfaceType(SenderReceiverInterfaceValue value)
        {
            return AddToList(new SenderReceiverInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, value.Name), this), SenderReceiverInterfaceTypes);
        }

        /// <summary>Adds a new client-server interface type with a default name.</summary>
        public ClientServerInterfaceType AddNewClientServerInterfaceType()
        {
            return AddToList(new ClientServerInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, null), this), ClientServerInterfaceTypes);
        }

        /// <summary>Adds a new client-server interface type named after the given interface value.</summary>
        public ClientServerInterfaceType AddNewClientServerInterfaceType(ClientServerInterfaceValue value)
        {
            return AddToList(new ClientServerInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, value.Name), this), ClientServerInterfaceTypes);
        }

        /// <summary>Adds a new mode switch interface type with a default name.</summary>
        public ModeSwitchInterfaceType AddNewModeSwitchInterfaceType()
        {
            return AddToList(new ModeSwitchInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, null), this), ModeSwitchInterfaceTypes);
        }

        /// <summary>Adds a new mode switch interface type named after the given interface value.</summary>
        public ModeSwitchInterfaceType AddNewModeSwitchInterfaceType(ModeSwitchInterfaceValue value)
        {
            return AddToList(new ModeSwitchInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, value.Name), this), ModeSwitchInterfaceTypes);
        }

        /// <summary>Adds a new data type with a default name.</summary>
        public DataType AddNewDataType()
        {
            return AddToList(new DataType(NewTypeName(SoftwareSystemsResources.DataTypePrefix, null), this), DataTypes);
        }

        /// <summary>
        /// A folder takes new types as long as it is not deleted (the Add checks of its lists
        /// decide on the single type).
        /// </summary>
        public ElementCheckResult CheckAddNewSenderReceiverInterfaceType()
        {
            return CheckAddNewType();
        }

        public ElementCheckResult CheckAddNewModeSwitchInterfaceType()
        {
            return CheckAddNewType();
        }

        public ElementCheckResult CheckAddNewDataType()
        {
            return CheckAddNewType();
        }

        private ElementCheckResult CheckAddNewType()
        {
            return ElementCheckResult.FromBool(!this.IsDeleted);
        }
    }
}
