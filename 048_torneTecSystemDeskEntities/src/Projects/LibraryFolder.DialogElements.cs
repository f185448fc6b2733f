using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// The library elements the selection dialogs (050) list and create in a folder: units, address methods,
    /// calibration interface types and child folders.
    /// </summary>
    public partial class LibraryFolder
    {
        private OrderedEntityList<Unit> units;
        private OrderedEntityList<SwAddrMethod> swAddrMethods;
        private OrderedEntityList<CalibrationInterfaceType> calibrationInterfaceTypes;

        /// <summary>The units of this folder (AddNewUnit adds to them).</summary>
        public IEntityList<Unit> Units
        {
            get { return OwnedList(ref this.units); }
        }

        /// <summary>The address methods of this folder.</summary>
        public IEntityList<SwAddrMethod> SwAddrMethods
        {
            get { return OwnedList(ref this.swAddrMethods); }
        }

        /// <summary>The calibration interface types of this folder (AddNewCalibrationInterfaceType adds to them).</summary>
        public IEntityList<CalibrationInterfaceType> CalibrationInterfaceTypes
        {
            get { return OwnedList(ref this.calibrationInterfaceTypes); }
        }

        private OrderedEntityList<T> OwnedList<T>(ref OrderedEntityList<T> list) where T : class, IEntityBase, EntityFoundation.ISortable
        {
            if (list == null)
            {
                list = new OrderedEntityList<T>();
                this.OwnedMembers.RegisterEntityList(list);
            }
            return list;
        }

        /// <summary>Adds a new scaling type with a free name.</summary>
        public ScalingType AddNewScalingType()
        {
            return AddToList(new ScalingType(NewTypeName(SoftwareSystemsResources.ScalingTypePrefix, null), this), ScalingTypes);
        }

        /// <summary>Adds a new address method with a free name.</summary>
        public SwAddrMethod AddNewSwAddrMethod()
        {
            return AddToList(new SwAddrMethod(this), SwAddrMethods);
        }

        public ElementCheckResult CheckAddNewClientServerInterfaceType()
        {
            return CheckAddNewType();
        }

        public ElementCheckResult CheckAddNewLibraryFolder()
        {
            return CheckAddNewType();
        }

        /// <summary>Adds a new child folder with a free name.</summary>
        public LibraryFolder AddNewLibraryFolder()
        {
            LibraryFolder folder = new LibraryFolder();
            folder.LibraryFolderOwner = this;
            folder.Name = Namespace.CreateNewDefaultNameCIdentifier(this, "LibraryFolder", null);
            return AddToList(folder, ChildLibraryFolders);
        }
    }
}
