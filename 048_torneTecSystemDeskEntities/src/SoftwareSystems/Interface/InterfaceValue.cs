/*
 * Models an interface placed on a port. A value is built from an InterfacePart and owned by a
 * PortValue. It keeps the interface mode copied from that part and a union list of interface
 * element values. It answers connection questions by comparing its own part with another value's
 * part, and it finds matching elements in its list. The element list, the entity part and the
 * parent port are each read through a chain: the public property calls TryGet, TryGet calls
 * CheckGet, and only if the check passes does the private Get return the stored value. The element
 * list must be created by Initialize before InitializeSubsettedRolls registers it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    [NotificationDelegation("InterfaceParentValue", "ParentValue")]
    [NotificationDelegation("InterfaceEntityPart", "SoftwareComponentsEntityPart")]
	[Serializable]
	public abstract partial class InterfaceValue : SoftwareSystemEntityValue, IInterfaceValue
	{
        /// <summary>
        /// Tests whether this interface and the receiver interface connect: by default when they
        /// are compatible; kinds with own rules (calibration: equal types) override it.
        /// </summary>
        public virtual bool IsCompatibleReceiverInterface(InterfaceValue receiverInterface, List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages = null)
        {
            // The default accepts the receiver when IsCompatibleInterface passes, which is either
            // the assembly or the delegation partner check on the two parts.
            return this.IsCompatibleInterface(receiverInterface);
        }

		/// <summary>
		/// The union list of the interface's elements; marks the fields that hold them. The elements are
		/// named members of the interface, so the list is nested in the namespace's OwnedMembers.
		/// </summary>
		[System.AttributeUsage(System.AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
		public sealed class InterfaceElementValuesAttribute : global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UnionListAttribute
		{
		    /// <summary>
		    /// Cached instance, created on the first read of ID; each later read returns that same
		    /// object.
		    /// </summary>
		    private static InterfaceElementValuesAttribute id;

		    public static InterfaceElementValuesAttribute ID
		    {
		        get
		        {
		            if (id == null)
		            {
		                id = new InterfaceElementValuesAttribute();
		            }
		            return id;
		        }
		    }

		    /// <summary>
		    /// The base receives a fixed Guid, the list name and OwnedMembersAttribute.ID, which
		    /// makes this union list nested in the namespace's owned members.
		    /// </summary>
		    public InterfaceElementValuesAttribute()
		        : base(new System.Guid("{2EC563E8-A573-422C-B395-E5C28E663EA5}"), "InterfaceElementValues", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID)
		    {
		    }
		}

        #region Gui-Support for subsetted rolls

        /// <summary>
        /// These names are keys into PropertyErrorMessages; the matching CheckGet method removes
        /// its entry when called with InitializeWherePossible.
        /// </summary>
        private const string InterfaceElementValuesPropertyName = "InterfaceElementValuesGui";
        private const string InterfaceEntityPartPropertyName = "InterfaceEntityPartGui";
        private const string InterfaceParentValuePropertyName = "InterfaceParentValueGui";

        #endregion // Gui-support for subsetted rolls

        #region Fields

        /// <summary>
        /// The interface mode
        /// </summary>
        private InterfaceClass interfaceMode;

        /// <summary>
        /// Whether the interface is provided or required (taken from the interface part when the
        /// value was created).
        /// </summary>
        public InterfaceClass InterfaceMode
        {
            get { return this.interfaceMode; }
            set { this.interfaceMode = value; }
        }
        /// <summary>
        /// Internal storage of subsetted roll container 'interfaceElementValues'
        /// </summary>
        private UnionEntityList<InterfaceElementValue> interfaceElementValues;

        #endregion // Fields

        /// <summary>
        /// Whether children of a given type can be sorted, and are sorted, is left to each concrete
        /// kind of interface.
        /// </summary>
        public abstract bool AreChildsSortable(Type type);

        public abstract bool AreChildsSorted(Type type);

        public abstract void SetChildsSorted(Type type, bool value);

        #region Constructors

        /// <summary>
        /// Initialize creates the empty element list. The mode is then copied from the part, so
        /// entityPart must not be null.
        /// </summary>
        public InterfaceValue(InterfacePart entityPart, PortValue owner)
            : base(entityPart, owner)
		{
            InitializeByConstructor();
            this.interfaceMode = entityPart.InterfaceMode;
        }

        /// <summary>
        /// Determines whether the specified interface is a compatible connection partner.
        /// </summary>
        public bool IsCompatibleInterface(InterfaceValue currentInterface)
        {
            // Both sides are resolved through InterfaceEntityPartTarget, so currentInterface must
            // not be null. The delegation check runs only when the assembly check fails.
            return InterfacePart.AreCompatibleAssemblyConnectionPartners(this.InterfaceEntityPartTarget, currentInterface.InterfaceEntityPartTarget)
                    || InterfacePart.AreCompatibleDelegationConnectionPartners(this.InterfaceEntityPartTarget, currentInterface.InterfaceEntityPartTarget);
        }

        /// <summary>
        /// Determines whether the specified interface Element is compatible and
        /// <returns>the compatible interfaceElement, else null</returns>
        /// </summary>
        public InterfaceElementValue GetCompatibleInterfaceElement(InterfaceElementValue interfaceElement)
        {
            // Scans the list in order and returns the first element that the passed element
            // reports as compatible. With several matches the earliest one wins; with none, null
            // is returned.
            foreach (InterfaceElementValue InterfaceElementValue in this.InterfaceElementValues)
            {
                if (interfaceElement.IsCompatibleInterfaceElement(InterfaceElementValue))
                {
                    return InterfaceElementValue;
                }
            }
            return null;
        }

        #endregion // Constructors

        private InterfaceType RelatedInterfaceType
        {
            get { return InterfaceEntityPartTarget.InterfaceEntityType; }
        }


        /// <summary>
        /// An interface value answers this search for itself alone. It is added when its part's
        /// InterfaceEntityType equals the requested type under ==; its elements are not searched.
        /// </summary>
        internal override void FindAllInterfaceOfType(InterfaceType interfaceType, IList<InterfaceValue> resultList)
        {
            if (InterfaceEntityPartTarget.InterfaceEntityType == interfaceType)
            {
                resultList.Add(this);
            }
        }

        /// <summary>
        /// The ORM path only creates the empty element list. interfaceMode is not set here and
        /// keeps its default unless the InterfaceMode setter is used.
        /// </summary>
        public InterfaceValue(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Copy constructor of interface.
        /// </summary>
        protected InterfaceValue(InterfaceValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // A deep copy passes copyProtocol so the list is copied through it, while a shallow
            // copy calls the list's own ShallowCopy. Each as-cast yields null if the copy is not a
            // UnionEntityList<InterfaceElementValue>. Any other CopyKind throws ArgumentException
            // naming the value.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.interfaceElementValues = source.interfaceElementValues.DeepCopy(copyProtocol) as UnionEntityList<InterfaceElementValue>;
                    break;
                case CopyKind.ShallowCopy:
                    this.interfaceElementValues = source.interfaceElementValues.ShallowCopy() as UnionEntityList<InterfaceElementValue>;
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

		#region ORM-Methods

        public bool CheckGetInterfaceElementValues(params EntityMessageContainer[] messages)
		{
            // The public overload always reports problems as messages. The internal overload lets
            // callers choose another ErrorHandlingEnum.
            return this.CheckGetInterfaceElementValues(ErrorHandlingEnum.ReportAsMessage, messages);
		}

        internal bool CheckGetInterfaceElementValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // With InitializeWherePossible, the error stored under this property's GUI name is
            // removed before the base check runs.
            if (errorHandling == ErrorHandlingEnum.InitializeWherePossible)
            {
                this.PropertyErrorMessages.Remove(InterfaceElementValuesPropertyName);
            }
            // The element list has no check of its own; it is validated by the base
            // CheckGetValues.
            return base.CheckGetValues(errorHandling, messages);
		}

        public bool CheckGetInterfaceEntityPart(params EntityMessageContainer[] messages)
		{
            return this.CheckGetInterfaceEntityPart(ErrorHandlingEnum.ReportAsMessage, messages);
		}

        internal bool CheckGetInterfaceEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.InitializeWherePossible)
            {
                this.PropertyErrorMessages.Remove(InterfaceEntityPartPropertyName);
            }
            // This role is delegated to SoftwareComponentsEntityPart, so the check is the base
            // check for that property.
            return base.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
		}

        public bool CheckGetInterfaceParentValue(params EntityMessageContainer[] messages)
		{
            return this.CheckGetInterfaceParentValue(ErrorHandlingEnum.ReportAsMessage, messages);
		}

        internal bool CheckGetInterfaceParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.InitializeWherePossible)
            {
                this.PropertyErrorMessages.Remove(InterfaceParentValuePropertyName);
            }
            // The parent is checked in two stages: first the base ParentValue check, then the
            // subsetted PortValue check. Because of &&, the second stage runs only when the first
            // passes.
            bool isOk = base.CheckGetParentValue(errorHandling, messages);
            isOk = isOk && InternalCheckGetInterfaceParentValue(errorHandling, messages);

            return isOk;
		}

        private IUnionEntityList<InterfaceElementValue> GetInterfaceElementValues()
		{
            return this.interfaceElementValues;
		}

        private ObjectReference GetInterfaceEntityPart()
		{
            // Returns the base SoftwareComponentsEntityPart reference, since InterfaceEntityPart
            // is that role seen from this class.
            return this.SoftwareComponentsEntityPart;
		}

        private PortValue GetInterfaceParentValue()
		{
            // This direct cast is reached from TryGetInterfaceParentValue only after
            // CheckGetInterfaceParentValue has passed.
            return (PortValue)this.ParentValue;
		}

        private void Initialize()
		{
            // Called from the creating constructors but not from the copy constructor, which fills
            // the field from the source instead.
            this.interfaceElementValues = new UnionEntityList<InterfaceElementValue>();

		}

		/// <summary>
		/// Initializes all values by default (constructor) values.
		/// </summary>
		private void InitializeByConstructor()
		{
		    Initialize();

		}
        
		public override void InitializeByORMapper()
		{
		    base.InitializeByORMapper();
		}

        protected override void InitializeSubsettedRolls()
        {
            // The element list is registered with Values before the base class sets up its own
            // rolls.
            Values.RegisterEntityList(this.interfaceElementValues);
            base.InitializeSubsettedRolls();
        }

        private bool TryGetInterfaceElementValues(out IUnionEntityList<InterfaceElementValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Shared Try pattern: it returns true with the stored value when the check passes.
            // Otherwise it returns false and sets value to null.
            bool success = true;

            if (this.CheckGetInterfaceElementValues(errorHandling, messages))
            {
                value = this.GetInterfaceElementValues();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        public bool TryGetInterfaceElementValues(out IUnionEntityList<InterfaceElementValue> value, params EntityMessageContainer[] messages)
        {
            // Public callers get ReportAsMessage; the properties below use LookForOpposite
            // instead.
            return this.TryGetInterfaceElementValues(out value, ErrorHandlingEnum.ReportAsMessage, messages);
        }

        private bool TryGetInterfaceEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetInterfaceEntityPart(errorHandling, messages))
            {
                value = this.GetInterfaceEntityPart();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        public bool TryGetInterfaceEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetInterfaceEntityPart(out value, ErrorHandlingEnum.ReportAsMessage, messages);
        }

        private bool TryGetInterfaceParentValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetInterfaceParentValue(errorHandling, messages))
            {
                value = this.GetInterfaceParentValue();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        public bool TryGetInterfaceParentValue(out PortValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetInterfaceParentValue(out value, ErrorHandlingEnum.ReportAsMessage, messages);
        }

		#endregion // ORM-Methods

		#region Subsetted rolls

        /// <summary>
        /// Gets the InterfaceElementValues.
        /// </summary>
        /// <value>InterfaceElementValues</value>
        [Category("Debug")]
        public virtual IUnionEntityList<InterfaceElementValue> InterfaceElementValues
        {
            get
            {
                IUnionEntityList<InterfaceElementValue> value;
                // The success flag is ignored, so a failed check shows up as a null result.
                TryGetInterfaceElementValues(out value, ErrorHandlingEnum.LookForOpposite);
                return value;
            }
        }

        /// <summary>
        /// Gets the InterfaceEntityPart.
        /// </summary>
        /// <value>InterfaceEntityPart</value>
        public virtual ObjectReference InterfaceEntityPart
        {
		    get
		    {
                ObjectReference value;
                // As with the element list, a failed check returns null rather than throwing.
                TryGetInterfaceEntityPart(out value, ErrorHandlingEnum.LookForOpposite);
                return value;
            }
        }

        /// <summary>
        /// Returns 'InterfaceEntityPart.Target' as a less type specific InterfacePart instance.
        /// If no target could be found it returns 'null'.
        /// </summary>
        public virtual InterfacePart InterfaceEntityPartTarget
        {
		    get
		    {
                ObjectReference value;
                TryGetInterfaceEntityPart(out value, ErrorHandlingEnum.LookForOpposite);
                // value is null when the check fails; null is then returned, as the plain
                // InterfaceEntityPart getter does in that case.
                return value == null ? null : value.Target as InterfacePart;
            }
        }

        /// <summary>
        /// Gets the InterfaceParentValue.
        /// </summary>
        /// <value>InterfaceParentValue</value>
        [Category("Debug")]
        public virtual PortValue InterfaceParentValue
        {
		    get
		    {
                PortValue value;
                // Goes through both parent check stages first, so a non-PortValue parent leads to
                // a null result here instead of a cast.
                TryGetInterfaceParentValue(out value , ErrorHandlingEnum.LookForOpposite);
                return value;
            }
        }

        internal bool InternalCheckGetInterfaceParentValue(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Checks ParentValue against the subsetted role InterfaceParentValue with PortValue as
            // the required type. Both role names are passed for messages, and errorHandling
            // decides how a failure is handled.
            return EntityBase.CheckGetSubsettedProperty<PortValue>(
                this.ParentValue,
                "ParentValue",
                "InterfaceParentValue",
                this,
                errorHandling,
                messages);
        }

		#endregion // Subsetted rolls
	}
}
