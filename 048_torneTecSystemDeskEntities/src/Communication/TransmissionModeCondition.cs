/*
 * A persistent domain entity that owns a DataFilter and an ObjectReference to an
 * ISignalToIPduMappingValue, both marked and registered as owned fields. The public constructor
 * creates a fresh DataFilter owned by this element. DeepCopy runs the copy constructor, which
 * deep-copies both children with the same copy protocol. Each public property setter runs Check,
 * then Try, then the private Set, and turns a failed check into an exception.
 * CreateDomainClassInfo exposes the raw fields through static getters and setters, and
 * DeletePropertyChild clears whichever field holds a deleted child.
 */
using Telerik.OpenAccess;

using System;
using System.Linq;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.Communication;

/// <summary>
/// The &lt;c&gt;TransmissionModeCondition&lt;/c&gt; specifies a filter expression for signals that must be fulfilled before the signal is transmitted.
/// </summary>
[Serializable, torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
[Telerik.OpenAccess.PersistentAttribute]
public class TransmissionModeCondition : BaseElement, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    
    #region Basic Operations
    #region Basic Operations - Instantiation

    /// <summary>
    /// The public constructor creates this filter, but DeletePropertyChild can still leave it null,
    /// because it skips the null check.
    /// </summary>
    [OwnedEntitiesAttribute()]
    private torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter;
    /// <summary>
    /// Holds the reference wrapper, not the mapping itself; SignalInIPdu resolves it to the target.
    /// No constructor here creates it, so it stays null until it is set or copied.
    /// </summary>
    [OwnedEntitiesAttribute()]
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference signalInIPdu;
            
    #region Message definitions

	private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

        #endregion

    /// <summary>
    /// Sets no fields; the Obsolete marker warns direct callers that this constructor is meant for
    /// the ORM only.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected TransmissionModeCondition()
    {
    }

    /// <summary>
    /// The owner goes to the base constructor, and then Initialize gives the new condition its own
    /// empty DataFilter.
    /// </summary>
    public TransmissionModeCondition(TransmissionModeDeclaration owner) : base (owner)
    {
        InitializeByConstructor();
    }

    //Constructor to use based on an TransmissionModeCondition.

    protected TransmissionModeCondition(TransmissionModeCondition source, ICopyProtocol copyProtocol) : base (source, copyProtocol)
    {
        // Each child is copied only when the source has one, and the shared copyProtocol is passed
        // down so the children are copied within the same copy operation; the "as" cast yields
        // null if the copy is not of the expected type.
        if (source.signalInIPdu != null)
        {
            this.signalInIPdu = source.signalInIPdu.DeepCopy(copyProtocol) as ObjectReference;
        }
        else
        {
            this.signalInIPdu = null;        
        }
        if (source.dataFilter != null)
        {
            this.dataFilter = source.dataFilter.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter;
        }
        else
        {
            this.dataFilter = null;        
        }
        // Runs once both fields are assigned, including when one of them is null.
        UpdateOwnerAfterCopy(this.signalInIPdu);
        UpdateOwnerAfterCopy(this.dataFilter);
    }

    private void Initialize()
    {
          this.dataFilter = new torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter();
          // Makes this condition the owner of the new filter.
          this.dataFilter.SetOwner(this);
    }

    private void InitializeByConstructor()
    {
        Initialize();
    }

    #endregion
    #endregion Basic Operations

    #region Extended Operations
        #region Extended Operations - Properties
        #region Extended Operations - Properties - Get/SetValue
            #region Extended Operations - Properties - Get/SetValue - DataFilter

        [PropertyChangedEvent]
        [FieldAlias("dataFilter")]
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter DataFilter
        {
            // Returns the field directly, with no check, so it can be null after
            // DeletePropertyChild.
            get { return this.dataFilter; }
            set
            {
                // Routes through TrySetDataFilter so the writeable and null checks run; a failed
                // result is handed to EvaluateResultForException.
                ElementCheckResult result = TrySetDataFilter(value);
                EvaluateResultForException(result);
            }
        }

        private void SetDataFilter(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            // Assigning the same instance again does nothing, so no change update fires; oldValue
            // is captured before the overwrite so UpdateAfterPropertyChange receives both the old
            // and the new value.
            if (!Object.ReferenceEquals(this.dataFilter, value))
            {
                BaseElement oldValue = this.dataFilter;
                this.dataFilter = value;
                this.UpdateAfterPropertyChange(oldValue, value, "DataFilter");
            }
        }

        public ElementCheckResult TrySetDataFilter(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            // The result is tested as a bool, and the field changes only when the check passes.
            ElementCheckResult result = this.CheckSetDataFilter(value);
            if (result)
            {
                this.SetDataFilter(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetDataFilter(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // By C#'s rules for a user-defined &&, a failed writeable check is returned as it is
            // and the null check is not evaluated.
            result = result && this.IsDataFilterNull(value);
            return result;
        }

        private ElementCheckResult IsDataFilterNull(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            if (value == null)
            {
                // The message and the exception are built lazily by the lambdas, only when a
                // caller asks for them.
                return new ElementCheckResult(()=>new PropertyCannotBeSetToNullMessage("DataFilter"),()=> new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("DataFilter")));
            }
            return ElementCheckResult.Empty;
        }
            #endregion

            #region Extended Operations - Properties - Get/SetValue - SignalInIPdu

        [FieldAlias("signalInIPdu")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue SignalInIPdu
        {
            get { return this.GetSignalInIPdu(); }
            set
            {
                ElementCheckResult result = this.TrySetSignalInIPdu(value);
                EvaluateResultForException(result);
            }
        }

        private torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue GetSignalInIPdu()
        {
            // Gives null both when no reference exists and when CheckGetTarget reports that the
            // target cannot be read.
            if (this.signalInIPdu == null || (bool)this.signalInIPdu.CheckGetTarget() == false)
            {
                return null;
            }
            // Throws InvalidCastException if the resolved target does not implement
            // ISignalToIPduMappingValue.
            return (torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue)this.signalInIPdu.Target;
        }

        private void SetSignalInIPdu(ISignalToIPduMappingValue value)
        {
            bool isGreyedOut = false;
            // The lambda lets the helper replace the field with a new reference object; a value
            // that is not an IBaseElement reaches the helper as null, and isGreyedOut is always
            // false here.
            BaseElement.SetORProperty(this.signalInIPdu, newOR => this.signalInIPdu = newOR, value as IBaseElement, isGreyedOut, this, "SignalInIPdu", SynchronizationRelevanceKind.normal);
            return;
        }

        public ElementCheckResult CheckSetSignalInIPdu(torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The same short-circuit as CheckSetDataFilter: a read-only element fails before null
            // is checked.
            result = result && this.IsSignalInIPduNull(value);
            return result;
        }

        public ElementCheckResult TrySetSignalInIPdu(torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue value)
        {
            ElementCheckResult result = this.CheckSetSignalInIPdu(value);
            if (result)
            {
                this.SetSignalInIPdu(value);
            }
            return result;
        }

        private ElementCheckResult IsSignalInIPduNull(torneTec.SystemDesk.Entities.Communication.ISignalToIPduMappingValue value)
        {
            if (value == null)
            {
                return new ElementCheckResult(()=>new PropertyCannotBeSetToNullMessage("SignalInIPdu"),()=> new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("SignalInIPdu")));
            }
            return ElementCheckResult.Empty;
        }
            #endregion
        #endregion Extended Operations - Properties - Get/SetValue
        #endregion
        #region Extended Operations - DeepCopy
        #region Extended Operations - DeepCopy - DeepCopy

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded for this element in copyProtocol, so repeated
            // requests within one copy operation yield the same clone.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            TransmissionModeCondition clone = new TransmissionModeCondition(this, copyProtocol);
            // Called on the finished clone, after the copy constructor has filled its fields.
            clone.InitializeByORMapper();

            return clone;
        }
        #endregion
        #endregion
        #region Extended Operations - Update
        #region Extended Operations - Update - Shallow

        /// <summary>
        /// Updates changeable data fields of this element with data from the given source element. The source element
        /// must not be null and must have the same type as this element, otherwise an
        /// &lt;see cref="T:System.ArgumentException"&gt;ArgumentException&lt;/see&gt; is thrown.
        /// All owned child elements are replaced against deep copies of the element in the sourceEntity element.
        /// </summary>
        /// <param name="sourceEntity">The element whose data field values are used to update this element.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // This class adds no changeable scalar data, so the update is left entirely to the
            // base.
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion
        #endregion
        #region Extended Operations - Class Info

        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() 
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();

            // The string names must match the private field names, and each field is tagged with
            // OwnedEntitiesAttribute.ID, matching the attribute on its declaration.
            result.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter>("dataFilter", new ElementScalarFieldGetter<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter>(ElementScalarFieldGetter_dataFilter), new ElementScalarFieldSetter<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter>(ElementScalarFieldSetter_dataFilter), OwnedEntitiesAttribute.ID);
            result.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>("signalInIPdu", new ElementScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(ElementScalarFieldGetter_signalInIPdu), new ElementScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(ElementScalarFieldSetter_signalInIPdu), OwnedEntitiesAttribute.ID);
            return result;
        }

        /// <summary>
        /// These static accessors cast item directly, so passing any other element type throws
        /// InvalidCastException.
        /// </summary>
        private static torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter ElementScalarFieldGetter_dataFilter(IBaseElement item)
        {
            return ((TransmissionModeCondition)item).dataFilter;
        }

        private static void ElementScalarFieldSetter_dataFilter(IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter value)
        {
            ((TransmissionModeCondition)item).dataFilter = value;
        }

        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_signalInIPdu(IBaseElement item)
        {
            return ((TransmissionModeCondition)item).signalInIPdu;
        }

        private static void ElementScalarFieldSetter_signalInIPdu(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            ((TransmissionModeCondition)item).signalInIPdu = value;
        }
        #endregion
        #region Extended Operations - Delete Children

        /// <summary>
        /// The object casts force a reference comparison, so only the exact held instance matches.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
		{
            if ((object)child == (object)this.signalInIPdu)
            {
                // Calls the private setter rather than the property, so the null check is skipped
                // and the reference is cleared; returning true reports that the child was handled
                // here.
                SetSignalInIPdu(null);
                return true;
            }

            if ((object)child == (object)this.dataFilter)
            {
                SetDataFilter(null);
                return true;
            }

            // Children not held in either field are left to the base class.
            return base.DeletePropertyChild(child);
		}
        #endregion
    #endregion
}
/*PROTECTED REGION ID(user_code) ENABLED START*/

/*PROTECTED REGION END*/
