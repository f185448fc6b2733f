using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class DataElementValue
    {
        /// <summary>The receiver communication specification of a required data element; null if it has none.</summary>
        public DataElementReceiverComSpecValue RequiredComSpec { get; set; }

        /// <summary>The sender communication specification of a provided data element; null if it has none.</summary>
        public DataElementSenderComSpecValue ProvidedComSpec { get; set; }

        /// <summary>The array width of the element's part.</summary>
        public bool TryGetArrayWidth(out int? value)
        {
            value = ArrayWidth;
            return true;
        }

        /// <summary>The minimum the element's part sets; null when it sets none.</summary>
        public bool TryGetMinValue(out Limit? value)
        {
            value = null;
            DataInterfaceElementPart part = DataInterfaceElementEntityPartTarget;
            return part != null && part.TryGetMinValue(out value);
        }

        /// <summary>The maximum the element's part sets; null when it sets none.</summary>
        public bool TryGetMaxValue(out Limit? value)
        {
            value = null;
            DataInterfaceElementPart part = DataInterfaceElementEntityPartTarget;
            return part != null && part.TryGetMaxValue(out value);
        }
    }

    /// <summary>Connection analysis of interface elements given by their contract.</summary>
    public static class InterfaceElementValueConnections
    {
        /// <summary>
        /// The atomic interface elements the element is connected to (through assembly and
        /// delegation connections).
        /// </summary>
        public static List<IInterfaceElementValue> GetAllConnectedAtomicInterfaceElements(this IInterfaceElementValue element)
        {
            InterfaceElementValue value = element as InterfaceElementValue;
            if (value != null && !(value is CalibrationElementValue))
            {
                return value.GetAllConnectedAtomicInterfaceElements().Cast<IInterfaceElementValue>().ToList();
            }
            return ConnectionAnalyzer.GetAllConnectedInterfaceElements(element);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class SenderReceiverInterfacePart
    {
        private readonly List<DataElementReceiverComSpec> requiredDataElementComSpecs = new List<DataElementReceiverComSpec>();
        private readonly List<DataElementSenderComSpec> providedDataElementComSpecs = new List<DataElementSenderComSpec>();

        /// <summary>The receiver communication specifications of the data elements of a required interface part.</summary>
        public IList<DataElementReceiverComSpec> RequiredDataElementComSpecs
        {
            get { return requiredDataElementComSpecs; }
        }

        /// <summary>The sender communication specifications of the data elements of a provided interface part.</summary>
        public IList<DataElementSenderComSpec> ProvidedDataElementComSpecs
        {
            get { return providedDataElementComSpecs; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class ScalingPart
    {
        /// <summary>The conversion from internal to physical values of the part's scaling type.</summary>
        public Conversion InternalToPhysConversion
        {
            get { return ScalingEntityType != null ? ScalingEntityType.InternalToPhysConversion : null; }
        }

        /// <summary>The conversion from physical to internal values of the part's scaling type.</summary>
        public Conversion PhysToInternalConversion
        {
            get { return ScalingEntityType != null ? ScalingEntityType.PhysToInternalConversion : null; }
        }
    }

    public partial class SymbolicConversion
    {
        /// <summary>Whether a symbol of the conversion table stands for the internal value.</summary>
        public bool ContainsInternalValue(double value)
        {
            IEntityList<SymbolValuePair> table = SymbolConversionTable;
            if (table == null)
            {
                return false;
            }
            foreach (SymbolValuePair pair in table)
            {
                if (pair.InternalPhysicalValue == value)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public partial class DataTypeStructElement
    {
        /// <summary>
        /// The maximum of the element: its own, else its data type's; null when the data type's
        /// maximum cannot be read or neither sets one.
        /// </summary>
        public Limit? MaxValue
        {
            get
            {
                DataTypePart dataType = DataType;
                if (dataType != null)
                {
                    if (!dataType.CheckGetMaxValue())
                    {
                        return null;
                    }
                    return LocalMaxValue == null ? dataType.MaxValue : LocalMaxValue;
                }
                return LocalMaxValue;
            }
        }

        /// <summary>
        /// Fails when the element sets a minimum or maximum its data type does not allow.
        /// </summary>
        public ElementCheckResult CheckLimitConsistencyToDataType()
        {
            DataTypePart dataType = DataType;
            if (LocalMinValue != null && dataType != null && !dataType.IsMinValueAvailable)
            {
                return new ElementCheckResult(
                    () => new CheckMinValueNotAllowedMessage(),
                    () => new CheckMinValueNotAllowedException(new CheckMinValueNotAllowedMessage()));
            }
            if (LocalMaxValue != null && dataType != null && !dataType.IsMaxValueAvailable)
            {
                return new ElementCheckResult(
                    () => new CheckMaxValueNotAllowedMessage(),
                    () => new CheckMaxValueNotAllowedException(new CheckMaxValueNotAllowedMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>The data type the element's part refers to; null without a part.</summary>
        public DataType GetMergedDataType()
        {
            DataTypePart dataType = DataType;
            return dataType != null ? dataType.DataTypeEntityType : null;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public abstract partial class SoftwareComponentType
    {
        /// <summary>The port elements the component type owns.</summary>
        public IEntityList<PortElement> Ports
        {
            get
            {
                EntityList<PortElement> ports = new EntityList<PortElement>(false);
                foreach (object owned in OwnedEntities)
                {
                    PortElement port = owned as PortElement;
                    if (port != null && !port.IsDeleted)
                    {
                        ports.Add(port);
                    }
                }
                return ports;
            }
        }
    }

    public partial class AtomicSoftwareComponentValue
    {
        /// <summary>The internal behaviours (implementations) the component owns.</summary>
        public IList<InternalBehaviourEntityValue> InternalBehaviours
        {
            get
            {
                List<InternalBehaviourEntityValue> behaviours = new List<InternalBehaviourEntityValue>();
                foreach (object owned in OwnedEntities)
                {
                    InternalBehaviourEntityValue behaviour = owned as InternalBehaviourEntityValue;
                    if (behaviour != null && !behaviour.IsDeleted)
                    {
                        behaviours.Add(behaviour);
                    }
                }
                return behaviours;
            }
        }
    }

    public partial class CompositionValue
    {
        /// <summary>
        /// The provided interface elements of the composition's ports that are connected to no
        /// element inside, each as "port.element".
        /// </summary>
        public List<string> GatherUnconnectedProviddDelegationInterfaceElements()
        {
            List<string> result = new List<string>();
            foreach (PortValue port in PortValues)
            {
                InterfaceValue interfaceValue = port.InterfaceValue;
                if (interfaceValue == null)
                {
                    continue;
                }
                foreach (InterfaceElementValue element in interfaceValue.InterfaceElementValues)
                {
                    if (element.IsProvided && element.GetAllConnectedAtomicInterfaceElements().Count == 0)
                    {
                        result.Add(port.Name + "." + element.Name);
                    }
                }
            }
            return result;
        }
    }
}

namespace torneTec.SystemDesk.Entities.Projects
{
    public partial class Folder
    {
        /// <summary>The system values kept in the folder (not those of its child folders).</summary>
        public IList<SystemValue> SystemValues
        {
            get
            {
                List<SystemValue> systems = new List<SystemValue>();
                foreach (object owned in OwnedEntities)
                {
                    SystemValue system = owned as SystemValue;
                    if (system != null && !system.IsDeleted)
                    {
                        systems.Add(system);
                    }
                }
                return systems;
            }
        }
    }
}
