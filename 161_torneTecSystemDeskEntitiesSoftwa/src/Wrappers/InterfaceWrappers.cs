/*
 * Adds grid support to the dialog wrappers of calibration components, calibration and
 * client-server interfaces and table conversions. Most grids sit on a lazily created row
 * collection, either WrapperRows or EntityRows, that reads the model collection through a
 * delegate. Index-based AddNew, PropertiesOf and Remove methods map a grid row index to a model
 * entity. Where both a model list and cached rows exist, removal changes the model first and drops
 * the row at the same index only when that succeeds, which keeps row indexes aligned with the
 * model. Two static helpers build the element wrappers of an interface part and pick out a
 * client-server type's live operations.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationComponentTypeEntityWrapper
    {
        /// <summary>
        /// Stays null until CalibrationPorts is first read, then holds the same row collection for
        /// the wrapper's lifetime.
        /// </summary>
        private WrapperRows<PortElement, AssemblyPortEntityWrapper> calibrationPorts;

        /// <summary>The calibration component's ports, each as a row of the port grid.</summary>
        public WrapperRows<PortElement, AssemblyPortEntityWrapper> CalibrationPorts
        {
            // The row collection gets a delegate rather than the current Ports list, so it reads
            // the ports whenever it invokes the delegate; each port is wrapped in an
            // AssemblyPortEntityWrapper.
            get { return calibrationPorts ?? (calibrationPorts = new WrapperRows<PortElement, AssemblyPortEntityWrapper>(() => EditableEntity.Ports, port => new AssemblyPortEntityWrapper(port))); }
        }

        /// <summary>
        /// The index is the grid row index; the lookup is delegated to the cached rows.
        /// </summary>
        public PortElement PropertiesOfCalibrationPort(int index)
        {
            return CalibrationPorts.At(index);
        }

        /// <summary>
        /// Returns whatever the rows' DeleteAt reports, so the grid learns whether a port was
        /// removed.
        /// </summary>
        public bool RemoveCalibrationPort(int index)
        {
            return CalibrationPorts.DeleteAt(index);
        }

        public PortElement AddNewCalibrationPort()
        {
            // The port is created for this component first and then handed to the rows' Append,
            // whose result is returned to the caller.
            return CalibrationPorts.Append(PortElement.CreateNew(EditableEntity));
        }
    }

    public partial class CalibrationComponentValueEntityWrapper
    {
        /// <summary>
        /// Unlike the type wrapper's ports, these rows hold PortValue entities directly without a
        /// wrapper per row; the collection is created on first read and then kept.
        /// </summary>
        private EntityRows<PortValue> calibrationPorts;

        /// <summary>The calibration component value's port values, as the port grid lists them.</summary>
        public EntityRows<PortValue> CalibrationPorts
        {
            get { return calibrationPorts ?? (calibrationPorts = new EntityRows<PortValue>(() => EditableEntity.PortValues)); }
        }

        public PortValue PropertiesOfCalibrationPort(int index)
        {
            return CalibrationPorts.At(index);
        }

        public bool RemoveCalibrationPort(int index)
        {
            return CalibrationPorts.DeleteAt(index);
        }

        public PortValue AddNewCalibrationPort()
        {
            // ComponentPortValues.AddNew creates the port value for this component value; the
            // result then goes through the rows' Append before it is returned.
            return CalibrationPorts.Append(ComponentPortValues.AddNew(EditableEntity));
        }
    }

    public partial class CalibrationInterfaceEntityWrapper
    {
        /// <summary>
        /// Created on first read of CalibrationElements, then reused; each row wraps a calibration
        /// element in a CalibrationElementPartEntityWrapper.
        /// </summary>
        private WrapperRows<CalibrationElement, CalibrationElementPartEntityWrapper> calibrationElements;

        /// <summary>The interface's calibration elements, each as a row of the element grid.</summary>
        public WrapperRows<CalibrationElement, CalibrationElementPartEntityWrapper> CalibrationElements
        {
            get { return calibrationElements ?? (calibrationElements = new WrapperRows<CalibrationElement, CalibrationElementPartEntityWrapper>(() => EditableEntity.CalibrationElements, element => new CalibrationElementPartEntityWrapper(element))); }
        }

        public CalibrationElement AddNewCalibrationElement(CalibrationParameterKind kind)
        {
            // The model creates an element part of the requested kind, and the cached rows then
            // take it through Append.
            return CalibrationElements.Append(EditableEntity.AddNewCalibrationElementPart(kind));
        }

        public CalibrationElement PropertiesOfCalibrationElement(int index)
        {
            return CalibrationElements.At(index);
        }

        public bool RemoveCalibrationElement(int index)
        {
            // Reuses the row lookup so the element removed is the one the grid shows at that
            // index.
            CalibrationElement element = PropertiesOfCalibrationElement(index);
            // A null element, or a model that refuses the removal, returns false before the cached
            // rows are touched, so grid and model never disagree.
            if (element == null || !EditableEntity.RemoveCalibrationElementPart(element))
            {
                return false;
            }

            // The row is dropped only after the model removal succeeds, keeping the remaining
            // indexes aligned with the model list.
            CalibrationElements.RemoveAt(index);
            return true;
        }
    }

    public partial class CalibrationInterfaceValueEntityWrapper
    {
        /// <summary>The interface value's calibration element values, each in the wrapper of its provider com spec.</summary>
        public IList<CalibrationElementProvidedValueEntityWrapper> CalibrationElements
        {
            // Builds a new list on every read, with one new wrapper per element value; nothing is
            // cached, so wrapper identity differs between reads and changes to the returned list
            // never reach the model.
            get
            {
                List<CalibrationElementProvidedValueEntityWrapper> wrappers = new List<CalibrationElementProvidedValueEntityWrapper>();
                foreach (CalibrationElementValue value in EditableEntity.CalibrationElementValues)
                {
                    wrappers.Add(new CalibrationElementProvidedValueEntityWrapper(value));
                }

                return wrappers;
            }
        }

        public CalibrationElementValue AddNewCalibrationElement(CalibrationParameterKind kind)
        {
            // There are no cached rows to update, because CalibrationElements is rebuilt from the
            // model on each read.
            return EditableEntity.AddNewCalibrationElementValue(kind);
        }

        public CalibrationElementValue PropertiesOfCalibrationElement(int index)
        {
            // Looks the index up directly in the model's value list through the static
            // EntityRows.At helper, since this wrapper keeps no rows.
            return EntityRows.At<CalibrationElementValue>(EditableEntity.CalibrationElementValues, index);
        }

        public bool RemoveCalibrationElement(int index)
        {
            CalibrationElementValue element = PropertiesOfCalibrationElement(index);
            // The && short-circuits, so a null lookup returns false without calling the model.
            return element != null && EditableEntity.RemoveCalibrationElementValue(element);
        }
    }

    public partial class CalibrationInterfacePartEntityWrapper
    {
        /// <summary>The calibration element of the grid row; null outside the rows.</summary>
        public CalibrationElement GetElementAt(int index)
        {
            // InterfaceElements is read once into a local so the bounds check and the indexing see
            // the same list.
            IList<CalibrationElementPartEntityWrapper> rows = InterfaceElements;
            // Any index outside the rows gives null; for example with three rows, index 3 or -1
            // returns null.
            return index >= 0 && index < rows.Count ? rows[index].EditableEntity : null;
        }
    }

    public partial class ClientServerInterfacePartEntityWrapper
    {
        /// <summary>The operation of the grid row; null outside the rows.</summary>
        public object GetElementAt(int index)
        {
            IList<OperationEntityWrapper> rows = InterfaceElements;
            // Same bounds rule as the calibration part: with three operations, only indexes 0 to 2
            // return an entity, and the result is typed as object.
            return index >= 0 && index < rows.Count ? rows[index].EditableEntity : null;
        }
    }

    /// <summary>The elements of an interface part's type, each in the wrapper that sees it through the part.</summary>
    internal static class PartElementWrappers
    {
        /// <summary>
        /// The part's type is taken with an as cast, so a type that is not a
        /// CalibrationInterfaceType gives an empty list rather than null. Each element is wrapped
        /// together with the part as a CalibrationElementProvidedPartEntityWrapper, and the list is
        /// returned through its base wrapper type.
        /// </summary>
        public static IList<CalibrationElementPartEntityWrapper> CalibrationElements(CalibrationInterfacePart part)
        {
            List<CalibrationElementPartEntityWrapper> wrappers = new List<CalibrationElementPartEntityWrapper>();
            CalibrationInterfaceType type = part.InterfaceEntityType as CalibrationInterfaceType;
            if (type != null)
            {
                foreach (CalibrationElement element in type.CalibrationElements)
                {
                    wrappers.Add(new CalibrationElementProvidedPartEntityWrapper(element, part));
                }
            }

            return wrappers;
        }

        /// <summary>
        /// A part without a client-server type gives an empty list. Otherwise one
        /// ClientServerInterfaceTypeEntityWrapper is created per call and shared by all operation
        /// wrappers built in that call; each operation is paired with the part as an
        /// OperationServerEntityWrapper.
        /// </summary>
        public static IList<OperationEntityWrapper> Operations(ClientServerInterfacePart part)
        {
            List<OperationEntityWrapper> wrappers = new List<OperationEntityWrapper>();
            ClientServerInterfaceType type = part.ClientServerEntityType;
            if (type != null)
            {
                ClientServerInterfaceTypeEntityWrapper typeWrapper = new ClientServerInterfaceTypeEntityWrapper(type);
                foreach (Operation operation in ClientServerOperations.Of(type))
                {
                    wrappers.Add(new OperationServerEntityWrapper(operation, part, typeWrapper));
                }
            }

            return wrappers;
        }
    }

    /// <summary>The operations a client-server interface type owns.</summary>
    internal static class ClientServerOperations
    {
        /// <summary>
        /// Walks the type's owned entities in order and keeps only those that are Operations not
        /// marked IsDeleted; other owned entities are skipped. A new list is returned on every
        /// call, so callers get a snapshot that later model changes do not alter.
        /// </summary>
        public static IEnumerable Of(ClientServerInterfaceType type)
        {
            List<Operation> operations = new List<Operation>();
            foreach (object owned in type.OwnedEntities)
            {
                Operation operation = owned as Operation;
                if (operation != null && !operation.IsDeleted)
                {
                    operations.Add(operation);
                }
            }

            return operations;
        }
    }

    public partial class ClientServerInterfaceTypeEntityWrapper
    {
        /// <summary>
        /// Operation rows, created on first read of Operations and then kept for the wrapper's
        /// lifetime.
        /// </summary>
        private WrapperRows<Operation, OperationEntityWrapper> operations;

        /// <summary>
        /// Application error rows, created on first read of ApplicationErrors and then kept.
        /// </summary>
        private WrapperRows<ApplicationError, ApplicationErrorEntityWrapper> applicationErrors;

        /// <summary>The interface's operations, each as a row of the operation grid.</summary>
        public WrapperRows<Operation, OperationEntityWrapper> Operations
        {
            // The delegate goes through ClientServerOperations.Of, so deleted operations never
            // become rows; each row wrapper gets this type wrapper as well as the operation.
            get { return operations ?? (operations = new WrapperRows<Operation, OperationEntityWrapper>(() => ClientServerOperations.Of(EditableEntity), operation => new OperationEntityWrapper(operation, this))); }
        }

        /// <summary>The application errors the interface's operations may report, each as a row of the error grid.</summary>
        public WrapperRows<ApplicationError, ApplicationErrorEntityWrapper> ApplicationErrors
        {
            // Rows read the interface's PossibleErrors through a delegate; each error is wrapped
            // in an ApplicationErrorEntityWrapper.
            get { return applicationErrors ?? (applicationErrors = new WrapperRows<ApplicationError, ApplicationErrorEntityWrapper>(() => EditableEntity.PossibleErrors, error => new ApplicationErrorEntityWrapper(error))); }
        }

        public Operation AddNewOperation()
        {
            // A default name is made from the interface and the operation prefix before the
            // operation is constructed, since the constructor takes the name.
            string name = Namespace.CreateNewDefaultNameCIdentifier(EditableEntity, DefaultNamePrefixes.Operation);
            return Operations.Append(new Operation(name, EditableEntity));
        }

        public Operation PropertiesOfOperation(int index)
        {
            return Operations.At(index);
        }

        public bool RemoveOperation(int index)
        {
            return Operations.DeleteAt(index);
        }

        public ApplicationError AddNewApplicationError()
        {
            // The direct cast throws InvalidCastException if PossibleErrors is not an
            // EntityList<ApplicationError>; the value wrapper's version uses as instead.
            EntityList<ApplicationError> errors = (EntityList<ApplicationError>)EditableEntity.PossibleErrors;
            // When CheckAddNew is false nothing is added and null is returned; otherwise the new
            // error goes into the model list and then through the rows' Append.
            return errors.CheckAddNew() ? ApplicationErrors.Append(errors.AddNew()) : null;
        }

        public ApplicationError PropertiesOfApplicationError(int index)
        {
            return ApplicationErrors.At(index);
        }

        /// <summary>The application error of the given name (an operation names the errors it reports).</summary>
        public ApplicationError PropertiesOfApplicationError(string name)
        {
            // Linear search of the model list by exact string match on Name; with duplicate names
            // the first in list order wins, and no match returns null.
            foreach (ApplicationError error in EditableEntity.PossibleErrors)
            {
                if (error.Name == name)
                {
                    return error;
                }
            }

            return null;
        }

        public bool RemoveApplicationError(int index)
        {
            ApplicationError error = ApplicationErrors.At(index);
            // A null row or a model that refuses the removal returns false before the cached rows
            // change.
            if (error == null || !EditableEntity.PossibleErrors.Remove(error))
            {
                return false;
            }

            // The row goes only after the model removal succeeds, so row indexes stay aligned with
            // PossibleErrors.
            ApplicationErrors.RemoveAt(index);
            return true;
        }
    }

    public partial class ClientServerInterfaceValueEntityWrapper
    {
        /// <summary>
        /// Built on first read of Operations; AddNewOperation sets it back to null to force a
        /// rebuild from the model.
        /// </summary>
        private List<OperationValueEntityWrapper> operations;

        private WrapperRows<ApplicationError, ApplicationErrorEntityWrapper> applicationErrors;

        /// <summary>The interface value's operation values, each in its wrapper, as the operation grid lists them.</summary>
        public List<OperationValueEntityWrapper> Operations
        {
            get
            {
                if (operations == null)
                {
                    operations = new List<OperationValueEntityWrapper>();
                    // OperationValues is cast to IEnumerable for the EntityRows delegate, and
                    // every value found gets its own OperationValueEntityWrapper in the cached
                    // list.
                    foreach (OperationValue value in new EntityRows<OperationValue>(() => (IEnumerable)EditableEntity.OperationValues))
                    {
                        operations.Add(new OperationValueEntityWrapper(value));
                    }
                }

                return operations;
            }
        }

        /// <summary>The application errors of the interface type, each as a row of the error grid.</summary>
        public WrapperRows<ApplicationError, ApplicationErrorEntityWrapper> ApplicationErrors
        {
            // Same construction as the type wrapper's error rows, but over the value's
            // PossibleErrors.
            get { return applicationErrors ?? (applicationErrors = new WrapperRows<ApplicationError, ApplicationErrorEntityWrapper>(() => EditableEntity.PossibleErrors, error => new ApplicationErrorEntityWrapper(error))); }
        }

        /// <summary>Reads the application errors of the interface type again (an operation may have added one).</summary>
        public void LoadApplicationErrors()
        {
            // Reload comes first so that, when the ApplicationErrors change notification is
            // raised, the binding re-reads rows that are already current.
            ApplicationErrors.Reload();
            OnPropertyChanged("ApplicationErrors");
        }

        /// <summary>
        /// Adds an operation to the interface type of the value's part; the model gives the value its operation
        /// value, which is returned.
        /// </summary>
        public OperationValue AddNewOperation()
        {
            // Walks from the value to its part and then to the part's type; a missing part or type
            // returns null without adding anything.
            ClientServerInterfacePart part = EditableEntity.ClientServerInterfaceEntityPartTarget;
            ClientServerInterfaceType type = part == null ? null : part.ClientServerEntityType;
            // The operation is added to the interface type, not to the value; the value's matching
            // operation value is found below.
            if (type == null || type.OperationInterfaceElements.AddNewOperation() == null)
            {
                return null;
            }

            // The old list reference is kept before the cache is cleared, so the next read of
            // Operations rebuilds from the model while the old list stays intact for comparison.
            List<OperationValueEntityWrapper> before = Operations;
            operations = null;
            foreach (OperationValueEntityWrapper wrapper in Operations)
            {
                // The first rebuilt wrapper whose entity is not in the old list is the new one: if
                // the old list held A and B and the rebuilt one holds A, B and C, C is returned.
                // If nothing is new, the method returns null.
                if (!before.Exists(old => old.EditableEntity == wrapper.EditableEntity))
                {
                    return wrapper.EditableEntity;
                }
            }

            return null;
        }

        public OperationValue PropertiesOfOperation(int index)
        {
            // Bounds-checked against the cached list; any index outside it returns null.
            return index >= 0 && index < Operations.Count ? Operations[index].EditableEntity : null;
        }

        public bool RemoveOperation(int index)
        {
            OperationValue value = PropertiesOfOperation(index);
            // An out-of-range index hands null to EntityRows.Delete. The cached wrapper is removed
            // only when Delete reports success.
            if (!EntityRows.Delete(value))
            {
                return false;
            }

            // Removing at the same index keeps the cached wrappers aligned with the model's
            // operation values.
            Operations.RemoveAt(index);
            return true;
        }

        public ApplicationError AddNewApplicationError()
        {
            EntityList<ApplicationError> errors = EditableEntity.PossibleErrors as EntityList<ApplicationError>;
            // The as cast lets a PossibleErrors that is not an EntityList<ApplicationError> return
            // null, as does a false CheckAddNew; otherwise the new error goes into the model list
            // and then through the rows' Append.
            return errors == null || !errors.CheckAddNew() ? null : ApplicationErrors.Append(errors.AddNew());
        }

        public ApplicationError PropertiesOfApplicationError(int index)
        {
            return ApplicationErrors.At(index);
        }

        public bool RemoveApplicationError(int index)
        {
            ApplicationError error = ApplicationErrors.At(index);
            // Three guards return false before any row changes: no row at the index, no
            // PossibleErrors list, or a model that refuses the removal.
            if (error == null || EditableEntity.PossibleErrors == null || !EditableEntity.PossibleErrors.Remove(error))
            {
                return false;
            }

            // The row goes only after the model removal succeeds, keeping indexes aligned.
            ApplicationErrors.RemoveAt(index);
            return true;
        }
    }

    public partial class ConversionWithTableEntityWrapper
    {
        /// <summary>The conversion's table of physical/internal value pairs (the grid's rows).</summary>
        public IEntityList<PhysicalInternalValuePair> GetPhysicalInternalValuePairList()
        {
            // Returns the model's table itself rather than a copy, so changes a caller makes
            // through it change the conversion.
            return EditableEntity.ConversionTable;
        }

        public PhysicalInternalValuePair GetPhysicalInternalValuePairAt(int index)
        {
            // Looks the index up in the model table through the static EntityRows.At helper, since
            // this wrapper keeps no rows.
            return EntityRows.At<PhysicalInternalValuePair>(EditableEntity.ConversionTable, index);
        }

        public PhysicalInternalValuePair AddNewPhysicalValuePair()
        {
            // A default pair is appended to the end of the table and returned so the dialog can
            // edit its values.
            PhysicalInternalValuePair pair = new PhysicalInternalValuePair();
            EditableEntity.ConversionTable.Add(pair);
            return pair;
        }

        public bool RemovePhysicalInternalValuePair(int index)
        {
            PhysicalInternalValuePair pair = GetPhysicalInternalValuePairAt(index);
            // A null lookup returns false without touching the table; otherwise the result is
            // whatever the table's Remove reports.
            return pair != null && EditableEntity.ConversionTable.Remove(pair);
        }
    }
}
