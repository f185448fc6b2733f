using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // The com spec of an interface element belongs to the pair of the element and the interface part (port
    // prototype) it is seen through: the part holds one com spec per element of its provided (sender) or
    // required (receiver) side. A wrapper that knows its part reads and switches the com spec there; one that
    // doesn't keeps the com spec it was given (the com spec control hands it over after its own search).

    public partial class DataInterfaceElementPartEntityWrapper
    {
        private object comSpecObject;

        /// <summary>The com spec handed to the wrapper (null for none).</summary>
        protected object ComSpecObject
        {
            get { return comSpecObject; }
            set { comSpecObject = value; }
        }

        /// <summary>The element's com spec in its interface part; null when it has none.</summary>
        protected virtual object FindComSpec()
        {
            return comSpecObject;
        }

        /// <summary>Gives the element a com spec on its side of the interface part.</summary>
        protected virtual object CreateComSpec()
        {
            return null;
        }

        /// <summary>Takes the com spec from the element's side of the interface part.</summary>
        protected virtual void DropComSpec(object comSpec)
        {
        }

        /// <summary>The interface part the element is seen through (null when the wrapper knows none).</summary>
        protected virtual BaseElementWriteability InterfacePartWriteability
        {
            get { return null; }
        }

        /// <summary>Whether the element has a com spec in its interface part; switching it adds or removes the com spec.</summary>
        public bool IsComSpecAvailable
        {
            get { return FindComSpec() != null; }
            set
            {
                object current = FindComSpec();
                if (value && current == null)
                {
                    comSpecObject = CreateComSpec();
                    HandleErrorProvider(comSpecObject != null, "IsComSpecAvailable");
                }
                else if (!value && current != null)
                {
                    DropComSpec(current);
                    comSpecObject = null;
                    OnPropertyChanged("IsComSpecAvailable");
                }
            }
        }

        /// <summary>Whether the com spec can't be changed: the interface part (or, without one, the element) is write protected.</summary>
        public bool IsComSpecReadOnly
        {
            get
            {
                BaseElementWriteability part = InterfacePartWriteability;
                return part != null ? !part.IsWriteable : !EditableEntity.IsWriteable;
            }
        }
    }

    /// <summary>The write protection of the interface part a part wrapper sees its element through.</summary>
    public class BaseElementWriteability
    {
        private readonly global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element;

        public BaseElementWriteability(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element)
        {
            this.element = element;
        }

        public bool IsWriteable
        {
            get { return element.IsWriteable; }
        }

        public static BaseElementWriteability Of(object element)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement baseElement = element as global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
            return baseElement == null ? null : new BaseElementWriteability(baseElement);
        }
    }

    public partial class DataElementPartEntityWrapper
    {
        /// <summary>The data element's com spec (sender or receiver) in the interface part.</summary>
        public IARUnqueuedComSpec ComSpec
        {
            get { return FindComSpec() as IARUnqueuedComSpec; }
            set
            {
                ComSpecObject = value;
                OnPropertyChanged("ComSpec");
            }
        }

        /// <summary>The init value of the com spec (null without com spec or init value).</summary>
        public ConstantValue InitValue
        {
            get { return ComSpec == null ? null : ComSpec.InitValue; }
            set
            {
                if (ComSpec != null)
                {
                    ComSpec.InitValue = value;
                }

                OnPropertyChanged("InitValue");
            }
        }

        /// <summary>Gives the com spec an init value fitting the element's data type (or updates the one it has).</summary>
        public void SetNewOrUpdateInitValue()
        {
            if (ComSpec != null)
            {
                ComSpec.SetNewOrUpdateInitValue();
                OnPropertyChanged("InitValue");
            }
        }
    }

    public partial class DataElementSenderPartEntityWrapper
    {
        private SenderReceiverInterfacePart Part
        {
            get { return OwnerElement as SenderReceiverInterfacePart; }
        }

        protected override BaseElementWriteability InterfacePartWriteability
        {
            get { return BaseElementWriteability.Of(Part); }
        }

        protected override object FindComSpec()
        {
            if (Part == null)
            {
                return base.FindComSpec();
            }

            foreach (DataElementSenderComSpec comSpec in Part.ProvidedDataElementComSpecs)
            {
                if (comSpec.DataElement == EditableEntity)
                {
                    return comSpec;
                }
            }

            return null;
        }

        protected override object CreateComSpec()
        {
            DataElementSenderComSpec comSpec = DataElementSenderComSpec.CreateNewOwnerless();
            comSpec.DataElement = EditableEntity;
            if (Part != null)
            {
                Part.ProvidedDataElementComSpecs.Add(comSpec);
            }

            return comSpec;
        }

        protected override void DropComSpec(object comSpec)
        {
            if (Part != null)
            {
                Part.ProvidedDataElementComSpecs.Remove((DataElementSenderComSpec)comSpec);
            }
        }
    }

    public partial class DataElementReceiverPartEntityWrapper
    {
        private SenderReceiverInterfacePart Part
        {
            get { return OwnerElement as SenderReceiverInterfacePart; }
        }

        /// <summary>The resync time of the element's receiver com spec in the interface part (0 without com spec or value).</summary>
        public float ReceiverResyncTime
        {
            get
            {
                DataElementReceiverComSpec comSpec = FindComSpec() as DataElementReceiverComSpec;
                return comSpec == null ? 0f : comSpec.ReceiverResyncTime.GetValueOrDefault();
            }
            set
            {
                DataElementReceiverComSpec comSpec = FindComSpec() as DataElementReceiverComSpec;
                HandleErrorProvider(comSpec != null && comSpec.TrySetReceiverResyncTime(value), "ReceiverResyncTime");
            }
        }

        protected override BaseElementWriteability InterfacePartWriteability
        {
            get { return BaseElementWriteability.Of(Part); }
        }

        protected override object FindComSpec()
        {
            if (Part == null)
            {
                return base.FindComSpec();
            }

            foreach (DataElementReceiverComSpec comSpec in Part.RequiredDataElementComSpecs)
            {
                if (comSpec.DataElement == EditableEntity)
                {
                    return comSpec;
                }
            }

            return null;
        }

        protected override object CreateComSpec()
        {
            DataElementReceiverComSpec comSpec = DataElementReceiverComSpec.CreateNewOwnerless();
            comSpec.DataElement = EditableEntity;
            if (Part != null)
            {
                Part.RequiredDataElementComSpecs.Add(comSpec);
            }

            return comSpec;
        }

        protected override void DropComSpec(object comSpec)
        {
            if (Part != null)
            {
                Part.RequiredDataElementComSpecs.Remove((DataElementReceiverComSpec)comSpec);
            }
        }

        private DataElementReceiverComSpec ReceiverComSpec
        {
            get { return FindComSpec() as DataElementReceiverComSpec; }
        }

        /// <summary>The data filter of the receiver com spec (null without one).</summary>
        public DataFilter DataFilter
        {
            get { return ReceiverComSpec == null ? null : ReceiverComSpec.ReceiverFilter; }
        }

        public DataFilter CreateNewDataFilter()
        {
            return ReceiverComSpec == null ? null : ReceiverComSpec.SetNewReceiverFilter();
        }

        public void RemoveDataFilter()
        {
            if (ReceiverComSpec != null && ReceiverComSpec.ReceiverFilter != null)
            {
                ReceiverComSpec.RemoveReceiverFilter();
            }
        }
    }

    public partial class EventMessageEntityWrapper
    {
        /// <summary>The event message's com spec (sender or receiver) in the interface part.</summary>
        public LibraryElement ComSpec
        {
            get { return FindComSpec() as LibraryElement; }
            set
            {
                ComSpecObject = value;
                OnPropertyChanged("ComSpec");
            }
        }
    }

    public partial class EventMessageSenderPartEntityWrapper
    {
        protected override BaseElementWriteability InterfacePartWriteability
        {
            get { return BaseElementWriteability.Of(OwnerElement); }
        }

        protected override object CreateComSpec()
        {
            EventMessageSenderComSpec comSpec = EventMessageSenderComSpec.CreateNewOwnerless();
            comSpec.EventMessage = EditableEntity;
            return comSpec;
        }
    }

    public partial class EventMessageReceiverPartEntityWrapper
    {
        protected override BaseElementWriteability InterfacePartWriteability
        {
            get { return BaseElementWriteability.Of(OwnerElement); }
        }

        protected override object CreateComSpec()
        {
            EventMessageReceiverComSpec comSpec = EventMessageReceiverComSpec.CreateNewOwnerless();
            comSpec.EventMessage = EditableEntity;
            return comSpec;
        }

        private EventMessageReceiverComSpec ReceiverComSpec
        {
            get { return FindComSpec() as EventMessageReceiverComSpec; }
        }

        /// <summary>The data filter of the receiver com spec (null without one).</summary>
        public DataFilter DataFilter
        {
            get { return ReceiverComSpec == null ? null : ReceiverComSpec.ReceiverFilter; }
        }

        public DataFilter CreateNewDataFilter()
        {
            return ReceiverComSpec == null ? null : ReceiverComSpec.SetNewReceiverFilter();
        }

        public void RemoveDataFilter()
        {
            if (ReceiverComSpec != null && ReceiverComSpec.ReceiverFilter != null)
            {
                ReceiverComSpec.RemoveReceiverFilter();
            }
        }
    }

    public partial class CalibrationElementPartEntityWrapper
    {
        private object comSpecObject;

        protected object ComSpecObject
        {
            get { return comSpecObject; }
            set { comSpecObject = value; }
        }

        protected virtual object FindComSpec()
        {
            return comSpecObject;
        }

        protected virtual object CreateComSpec()
        {
            return null;
        }

        protected virtual void DropComSpec(object comSpec)
        {
        }

        /// <summary>Whether the calibration element has its provider com spec in the interface part; switching it adds or removes it.</summary>
        public bool IsComSpecAvailable
        {
            get { return FindComSpec() != null; }
            set
            {
                object current = FindComSpec();
                if (value && current == null)
                {
                    comSpecObject = CreateComSpec();
                    HandleErrorProvider(comSpecObject != null, "IsComSpecAvailable");
                }
                else if (!value && current != null)
                {
                    DropComSpec(current);
                    comSpecObject = null;
                    OnPropertyChanged("IsComSpecAvailable");
                }
            }
        }
    }

    public partial class CalibrationElementProvidedPartEntityWrapper
    {
        private CalibrationInterfacePart Part
        {
            get { return OwnerElement as CalibrationInterfacePart; }
        }

        protected override object FindComSpec()
        {
            if (Part == null)
            {
                return base.FindComSpec();
            }

            foreach (CalibrationProviderComSpec comSpec in Part.ProvidedComSpecs)
            {
                if (comSpec.CalibrationElement == EditableEntity)
                {
                    return comSpec;
                }
            }

            return null;
        }

        protected override object CreateComSpec()
        {
            if (Part == null || !Part.CheckAddNewCalibrationProviderComSpec())
            {
                return null;
            }

            CalibrationProviderComSpec comSpec = Part.AddNewCalibrationProviderComSpec();
            comSpec.CalibrationElement = EditableEntity;
            return comSpec;
        }

        protected override void DropComSpec(object comSpec)
        {
            if (Part != null)
            {
                Part.ProvidedComSpecs.Remove((CalibrationProviderComSpec)comSpec);
            }
        }

        /// <summary>The element's provider com spec in the interface part.</summary>
        public CalibrationProviderComSpec ComSpec
        {
            get { return FindComSpec() as CalibrationProviderComSpec; }
            set
            {
                ComSpecObject = value;
                OnPropertyChanged("ComSpec");
            }
        }

        public bool IsComSpecReadOnly
        {
            get { return Part != null ? !Part.IsWriteable : !EditableEntity.IsWriteable; }
        }

        public ConstantValue InitValue
        {
            get { return ComSpec == null ? null : ComSpec.InitValue; }
            set
            {
                if (ComSpec != null)
                {
                    ComSpec.InitValue = value;
                }

                OnPropertyChanged("InitValue");
            }
        }

        public void SetNewOrUpdateInitValue()
        {
            if (ComSpec != null)
            {
                ComSpec.SetNewOrUpdateInitValue();
                OnPropertyChanged("InitValue");
            }
        }
    }

    public partial class CalibrationElementValueEntityWrapper
    {
        /// <summary>Whether the element value has its provider com spec; switching it adds or removes it.</summary>
        public bool IsComSpecAvailable
        {
            get { return EditableEntity.IsProvidedComSpecAvailable; }
            set
            {
                if (value == EditableEntity.IsProvidedComSpecAvailable)
                {
                    return;
                }

                bool allowed = value ? EditableEntity.CheckSetNewProvidedComSpec() : EditableEntity.CheckRemoveProvidedComSpec();
                if (allowed && value)
                {
                    EditableEntity.SetNewProvidedComSpec();
                }
                else if (allowed)
                {
                    EditableEntity.RemoveProvidedComSpec();
                }

                HandleErrorProvider(allowed, "IsComSpecAvailable");
            }
        }
    }

    public partial class CalibrationElementProvidedValueEntityWrapper
    {
        public CalibrationProviderComSpecValue ComSpec
        {
            get { return EditableEntity.ProvidedComSpec; }
        }

        public bool IsComSpecReadOnly
        {
            get { return !EditableEntity.CheckIsProvidedComSpecWriteable(); }
        }

        public ConstantValue InitValue
        {
            get { return ComSpec == null ? null : ComSpec.InitValue; }
            set
            {
                if (ComSpec != null)
                {
                    ComSpec.InitValue = value;
                }

                OnPropertyChanged("InitValue");
            }
        }

        public void SetNewOrUpdateInitValue()
        {
            if (ComSpec != null)
            {
                ComSpec.SetNewOrUpdateInitValue();
                OnPropertyChanged("InitValue");
            }
        }
    }

    public partial class DataElementValueEntityWrapper
    {
        /// <summary>The calibration access of the data element the value is linked to (the library element holds it).</summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get
            {
                DataElement element = EditableEntity.LibraryElementLink as DataElement;
                return element == null ? default(CalibrationAccessKind) : element.CalibrationAccess;
            }
            set
            {
                DataElement element = EditableEntity.LibraryElementLink as DataElement;
                HandleErrorProvider(element != null && element.TrySetCalibrationAccess(value), "CalibrationAccess");
            }
        }

        /// <summary>The com spec on the element value's side: the sender com spec when provided, the receiver one when required.</summary>
        public IARUnqueuedComSpec ComSpec
        {
            get
            {
                DataElementValue value = (DataElementValue)EditableEntity;
                return value.IsProvided ? (IARUnqueuedComSpec)value.ProvidedComSpec : value.RequiredComSpec;
            }
        }

        public void SetNewOrUpdateInitValue()
        {
            if (ComSpec != null)
            {
                ComSpec.SetNewOrUpdateInitValue();
                OnPropertyChanged("InitValue");
            }
        }
    }

    public partial class DataElementReceiverValueEntityWrapper
    {
        /// <summary>The data filter of the element value's receiver com spec (null without one).</summary>
        public DataFilter DataFilter
        {
            get { return EditableEntity.RequiredComSpec == null ? null : EditableEntity.RequiredComSpec.ReceiverFilter; }
        }

        public DataFilter CreateNewDataFilter()
        {
            return EditableEntity.RequiredComSpec == null ? null : EditableEntity.RequiredComSpec.SetNewReceiverFilter();
        }

        public void RemoveDataFilter()
        {
            if (DataFilter != null)
            {
                EditableEntity.RequiredComSpec.RemoveReceiverFilter();
            }
        }
    }

    public partial class EventMessageReceiverValueEntityWrapper
    {
        /// <summary>The data filter of the event message value's receiver com spec (null without one).</summary>
        public DataFilter DataFilter
        {
            get { return EditableEntity.RequiredComSpec == null ? null : EditableEntity.RequiredComSpec.ReceiverFilter; }
        }

        public DataFilter CreateNewDataFilter()
        {
            return EditableEntity.RequiredComSpec == null ? null : EditableEntity.RequiredComSpec.SetNewReceiverFilter();
        }

        public void RemoveDataFilter()
        {
            if (DataFilter != null)
            {
                EditableEntity.RequiredComSpec.RemoveReceiverFilter();
            }
        }
    }
}
