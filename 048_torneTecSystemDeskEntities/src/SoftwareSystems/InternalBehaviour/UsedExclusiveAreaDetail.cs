using System;
using System.ComponentModel;

using torneTec.SystemDesk;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents the detail about the usage of an exclusive area.
    /// </summary>
    [Serializable()]
    public partial class UsedExclusiveAreaDetail : Identifiable
    {
        #region Consts

        /// <summary>
        /// These are the keys under which GUI-mode checks clear error messages; they name the Gui
        /// properties.
        /// </summary>
        private const string AssociatedExclusiveAreaPropertyName = "AssociatedExclusiveAreaGui";
        private const string UsageTypePropertyName = "UsageTypeGui";
        #endregion

        #region Attributes
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference associatedExclusiveArea;
        /// <summary>
        /// This field is not read or written by any of the methods in this class.
        /// </summary>
        private System.Guid referenceId;
        
        private ExclusiveAreaUsageEnum usageType;
        #endregion

        #region ShallowEntityUpdate
        /// <summary>
        /// Updates attributes of this object based on another exiting object of same type.
        /// </summary>
        /// <param name="sourceEntity">
		/// Plain object from which the values are taken.
        /// </param>
        protected override void ShallowEntityUpdate(EntityFoundation.Core.EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((UsedExclusiveAreaDetail)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="UsedExclusiveAreaDetail"/> class.
        /// </summary>
        /// <param name="associatedExclusiveArea">
        /// Associated exclusive area.
        /// </param>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="associatedExclusiveArea"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        /// <summary>
        /// Creates a new detail for the given runnable, without an associated area; the runnable
        /// takes it into its list when it is added there.
        /// </summary>
        internal static UsedExclusiveAreaDetail CreateNew(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
        {
            return new UsedExclusiveAreaDetail((ExclusiveArea)null);
        }

        public UsedExclusiveAreaDetail(ExclusiveArea associatedExclusiveArea)
        {
            // The usage type defaults to Explicit before persistence, so the stored initial state
            // is Explicit.
            this.usageType = ExclusiveAreaUsageEnum.Explicit;
            // Initialization must come before the update, because it creates the empty reference
            // that the next line fills and registers it as an owned entity.
            InitializeByConstructor();

            // The existing reference object is updated rather than replaced, which keeps its role
            // registration from InitializeSubsettedRolls valid.
            this.associatedExclusiveArea.Update(associatedExclusiveArea);
        }
        /// <summary>
        /// ORMapper initialize constructor.
        /// </summary>
        /// <param name="init">ORMapper Initialize object given by the data layer.</param>
        public UsedExclusiveAreaDetail(ORInitialize init)
            : base(init)
        {
            // Objects loaded by the ORMapper get a fresh, empty reference here. Roles are
            // registered later, in InitializeByORMapper.
            Initialize();
        }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// This constructor is used to copy all values of the <paramref name="source"/> object.
        /// </summary>
        /// <param name="source">The source object to copy.</param>
        /// <param name="copyKind">How should the copy be performed</param>
        /// <param name="copyProtocol">Allows to control a copy across a number of objects.</param>
        protected UsedExclusiveAreaDetail(UsedExclusiveAreaDetail source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy copies the reference through the shared protocol, so references
                    // to the same area map to one copy.
                    this.associatedExclusiveArea = source.associatedExclusiveArea.DeepCopy(copyProtocol) as EntityFoundation.Core.NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.associatedExclusiveArea = source.associatedExclusiveArea.ShallowCopy() as EntityFoundation.Core.NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // The copied reference is given this object as its owner. Without this it would still
            // belong to the source.
            UpdateOwnerAfterCopy(this.associatedExclusiveArea);
        }
        #endregion

        #region Properties_Reference

        /// <summary>
        /// The associated exclusive area.
        /// </summary>
        [Category("Debug")]
        public EntityFoundation.Core.NamedObjectReference AssociatedExclusiveArea { get { EntityFoundation.Core.NamedObjectReference tempNamedObjectReference; TryGetAssociatedExclusiveArea(out tempNamedObjectReference, ErrorHandlingEnum.None); return tempNamedObjectReference; } }

        /// <summary>
        /// This throws NullReferenceException if the reference is null. The cast yields null when
        /// the target is missing or is not an ExclusiveArea.
        /// </summary>
        [Category("Debug")]
        public ExclusiveArea AssociatedExclusiveAreaTarget { get { EntityFoundation.Core.NamedObjectReference tempNamedObjectReference; TryGetAssociatedExclusiveArea(out tempNamedObjectReference, ErrorHandlingEnum.None); return tempNamedObjectReference.NamedTarget as ExclusiveArea; } }
        #endregion

        #region Checks

        /// <overloads>
        /// Checks whether the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/>
        /// e.g. can be changed,or given value
        /// is valid to be set to the property.
        /// <para>
        /// <c>CheckGetAssociatedExclusiveArea</c> Checks whether the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> can be read.
        /// </para>
        /// <para>
        /// <c>CheckSetAssociatedExclusiveArea</c> Checks whether the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> can be changed.
        /// </para>
        /// </overloads>
        /// <summary>
        /// Checks whether the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> can be read.
        /// </summary>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> can be read.</para>
        /// <para>False - If the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> is locked.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property associatedExclusiveArea is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        public bool CheckGetAssociatedExclusiveArea(params EntityMessageContainer[] messages)
        {
            return CheckGetAssociatedExclusiveArea(ErrorHandlingEnum.Exception, messages);
        }
        internal bool CheckGetAssociatedExclusiveArea(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(AssociatedExclusiveAreaPropertyName);
            }
            // Reading is never refused, so TryGetAssociatedExclusiveArea always returns the stored
            // reference.
            return true;
        }
        /// <summary>
        /// Checks whether the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> can be read.
        /// </summary>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> can be read.</para>
        /// <para>False - If the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> is locked.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property usageType is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        public bool CheckGetUsageType(params EntityMessageContainer[] messages)
        {
            return CheckGetUsageType(ErrorHandlingEnum.Exception, messages);
        }
        internal bool CheckGetUsageType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(UsageTypePropertyName);
            }
            return true;
        }

        /// <summary>
        /// Checks whether given value is valid to be set to the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </summary>
        /// <param name="value">Value to be checked.</param>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> can be set.</para>
        /// <para>False - If the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> is locked.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property usageType is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        public bool CheckSetUsageType(ExclusiveAreaUsageEnum value, params EntityMessageContainer[] messages)
        {
            return CheckSetUsageType(value,ErrorHandlingEnum.Exception, messages);
        }

        internal bool CheckSetUsageType(ExclusiveAreaUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(UsageTypePropertyName);
            }
            // Only writability is checked. Any enum value is accepted, including values that are
            // not defined.
            return CheckIsWriteable(errorHandling, messages);
        }
        #endregion

        #region DeppCopy

        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            UsedExclusiveAreaDetail copyObject = new UsedExclusiveAreaDetail(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // Finishing the copy like a loaded object registers the copied reference as an owned
            // entity.
            copyObject.InitializeByORMapper();
            return copyObject;
        }
        #endregion

        #region GetMethods

        
        /// <summary>
        /// Gets the AssociatedExclusiveArea currently being set for the property in the interoperation structure.
        /// </summary>
        /// <returns>
        /// Value of the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </returns>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference GetAssociatedExclusiveArea()
        {
            return this.associatedExclusiveArea;
        }
        /// <summary>
        /// Gets the UsageType currently being set for the property in the interoperation structure.
        /// </summary>
        /// <returns>
        /// Value of the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </returns>
        private ExclusiveAreaUsageEnum GetUsageType()
        {
            return this.usageType;
        }
        #endregion

        #region Initialization Methods
        private void Initialize()
        {
            // The reference starts with no target and is limited to ExclusiveArea targets.
            this.associatedExclusiveArea = new NamedObjectReference(null, typeof(ExclusiveArea));
        }
        private void InitializeByConstructor()
        {
            // The reference must exist before InitializeSubsettedRolls registers it through
            // AssociatedExclusiveArea.
            Initialize();
            if (GetType() == typeof(UsedExclusiveAreaDetail))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(UsedExclusiveAreaDetail))
            {
                // Persistence happens only for the exact type and only after the roles are
                // registered.
                MakePersistent();
            }
        }
        /// <summary>
        /// Initializes the internal structure to be in accordance with an alive object loaded from database.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            if (GetType() == typeof(UsedExclusiveAreaDetail))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region InitializePrimitivesForCopy

        /// <summary>
        /// Initializes the primitive property values of <paramref name="source"/>.
        /// </summary>
        /// <param name="source">Instance to copy values from.</param>
        private void InitializePrimitivesForCopy(UsedExclusiveAreaDetail source)
        {
            this.usageType = source.usageType;
        }
        #endregion

        #region Initialization subsetted rolls

        /// <summary>
        ///  Initializes all rolls which are subsettings of other NamedEntityListRolls and \or have foreign keys
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The reference is registered as an owned entity under "AssociatedExclusiveArea"
            // before the base roles. This requires the field to be non-null at this point.
            OwnedEntities.RegisterEntity(AssociatedExclusiveArea, this, "AssociatedExclusiveArea");

            base.InitializeSubsettedRolls();
        }

        #endregion

        #region SetMethods

        
        /// <summary>
        /// Sets the value of the UsageType property in the interoperation structure.
        /// </summary>
        /// <param name="newValue">The value to set.</param>
        internal void SetUsageType(ExclusiveAreaUsageEnum newValue)
        {
            if (this.usageType != newValue)
            {
                // The undo command captures the old value before the field changes. Setting an
                // equal value records nothing.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "UsageType", this.usageType, newValue);
                this.usageType = newValue;
                NotifyPropertyChanged("UsageType");
            }
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// Creates a shallow copy of the object on which it was called.
        /// </summary>
        /// <returns>The shallow copy as a new object.</returns>
        public override object ShallowCopy()
        {
            UsedExclusiveAreaDetail copyObject = new UsedExclusiveAreaDetail(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
            // Like TimingEvent, the shallow copy is finished through InitializeShallowCopy rather
            // than the ORMapper path.
            copyObject.InitializeShallowCopy(this);
            return copyObject;
        }
        #endregion

        #region TryGetMethods
        
        /// <overloads>
        /// Tries to get the value of the read property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// <para>
        /// <c>TryGetAssociatedExclusiveArea</c> Tries to get the value of the read property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// </para>
        /// </overloads>
        /// <summary>
        /// Tries to get the value of the read property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        private bool TryGetAssociatedExclusiveArea(out EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if(CheckGetAssociatedExclusiveArea(errorHandling, messages))
            {
                value = GetAssociatedExclusiveArea();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }
        /// <summary>
        /// Tries to get the value of the read property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property AssociatedExclusiveArea of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        public bool TryGetAssociatedExclusiveArea(out EntityFoundation.Core.NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAssociatedExclusiveArea(out value, ErrorHandlingEnum.Exception, messages: messages);
        }
        /// <summary>
        /// Tries to get the value of the read property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        private bool TryGetUsageType(out ExclusiveAreaUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if(CheckGetUsageType(errorHandling, messages))
            {
                value = GetUsageType();
            }
            else
            {
                result = false;
                // The fallback on a refused read is Explicit, which matches the constructor's
                // default.
                value = ExclusiveAreaUsageEnum.Explicit;
            }
            return result;
        }
        /// <summary>
        /// Tries to get the value of the read property UsageType of object type <see cref="UsedExclusiveAreaDetail"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property UsageType of object type <see cref="UsedExclusiveAreaDetail"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        public bool TryGetUsageType(out ExclusiveAreaUsageEnum value, params EntityMessageContainer[] messages)
        {
            return TryGetUsageType(out value, ErrorHandlingEnum.Exception, messages: messages);
        }
        #endregion

        #region TrySetMethods
        
        /// <summary>
        /// Tries to set the value of the UsageType property without regarding errormessages.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the value isn't set.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the set has been successful and there are no error messages therefore.</para>
        /// <para>False - if the set has not been successful and there is at least one error message.</para>
        /// </returns>
        private bool TrySetUsageType(ExclusiveAreaUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetUsageType(value, errorHandling, messages))
            {
                SetUsageType(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Tries to set the value of the UsageType property without regarding errormessages.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the value isn't set.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the set has been successful and there are no error messages therefore.</para>
        /// <para>False - if the set has not been successful and there is at least one error message.</para>
        /// </returns>
        public bool TrySetUsageType(ExclusiveAreaUsageEnum value, params EntityMessageContainer[] messages)
        {
            return TrySetUsageType(value, ErrorHandlingEnum.Exception, messages: messages);
        }
        #endregion

        #region Properties_Primitive

        /// <summary>
        /// Gets or sets the usage type.
        /// </summary>
        /// <value>
        /// The usage type.
        /// </value>
        [Category("Debug")]
        public ExclusiveAreaUsageEnum UsageType
        {
            get
            {
                ExclusiveAreaUsageEnum temp;
                TryGetUsageType(out temp, ErrorHandlingEnum.None);
                return temp;
            }
            set
            {
                // The write result is ignored, so a refused set leaves the usage type unchanged
                // without any error.
                TrySetUsageType(value, ErrorHandlingEnum.None, messages: new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        ///  Gets or sets the usage type.
        /// </summary>
        /// <value>
        /// The usage type.
        /// </value>
        [Category("Content")]
        public ExclusiveAreaUsageEnum UsageTypeGui
        {
            get
            {
                ExclusiveAreaUsageEnum temp;
                TryGetUsageType(out temp, ErrorHandlingEnum.Gui);
                return temp;
            }
            set
            {
                // In GUI mode, problems are reported through PropertyErrorMessages under
                // "UsageTypeGui".
                TrySetUsageType(value, ErrorHandlingEnum.Gui, messages: new EntityMessageContainer[0]);
            }
        }
        #endregion

    }
}
