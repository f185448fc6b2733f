using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// Adding imported library types to a folder, as the 3.x AUTOSAR import distributes them: each type
    /// goes into the folder's list of its kind (kinds without a list are owned by the folder), and the
    /// index it stands at is handed back.
    /// </summary>
    public partial class LibraryFolder
    {
        private bool TryAddToList<T>(T item, IEntityList<T> list, out int index) where T : IEntityBase
        {
            AddToList(item, list);
            index = ((System.Collections.Generic.IList<T>)list).IndexOf(item);
            return index >= 0;
        }

        private bool TryAddOwned(BaseElement item, out int index)
        {
            UpdateOwner(item);
            index = -1;
            return true;
        }

        /// <summary>Adds an adapter component type to this folder.</summary>
        public bool TryAddAdapterSoftwareComponentType(AdapterSoftwareComponentType type, out int index) { return TryAddToList(type, AdapterSoftwareComponentTypes, out index); }

        /// <summary>Adds an atomic component type to this folder.</summary>
        public bool TryAddAtomicSoftwareComponentType(AtomicSoftwareComponentType type, out int index) { return TryAddToList(type, AtomicSoftwareComponentTypes, out index); }

        /// <summary>Adds a client-server interface type to this folder.</summary>
        public bool TryAddClientServerInterfaceType(ClientServerInterfaceType type, out int index) { return TryAddToList(type, ClientServerInterfaceTypes, out index); }

        /// <summary>Adds a composition type to this folder.</summary>
        public bool TryAddCompositionType(CompositionType type, out int index) { return TryAddToList(type, CompositionTypes, out index); }

        /// <summary>Adds a data type to this folder.</summary>
        public bool TryAddDataType(DataType type, out int index) { return TryAddToList(type, DataTypes, out index); }

        /// <summary>Adds a mode declaration group type to this folder.</summary>
        public bool TryAddModeDeclarationGroupType(ModeDeclarationGroupType type, out int index) { return TryAddToList(type, ModeDeclarationGroupTypes, out index); }

        /// <summary>Adds a scaling type to this folder.</summary>
        public bool TryAddScalingType(ScalingType type, out int index) { return TryAddToList(type, ScalingTypes, out index); }

        /// <summary>Adds a calibration interface type to this folder.</summary>
        public bool TryAddCalibrationInterfaceType(CalibrationInterfaceType type, out int index) { return TryAddToList(type, CalibrationInterfaceTypes, out index); }

        /// <summary>Adds a calibration component type to this folder (the folder becomes its owner).</summary>
        public bool TryAddCalibrationComponentType(CalibrationComponentType type, out int index) { return TryAddOwned(type, out index); }

        /// <summary>Adds an AUTOSAR element kept as it was read to this folder (the folder becomes its owner).</summary>
        public bool TryAddGenericArElement(GenericArElement element, out int index) { return TryAddOwned(element, out index); }

        /// <summary>Adds a sender-receiver interface type to this folder.</summary>
        public void AddSenderReceiverInterfaceType(SenderReceiverInterfaceType type) { AddToList(type, SenderReceiverInterfaceTypes); }

        /// <summary>Adds a mode switch interface type to this folder.</summary>
        public void AddModeSwitchInterfaceType(ModeSwitchInterfaceType type) { AddToList(type, ModeSwitchInterfaceTypes); }

        /// <summary>Whether the unit may go into this folder: the folder must be writeable.</summary>
        public bool CheckAddUnit(Unit unit) { return unit != null && (bool)CheckIsWriteable(); }

        /// <summary>Whether the address method may go into this folder: the folder must be writeable.</summary>
        public bool CheckAddSwAddrMethod(SwAddrMethod method) { return method != null && (bool)CheckIsWriteable(); }

        /// <summary>Adds an address method to this folder.</summary>
        public void AddSwAddrMethod(SwAddrMethod method) { AddToList(method, SwAddrMethods); }
    }

    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.ProjectsProperties.ProjectsResources), "DefaultTreeNodeIcon")]
    public partial class Folder
    {
        /// <summary>Adds a system to this folder (the folder becomes its owner).</summary>
        public bool TryAddSystemValue(SystemValue system, out int index)
        {
            UpdateOwner(system);
            index = -1;
            return true;
        }

        /// <summary>Adds a new child folder with a default name.</summary>
        public Folder AddNewChildFolder()
        {
            string name = Namespace.CreateNewDefaultName(this, "Folder", null);
            Folder folder = new Folder();
            ChildFolders.Add(folder);
            folder.Name = name;
            return folder;
        }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial class Package
    {
        /// <summary>Adds a new package group with a generated name to this package.</summary>
        public PackageGroup AddNewGroup()
        {
            PackageGroup group = PackageGroup.CreateNewPackage(this);
            Groups.Add(group);
            return group;
        }
    }

    public partial class PackageGroup
    {
        /// <summary>Whether the element may be added to this group.</summary>
        public bool CheckAddPackageElement(IPackageElement element) { return CheckAddElementToPackageGroup(element); }

        /// <summary>Adds the element to this group.</summary>
        public void AddPackageElement(IPackageElement element) { AddElementToPackageGroup(element); }

        /// <summary>Takes the element out of this group.</summary>
        public void RemovePackageElement<T>(T element) where T : IPackageElement { RemoveElementFromPackageGroup(element); }
    }
}
