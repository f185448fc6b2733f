using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// The library types the synchronization manager and the ports create for a value (see the
    /// creation of the interface types): named after the value, put into the folder's list of
    /// their kind. The folder keeps no list of calibration types; those are owned by it.
    /// </summary>
    public partial class LibraryFolder
    {
        /// <summary>Adds a new adapter component type named after the given value.</summary>
        public AdapterSoftwareComponentType AddNewAdapterSoftwareComponentType(AdapterSoftwareComponentValue value)
        {
            return AddToList(new AdapterSoftwareComponentType(NewTypeName(SoftwareSystemsResources.AdapterSoftwareComponentPrefix, value.Name), this), AdapterSoftwareComponentTypes);
        }

        /// <summary>Adds a new atomic component type named after the given value.</summary>
        public AtomicSoftwareComponentType AddNewAtomicSoftwareComponentType(AtomicSoftwareComponentValue value)
        {
            return AddToList(new AtomicSoftwareComponentType(NewTypeName(SoftwareSystemsResources.AtomicSoftwareComponentPrefix, value.Name), this), AtomicSoftwareComponentTypes);
        }

        /// <summary>Adds a new composition type named after the given value.</summary>
        public CompositionType AddNewCompositionType(CompositionValue value)
        {
            return AddToList(new CompositionType(NewTypeName(SoftwareSystemsResources.CompositionPrefix, value.Name), this), CompositionTypes);
        }

        /// <summary>Adds a new calibration component type named after the given value.</summary>
        public CalibrationComponentType AddNewCalibrationComponentType(CalibrationComponentValue value)
        {
            return new CalibrationComponentType(NewTypeName(SoftwareSystemsResources.CalibrationComponentPrefix, value.Name), this);
        }

        /// <summary>Adds a new calibration interface type with a default name.</summary>
        public CalibrationInterfaceType AddNewCalibrationInterfaceType()
        {
            return AddToList(new CalibrationInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, null), this), CalibrationInterfaceTypes);
        }

        /// <summary>Adds a new calibration interface type named after the given interface value.</summary>
        public CalibrationInterfaceType AddNewCalibrationInterfaceType(CalibrationInterfaceValue value)
        {
            return AddToList(new CalibrationInterfaceType(NewTypeName(SoftwareSystemsResources.InterfacePrefix, value.Name), this), CalibrationInterfaceTypes);
        }

        public ElementCheckResult CheckAddNewCalibrationInterfaceType()
        {
            return CheckAddNewType();
        }

        /// <summary>Adds a new data type named after the given data type value.</summary>
        public DataType AddNewDataType(DataTypeValue value)
        {
            return AddToList(new DataType(NewTypeName(SoftwareSystemsResources.DataTypePrefix, value.Name), this), DataTypes);
        }

        /// <summary>Adds a new scaling type named after the given scaling value.</summary>
        public ScalingType AddNewScalingType(ScalingValue value)
        {
            return AddToList(new ScalingType(NewTypeName(SoftwareSystemsResources.ScalingTypePrefix, value.Name), this), ScalingTypes);
        }

        /// <summary>Adds a new mode declaration group type named after the given value.</summary>
        public ModeDeclarationGroupType AddNewModeDeclarationGroupType(ModeDeclarationGroupValue value)
        {
            return AddToList(new ModeDeclarationGroupType(NewTypeName(SoftwareSystemsResources.ModeDeclarationGroupPrefix, value.Name), this), ModeDeclarationGroupTypes);
        }
    }
}
