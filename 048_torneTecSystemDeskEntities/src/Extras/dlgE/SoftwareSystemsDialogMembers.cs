using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

// Members of software system classes (names M to Z) that the property dialogs (part 050) call.

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public partial class XSoftwareSystemFile
    {
        /// <summary>Sets a new, empty tool description as the file's tool (through the checked setter) and returns it.</summary>
        public SoftwareSystemToolDescription SetNewTool()
        {
            Tool = new SoftwareSystemToolDescription();
            return Tool;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class SymbolicConversion
    {
        /// <summary>Moves a symbol value pair from/to an index of the conversion table; true when it was moved.</summary>
        public bool MoveSymbolValuePair(int from, int to)
        {
            EntityList<SymbolValuePair> table = GetSymbolConversionTable() as EntityList<SymbolValuePair>;
            if (table != null && from != to && table.InternalMove(from, to))
            {
                SymbolValuePair pair = table[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(table, from, to, pair);
                UpdateAfterListChange((SymbolValuePair)null, (SymbolValuePair)null, table, args);
                return true;
            }
            return false;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class SoftwareComponentValue
    {
        /// <summary>Whether the port values of the component can be changed (not while they follow the library link).</summary>
        public ElementCheckResult CheckArePortValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class SenderReceiverInterfaceValue
    {
        /// <summary>Whether the data element values can be changed (not while they follow the library link).</summary>
        public ElementCheckResult CheckAreDataElementValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>Whether the event message values can be changed (not while they follow the library link).</summary>
        public ElementCheckResult CheckAreEventMessageValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class ModeSwitchInterfaceValue
    {
        /// <summary>Whether the mode declaration group values can be changed (not while they follow the library link).</summary>
        public ElementCheckResult CheckAreModeDeclarationGroupValuesWritable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class SenderReceiverInterfacePart
    {
        private readonly List<EventMessageSenderComSpec> providedEventMessageComSpecs = new List<EventMessageSenderComSpec>();
        private readonly List<EventMessageReceiverComSpec> requiredEventMessageComSpecs = new List<EventMessageReceiverComSpec>();

        /// <summary>The sender communication specifications of the event messages of a provided interface part.</summary>
        public IList<EventMessageSenderComSpec> ProvidedEventMessageComSpecs
        {
            get { return providedEventMessageComSpecs; }
        }

        /// <summary>The receiver communication specifications of the event messages of a required interface part.</summary>
        public IList<EventMessageReceiverComSpec> RequiredEventMessageComSpecs
        {
            get { return requiredEventMessageComSpecs; }
        }
    }

    public partial class ModeSwitchInterfacePart
    {
        private readonly List<ModeSwitchSenderComSpec> providedComSpecs = new List<ModeSwitchSenderComSpec>();

        /// <summary>The sender communication specifications of the mode declaration groups of a provided interface part.</summary>
        public IList<ModeSwitchSenderComSpec> ProvidedComSpecs
        {
            get { return providedComSpecs; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupValue
    {
        /// <summary>Whether the mode declaration values can be changed (not while they follow the library link).</summary>
        public ElementCheckResult CheckAreModeDeclarationsWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class OperationValue
    {
        /// <summary>
        /// Whether a required (client side) com spec is available: operations carry only the server com spec
        /// (<see cref="InterfaceElementValue.IsProvidedComSpecAvailable"/>), so there is none.
        /// </summary>
        public bool IsRequiredComSpecAvailable
        {
            get { return false; }
        }
    }

    public partial class ModeDeclarationGroupValue
    {
        /// <summary>
        /// Whether a required (receiver side) com spec is available: mode declaration groups carry only the mode
        /// switch sender com spec (<see cref="InterfaceElementValue.IsProvidedComSpecAvailable"/>), so there is none.
        /// </summary>
        public bool IsRequiredComSpecAvailable
        {
            get { return false; }
        }
    }

    public partial class ModeDeclarationGroupPart
    {
        /// <summary>The mode declaration group type this part is an instance of.</summary>
        public InterfaceElementType TypeElement
        {
            get { return InterfaceElementEntityType; }
        }
    }

    public partial interface IInterfaceElementValue
    {
        /// <summary>Whether the element and the given value element are values of the same library (type) element.</summary>
        bool IsTypeEqualValue(SynchronizableValueElement externInterface);
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class Variable
    {
        /// <summary>
        /// The calibration access of the variable's measurement; without a measurement the variable cannot be
        /// calibrated (NotAccessible).
        /// </summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get
            {
                Measurement measurement = MeasurementData;
                return measurement != null ? measurement.CalibrationAccess : CalibrationAccessKind.NotAccessible;
            }
        }
    }
}
