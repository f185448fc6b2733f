using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Entity that represents a measurement.
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent, ElementTypeName("Measurement"), StandardIcon(typeof(SimulationsResources), "MeasurementIcon"), 
    StandardIcon(typeof(SimulationsResources), "DataElementIcon", false), StandardIcon(typeof(SimulationsResources),"InterRunVarMeasurementIcon", false), StandardIcon(typeof(SimulationsResources),"OperationArgumentMeasurementIcon", false), IsSearchable, ContextID(101, 620, 159), DomainClassInfo]
    public sealed class Measurement : MeasCalStimVariableBase
    {
        /// <summary>
        /// Event that occurs when a new measurement has been created. 
        /// </summary>
        public static event NotifyMeasurementCreatedHandler NotifyMeasurementCreated;

        /// <summary>
        /// Event handler for the notification for new measurements.
        /// </summary>
        /// <param name="measurement">
        /// Created <see cref="Measurement"/> object.
        /// </param>
        /// <remarks>
        /// This event handler is not a safe one because additional care must be taken when used concerning 
        /// ORM objects (see the InitializeByORMapper method).
        /// </remarks>
        public delegate void NotifyMeasurementCreatedHandler(Measurement measurement);

        /// <summary>
        /// Creates a new Measurement object.
        /// </summary>
        /// <param name="owner">
        /// The folder that contains the variable.
        /// </param>
        /// <remarks>
        /// The measurement will be generated with a default name.
        /// This static method will instantiate a new Measurement object that is initialized with default information.
        /// Among other things the name of the new variable will be set. To get the name of the variable,
        /// use the element's <see cref="MetaDataEntityBase.Name"/> property.
        /// </remarks>
        /// <returns>
        /// The new entity.
        /// </returns>
        public static Measurement CreateNew(VariableFolder owner)
        {
            string measurementName = Namespace.CreateNewDefaultName(owner, SimulationsResources.MeasurementNamePrefix, String.Empty);
            Measurement newMeasurement = new Measurement(measurementName, owner);
            // The event is raised only after construction, so handlers see a fully initialized and
            // named measurement.
            newMeasurement.OnNotifyMeasurementCreated();
            return newMeasurement;
        }

        private void OnNotifyMeasurementCreated()
        {
            // The null check covers the case where no handler is subscribed to the static event.
            if (NotifyMeasurementCreated != null)
            {
                NotifyMeasurementCreated(this);
            }
        }

        /// <summary>
        /// Persistency constructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private Measurement()
        {
        }

        private Measurement(string name, VariableFolder owner) :
            base(name, owner)
        {
            Initialize();
        }
        
        /// <summary>
        /// Picks the OS task with the smallest sample time among the raster entries of the current
        /// Vpu. Entries without a task container or whose sample time is NaN are skipped, so a NaN
        /// never wins the comparison. With sample times 10, NaN and 5, the task with 5 is chosen.
        /// </summary>
        private void SelectDefaultOsTaskFromVpu()
        {
            MeasurementRasterList measurementRasters = null;

            if (Vpu != null)
            {
                measurementRasters = new MeasurementRasterList(Vpu);
            }
            
            // A selection is made only when the raster list has more than one entry. With no Vpu,
            // an empty list or a single entry, OsTask is cleared instead.
            if (measurementRasters != null && measurementRasters.Count > 1)
            {
                EcuConfigurationContainer smallestTask = null;

                foreach (MeasurementRasterElement item in measurementRasters)
                {
                    if (item.TaskContainer != null && !Double.IsNaN(item.TaskContainer.SampleTime()))
                    {
                        if (smallestTask == null)
                        {
                            smallestTask = item.TaskContainer;
                        }
                        else
                        {
                            // Strictly greater keeps the first task found when two tasks share the
                            // same sample time.
                            if (smallestTask.SampleTime() > item.TaskContainer.SampleTime())
                            {
                                smallestTask = item.TaskContainer;
                            }
                        }
                    }
                }

                // Every entry may lack a usable sample time, and then OsTask is cleared rather
                // than keeping the old task.
                if (smallestTask == null)
                {
                    OsTask = null;
                }
                else
                {
                    OsTask = smallestTask;
                }
            }
            else
            {
                OsTask = null;
            }
        }

        /// <summary>
        /// Copy constructor used by DeepCopy. The OS task reference is deep-copied through the same
        /// copy protocol, so a task already copied in this run maps to the same copy.
        /// </summary>
        private Measurement(Measurement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.osTaskReference != null)
            {
                osTaskReference = source.osTaskReference.DeepCopy(copyProtocol) as ObjectReference;
            }

            // the chain of ownership is only created in the constructor 
            UpdateOwnerAfterCopy(osTaskReference);

            // Subscribers are notified for copies too, through InitializeByORMapper in DeepCopy.
        }

        /// <summary>
        /// Initializes the measurement.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

       /// <summary>
        /// Initializes the measurement.
        /// </summary>
        /// <remarks>
        /// This method will be called after the ORM-mapper created the object.
        /// </remarks>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Loaded objects raise the creation event as well, so subscribers see measurements
            // coming from persistence as well as from CreateNew and copying.
            OnNotifyMeasurementCreated();
        }
        
        /// <summary>
        /// Indicates whether the measurement can be seen in UI.
        /// </summary>
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

       
        /// <summary>
        /// Returns or sets the stimulation type that SystemDesk would propose during the transformation process of .sdp files to working versions.
        /// </summary>
        [UncheckedGetter, UncheckedSetter, Browsable(false)]
        public SimulationVariableType ProposedType
        {
            get 
            {
                // Undefined means no proposal was stored. The getter then falls back to the
                // current variable type, so it never returns Undefined unless that type itself is
                // Undefined.
                if (proposedType != SimulationVariableType.Undefined)
                {
                    return proposedType;
                }
                else
                {
                    return SimulationVariableType;
                }
            }
            set
            { proposedType = value; }
        }

        /// <summary>
        /// Returns a default image depending on the type of the variable.
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                switch (SimulationVariableType)
                {
                    case SimulationVariableType.DataElementValue:
                        return new KeyValuePair<string, System.Drawing.Image>("Entities.Simulations.DataElemValMeasurementDefault", ClassInfo.AllIcons["DataElementIcon"]);
                    case SimulationVariableType.InterRunnableVariable:
                        return new KeyValuePair<string, System.Drawing.Image>("Entities.Simulations.InterRunVarMeasurementDefault", ClassInfo.AllIcons["InterRunVarMeasurementIcon"]);
                    case SimulationVariableType.Operation:
                        return new KeyValuePair<string, System.Drawing.Image>("Entities.Simulations.OperationArgumentMeasurementDefault", ClassInfo.AllIcons["OperationArgumentMeasurementIcon"]);
                    case SimulationVariableType.Raw:
                    default:
                        return new KeyValuePair<string, System.Drawing.Image>("Entities.Simulations.MeasurementDefault", ClassInfo.AllIcons["MeasurementIcon"]);
                }
            }
        }

        /// <summary>
        /// Returns the exact type of the instance.
        /// </summary>
        public override string ElementType
        {
            get
            {
                switch (SimulationVariableType)
                {
                    case SimulationVariableType.DataElementValue:
                        return SimulationsResources.DataElemMeasurementType;
                    case SimulationVariableType.InterRunnableVariable:
                        return SimulationsResources.IRVMeasurementElementType;
                    case SimulationVariableType.Operation:
                        return SimulationsResources.OperationArgumentMeasurementType;
                    case SimulationVariableType.Raw:
                    default:
                        return SimulationsResources.RawMeasurementType;
                }
            }
        }

        /// <summary>
        /// Sets the Vpu of this measurement and selects a default OS task if the Vpu changed.
        /// </summary>
        /// <seealso cref="Vpu"/>
        protected override void SetVpu(Vpu value)
        {
            // The old Vpu is captured before the base setter runs, so a change can be detected
            // afterwards.
            var oldValue = Vpu;

            base.SetVpu(value);

            // The default task is reselected only when the Vpu really changes.
            // Setting the same Vpu again keeps a task chosen by hand, and setting null clears
            // OsTask.
            if (oldValue != Vpu)
            {
                SelectDefaultOsTaskFromVpu();
            }
        }

        /// <summary>
        /// This method is obsolete.
        /// </summary>
        [Obsolete("Use setter-property Vpu instead", true)]
        public bool UpdateVpu(Vpu vpu)
        {
            Vpu = vpu;
            return true;
        }

        /// <summary>
        /// Set up the underlying data of the element with values determined by the given 
        /// <see cref="DataElementValue"/>.
        /// </summary>
        public bool UpdateDataElementValue(DataElementValue dataElement)
        {
            // SwaElement is assigned before the check, so a null argument still clears the binding
            // and the method returns false.
            SwaElement = dataElement;
            if (SwaElement != null && Owner != null)
            {
                Vpu vpu;
                // The Vpu is assigned before OsTask on purpose. Setting a new Vpu picks a default
                // task, and the task found here must then overwrite that default.
                EcuConfigurationContainer taskContainer = FindEntities.FindOsTask(FindEntities.FindSoftwareComponentValue(SwaElement as DataElementValue), Owner as SimulationBase, out vpu);

                if (vpu != null)
                {
                    Vpu = vpu;
                }

                if (taskContainer != null)
                {
                    OsTask = taskContainer;
                }
                // Returns true only when a task was found. The Vpu may already have been changed
                // even when false is returned.
                return taskContainer != null;
            }
            return false;
        }

        /// <summary>
        /// Set up the underlying data of the element with values determined by the given 
        /// <see cref="InterRunnableVariableValue"/>.
        /// </summary>
        [Obsolete("(AlexM) Use overload of this method.")]
        public bool UpdateInterRunnableVariable(InterRunnableVariableValue interRunnable, SoftwareComponentValue softwareComponentValue)
        {
            return UpdateInterRunnableVariable(interRunnable); 
        }

        /// <summary>
        /// Set up the measurement variable with values determined by the given 
        /// <see cref="InterRunnableVariableValue"/>.
        /// </summary>
        public bool UpdateInterRunnableVariable(InterRunnableVariableValue interRunnable)
        {
            SwaElement = interRunnable;

            if (SwaElement != null && Owner != null)
            {
                Vpu vpu;
                
                // The software component is taken from the nearest owning SoftwareComponentValue
                // of the variable, and the task lookup is scoped to the variable's direct owner.
                var softwareComponentValue = interRunnable.GetNextOwnerOfType<SoftwareComponentValue>();
                var taskContainer = FindEntities.FindOsTask(softwareComponentValue, interRunnable.Owner as ValueElement, out vpu);
                // The Vpu is assigned before OsTask, so the default task chosen on a Vpu change
                // does not override the task found here.
                if (vpu != null)
                {
                    Vpu = vpu;
                }

                if (taskContainer != null)
                {
                    OsTask = taskContainer;
                }
                return taskContainer != null;
            }
            return false;
        }

        /// <summary>
        /// Set up the underlying data of the element with values determined by the given
        /// <see cref="OperationArgumentValue"/>.
        /// </summary>
        [Obsolete("(AlexM) Use overload of this method.")]
        public bool UpdateOperationVariable(OperationArgumentValue argument, SoftwareComponentValue softwareComponentValue)
        {
            return UpdateOperationVariable(argument);
        }

        /// <summary>
        /// Set up the measurement with values determined by the given <see cref="OperationArgumentValue"/>.
        /// </summary>
        public bool UpdateOperationVariable(OperationArgumentValue argument)
        {
            SwaElement = argument;
            if (SwaElement != null && Owner != null)
            {
                Vpu vpu;

                // The component and the scope are taken from the argument's ownership chain, as
                // for inter-runnable variables.
                var softwareComponentValue = argument.GetNextOwnerOfType<SoftwareComponentValue>();
                var taskContainer = FindEntities.FindOsTask(softwareComponentValue, (argument.Owner) as ValueElement, out vpu);

                // The order is the same as in the other update methods: the Vpu first, then the
                // explicit task, so the lookup result wins over the default.
                if (vpu != null)
                {
                    Vpu = vpu;
                }

                if (taskContainer != null)
                {
                    OsTask = taskContainer;
                }
                return taskContainer != null;
            }
            return false;
        }

        /// <summary>
        /// This method is obsolete.
        /// </summary>
        [Obsolete("Use TryGetDataType instead", true)]
        public bool TryGetMeasurementsDataType(out DataTypeValue dataType)
        {
            return base.TryGetDataType(out dataType);
        }
        
        /// <summary>
        /// Deletes the measurement and all its owned children from the model. 
        /// </summary>
        /// <remarks>
        /// Substructure of this entity that is part of the ownership chain will be deleted as well.
        /// A measurement that is part of a measurement bundle can only be deleted by undefining the
        /// simulation variable reference of the measurement bundle item; or the measurement bundle item
        /// should be deleted.
        /// </remarks>
        protected override void InternalDelete()
        {
            // The Result is marked dirty only after the base deletion has run.
            base.InternalDelete();

            // Result, as a result of a recomputation, represents a state that is not equal to how the values were 
            // computed from the underlying Measurements definitions. Therefore, the Result is marked as IsDirty 
            // to inform the SD-user that the actual state does not match the state from which the values are computed.
            Result result = this.Result();
            // A measurement without a Result needs no marking.
            if (result != null)
            {
                result.IsDirty = true;
            }
        }

        /// <summary>
        /// Destroys a child of this element.
        /// </summary>
        /// <param name="child">
        /// The child to be destroyed.
        /// </param>
        /// <returns>
        /// True, if the child was destroyed, false otherwise.
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The OS task reference is an owned child. Deleting it goes through the OsTask setter,
            // so the property-change path and write checks are applied too.
            if (ReferenceEquals(child, osTaskReference))
            {
                OsTask = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Returns copy of this measurement
        /// </summary>
        /// <param name="copyProtocol">
        /// Copy protocol
        /// </param>
        /// <returns>
        /// Copy of this measurement
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol makes copying idempotent within one copy run, and shared or cyclic
            // references resolve to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            Measurement copyMeasurement = new Measurement(this, copyProtocol);

            // The copy then runs the same post-load initialization as an object created by the ORM
            // mapper, which raises the creation event.
            copyMeasurement.InitializeByORMapper();
            return copyMeasurement;
        }

        #region PROPERTIES

        /// <summary>
        /// Returns or sets the task container that will be used as reference for measurements.
        /// </summary>
        /// <remarks>
        /// When the measurement is assigned to a Vpu, the task container with the smallest 
        /// sample time of that Vpu is selected. Otherwise it is assumed to be <see langword="null"/>.
        /// </remarks>
        [PropertyChangedEvent]
        [Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("osTaskReference"), UncheckedGetter]
        public EcuConfigurationContainer OsTask
        {
            get
            {
                return GetOsTask();
            }

            set
            {
                ElementCheckResult checkResult = TrySetOsTask(value);
                // A failed check is turned into an exception, while TrySetOsTask reports the
                // result to the caller instead.
                EvaluateResultForException(checkResult);
            }
        }

        #region OSTASK

        private EcuConfigurationContainer GetOsTask()
        {
            // A reference whose target cannot be resolved reads as null, the same as no reference
            // at all.
            if (osTaskReference == null || !osTaskReference.CheckGetTarget())
            {
                return null;
            }
            return (EcuConfigurationContainer)osTaskReference.Target;
        }

        private void SetOsTask(EcuConfigurationContainer value)
        {
            // The reference object is replaced through the ORM property helper, not by mutating
            // the target. This keeps ownership and change notification consistent.
            SetORProperty(osTaskReference, newOR => osTaskReference = newOR, value, false, this, "OsTask", default(SynchronizationRelevanceKind));
        }

        /// <summary>
        /// Returns <see cref="ElementCheckResult.Success"/> if the OsTask property can be set, 
        /// <see cref="ElementCheckResult.Failure"/> if it cannot be set and <see cref="ElementCheckResult.Empty"/>
        /// if the element is not instantiated.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckSetOsTask(EcuConfigurationContainer value)
        {
            // The value check runs only when the element is writeable. Otherwise the write check
            // result is returned unchanged.
            var result = CheckIsWriteable();
            if (result)
            {
                // Combines the write check with the value check. That value check always returns
                // Empty, so null is never rejected here.
                result &= IsOsTaskNull(value);
            }
            return result;
        }

        /// <summary>
        /// Sets the <see cref="OsTask"/> of the <see cref="Measurement"/> if the restrictions 
        /// are obeyed.
        /// </summary>
        /// <param name="value">the new value</param>
        /// <returns>the result of the check without modifying the element</returns>
        public ElementCheckResult TrySetOsTask(EcuConfigurationContainer value)
        {
            var result = CheckSetOsTask(value);
            if (result)
            {
                SetOsTask(value);
            }
            return result;
        }

        private static ElementCheckResult IsOsTaskNull(EcuConfigurationContainer value)
        {
            // The container can be set to null by DTO deserialization. 
            // Therefore, the method should always return an empty result.
            return ElementCheckResult.Empty;
        }

        #endregion
        #endregion

        /// <summary>
        /// Creates the class information for the entity.
        /// </summary>
        /// <returns>
        /// The class information object.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var result = base.CreateDomainClassInfo();
            // The field names given here must match the private field names, because they are the
            // keys the persistence layer uses.
            result.AddPrimitiveScalarFieldInfo<SimulationVariableType>("proposedType", PrimitiveScalarFieldGetter_proposedType, PrimitiveScalarFieldSetter_proposedType);
            // The OS task reference is registered as an owned entity, which matches the
            // OwnedEntities attribute on the field.
            result.AddElementScalarFieldInfo<ObjectReference>("osTaskReference", ElementScalarFieldGetter_osTaskReference, ElementScalarFieldSetter_osTaskReference, OwnedEntitiesAttribute.ID);
            return result; 
        }

        private static SimulationVariableType PrimitiveScalarFieldGetter_proposedType(IBaseElement item) { return ((Measurement)item).proposedType; }

        private static void PrimitiveScalarFieldSetter_proposedType(IBaseElement item, SimulationVariableType value) { ((Measurement)item).proposedType = value; }

        private static ObjectReference ElementScalarFieldGetter_osTaskReference(IBaseElement item) { return ((Measurement)item).osTaskReference; }

        private static void ElementScalarFieldSetter_osTaskReference(IBaseElement item, ObjectReference value) { ((Measurement)item).osTaskReference = value; }

        /// <summary>
        /// Class info is created lazily once per type and cached in a static field. Concurrent
        /// first calls may each build one, and the last assignment wins.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo() { return staticClassInfo ?? (staticClassInfo = CreateDomainClassInfo()); }

        #region ORM

        private SimulationVariableType proposedType;

        [OwnedEntities]
        private ObjectReference osTaskReference;

        private static DomainClassInfo staticClassInfo;

        #endregion ORM
    }
}
