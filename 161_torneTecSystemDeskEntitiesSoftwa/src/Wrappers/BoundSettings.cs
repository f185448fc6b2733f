/*
 * Adds the settings the property dialogs bind to. Most forward to the entity through a TrySet
 * method and pass its success flag to HandleErrorProvider under the property's name.
 * ComponentKinds maps the component kind onto the single sensor-actuator flag the type stores. The
 * type wrapper and the value wrapper both use it, the value wrapper by reaching the type through
 * its part. DataTypeEntityWrapper's AutosarArrayElementType and NumberOfBits instead assign
 * directly and raise PropertyChanged.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // Settings the property dialogs bind their controls to by name.

    /// <summary>
    /// The kind of an atomic component as the model keeps it: the type records only whether it is a sensor or
    /// actuator component; every other component reads as an application component.
    /// </summary>
    internal static class ComponentKinds
    {
        /// <summary>
        /// The result depends only on IsSensorActuator, so any other kind the enum holds can never
        /// be read back.
        /// </summary>
        public static BasicSoftwareComponentKind Of(AtomicSoftwareComponentType type)
        {
            // A null type reads as ApplicationSoftwareComponent rather than failing.
            return type != null && type.IsSensorActuator
                ? BasicSoftwareComponentKind.SensorActuatorSoftwareComponent
                : BasicSoftwareComponentKind.ApplicationSoftwareComponent;
        }

        /// <summary>Sets the kind; a kind the model has no record for (service, ECU abstraction, complex driver) is rejected.</summary>
        public static bool Set(AtomicSoftwareComponentType type, BasicSoftwareComponentKind kind)
        {
            // Only SensorActuatorSoftwareComponent maps to true; ApplicationSoftwareComponent maps
            // to false.
            bool sensorActuator = kind == BasicSoftwareComponentKind.SensorActuatorSoftwareComponent;
            // A null type, or any kind other than these two, returns false without touching the
            // type.
            if (type == null || (!sensorActuator && kind != BasicSoftwareComponentKind.ApplicationSoftwareComponent))
            {
                return false;
            }

            // When the flag already matches, this returns true without calling
            // TrySetIsSensorActuator. Example: the flag is false and the kind is sensor-actuator,
            // so sensorActuator is true, the values differ, and the result of
            // TrySetIsSensorActuator(true) is returned.
            return type.IsSensorActuator == sensorActuator || type.TrySetIsSensorActuator(sensorActuator);
        }
    }

    public partial class AtomicSoftwareComponentTypeEntityWrapper
    {
        public BasicSoftwareComponentKind BasicSoftwareComponentKind
        {
            get { return ComponentKinds.Of(EditableEntity); }
            // A rejected kind leaves the type unchanged, and the false result is reported under
            // "BasicSoftwareComponentKind".
            set { HandleErrorProvider(ComponentKinds.Set(EditableEntity, value), "BasicSoftwareComponentKind"); }
        }
    }

    public partial class AtomicSoftwareComponentValueEntityWrapper
    {
        /// <summary>The kind of the component type the value is an instance of (set on the type).</summary>
        public BasicSoftwareComponentKind BasicSoftwareComponentKind
        {
            // The value has no kind of its own, so reading and writing both act on the component
            // type found through its part, and a write here changes that type itself.
            get { return ComponentKinds.Of(ComponentType); }
            // When no atomic type can be reached, ComponentType is null. The getter then reports
            // an application component and the setter reports failure.
            set { HandleErrorProvider(ComponentKinds.Set(ComponentType, value), "BasicSoftwareComponentKind"); }
        }

        private AtomicSoftwareComponentType ComponentType
        {
            get
            {
                SoftwareComponentPart part = EditableEntity.SoftwareComponentEntityPartTarget;
                // Null when the value has no part target or when the part's type is not atomic,
                // because the as-cast then yields null.
                return part == null ? null : part.SoftwareComponentEntityType as AtomicSoftwareComponentType;
            }
        }
    }

    public partial class ClientServerInterfaceTypeEntityWrapper
    {
        public bool IsService
        {
            get { return EditableEntity.IsService; }
            // The entity's TrySetIsService decides whether the flag changes, and its result is
            // reported under "IsService".
            set { HandleErrorProvider(EditableEntity.TrySetIsService(value), "IsService"); }
        }
    }

    public partial class CalibrationInterfaceEntityWrapper
    {
        public bool IsService
        {
            get { return EditableEntity.IsService; }
            // Follows the same pattern as the client-server interface: the entity's try-setter
            // decides, and the result goes to the error provider.
            set { HandleErrorProvider(EditableEntity.TrySetIsService(value), "IsService"); }
        }
    }

    public partial class DataTypeEntityWrapper
    {
        public string Encoding
        {
            get { return EditableEntity.Encoding; }
            set { HandleErrorProvider(EditableEntity.TrySetEncoding(value), "Encoding"); }
        }

        /// <summary>
        /// Unlike Encoding, this property and NumberOfBits assign to the entity with no check and
        /// raise PropertyChanged themselves instead of calling HandleErrorProvider.
        /// </summary>
        public string AutosarArrayElementType
        {
            get { return EditableEntity.AutosarArrayElementType; }
            set
            {
                EditableEntity.AutosarArrayElementType = value;
                OnPropertyChanged("AutosarArrayElementType");
            }
        }

        public uint NumberOfBits
        {
            get { return EditableEntity.NumberOfBits; }
            set
            {
                EditableEntity.NumberOfBits = value;
                OnPropertyChanged("NumberOfBits");
            }
        }
    }

    public partial class DataTypeValueEntityWrapper
    {
        /// <summary>
        /// On the value wrapper, all three settings go through TrySet methods and
        /// HandleErrorProvider. A data type value can therefore refuse an element type or bit count
        /// that DataTypeEntityWrapper would store directly.
        /// </summary>
        public string Encoding
        {
            get { return EditableEntity.Encoding; }
            set { HandleErrorProvider(EditableEntity.TrySetEncoding(value), "Encoding"); }
        }

        public string AutosarArrayElementType
        {
            get { return EditableEntity.AutosarArrayElementType; }
            set { HandleErrorProvider(EditableEntity.TrySetAutosarArrayElementType(value), "AutosarArrayElementType"); }
        }

        public uint NumberOfBits
        {
            get { return EditableEntity.NumberOfBits; }
            set { HandleErrorProvider(EditableEntity.TrySetNumberOfBits(value), "NumberOfBits"); }
        }
    }

    public partial class DataFilterEntityWrapper
    {
        /// <summary>
        /// Each of the six filter parameters goes through the entity's own TrySet method, and the
        /// returned flag is reported under that parameter's name.
        /// </summary>
        public int Mask
        {
            get { return EditableEntity.Mask; }
            set { HandleErrorProvider(EditableEntity.TrySetMask(value), "Mask"); }
        }

        public int Max
        {
            get { return EditableEntity.Max; }
            set { HandleErrorProvider(EditableEntity.TrySetMax(value), "Max"); }
        }

        public int Min
        {
            get { return EditableEntity.Min; }
            set { HandleErrorProvider(EditableEntity.TrySetMin(value), "Min"); }
        }

        public int Offset
        {
            get { return EditableEntity.Offset; }
            set { HandleErrorProvider(EditableEntity.TrySetOffset(value), "Offset"); }
        }

        public int Period
        {
            get { return EditableEntity.Period; }
            set { HandleErrorProvider(EditableEntity.TrySetPeriod(value), "Period"); }
        }

        public int X
        {
            get { return EditableEntity.X; }
            set { HandleErrorProvider(EditableEntity.TrySetX(value), "X"); }
        }
    }
}
