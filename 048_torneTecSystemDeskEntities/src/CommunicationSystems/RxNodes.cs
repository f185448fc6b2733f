using System;
using System.Collections.Generic;
using System.Linq;

// ########## USING SECTION BEGIN ##########
using System.Runtime.InteropServices;
// ########## USING SECTION END ##########

namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
    /// <summary>
    /// Identifiable that holds the ordered list of receiver references of a FramePart. The owning
    /// FramePart is stored in the inherited Owner.
    /// </summary>
    [Serializable()]
    [EntityFoundation.Core.NotificationDelegation("FramePart", "Owner")]

// ########## CLASS ATTRIBUTES SECTION BEGIN ##########
// ########## CLASS ATTRIBUTES SECTION END ##########

    public class RxNodes : EntityFoundation.Core.Identifiable
    {
        #region Designer_Region
        #region Subsetted Roll Instances

        /// <summary>
        /// Owned list of references to receiver entities. It is registered with OwnedEntities in
        /// InitializeSubsettedRolls.
        /// </summary>
        private EntityFoundation.Collections.OrderedNamedObjectReferenceList receiver;
        #endregion

        #region Property Name Constants
        /// <summary>
        /// Keys used to clear property errors for FramePart and Receiver before each check in
        /// SetErrorsToPropertyAndThrow mode.
        /// </summary>
        private const string FramePartPropertyName = "FramePartGui";
        private const string ReceiverPropertyName = "ReceiverGui";
        #endregion


        #region RollFramePart

        #endregion

        #region RollReceiver

        #endregion
        /// <summary>
        /// Constructor defined for ORMapper
        /// </summary>
        /// <param name="init">Signals whether the new instance was created
        ///<br/>- by user code or
        ///<br/>- by ORMapper for an already existing entity (i.e. entity is loaded from storage medium)</param>
        public RxNodes(EntityFoundation.ORInitialize init)
            :base(init)
        {
            Initialize();
        }
        
        /// <summary>
        /// Deep copy copies the receiver list through the copy protocol, so targets copied in the
        /// same run can be matched. Shallow copy calls ShallowCopy on the list. Both paths assume
        /// source.receiver is non-null.
        /// </summary>
        protected RxNodes(RxNodes source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol) 
        {
            switch (copyKind)
            {
                case EntityFoundation.Core.CopyKind.DeepCopy:
                    this.receiver = source.receiver.DeepCopy(copyProtocol) as EntityFoundation.Collections.OrderedNamedObjectReferenceList;
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case EntityFoundation.Core.CopyKind.ShallowCopy:
                    this.receiver = source.receiver.ShallowCopy() as EntityFoundation.Collections.OrderedNamedObjectReferenceList;
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    // Any CopyKind other than deep or shallow throws ArgumentException.
                    throw new ArgumentException(message);
            }
        }
        ///<summary>
        /// Constructor defined for programming aspects
        ///</summary>
        public RxNodes()
        {
            this.InitializeByConstructor();
        }

        #region CheckFramePart
        /// <summary>
        /// Common check for FramePart, joined with &amp;&amp; so it stops at the first failure.
        /// </summary>
        private bool CheckFramePart(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            functionReturnValue = functionReturnValue && this.InternalCheckFramePart(errorHandling, messages);
            return functionReturnValue;
        }
        #region CheckGetFramePart
        public bool CheckGetFramePart(params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetFramePart(EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// Errors are cleared first, then the checks run in order: the common check, the Owner get
        /// check, and finally the subsetted-property check.
        /// </summary>
        internal bool CheckGetFramePart(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.SetErrorsToPropertyAndThrow)
            {
                this.PropertyErrorMessages.Remove(FramePartPropertyName);
            }

            bool functionReturnValue = this.CheckFramePart(errorHandling, messages);
            functionReturnValue = functionReturnValue && 
                                  this.CheckGetOwner(errorHandling, messages);
            
            functionReturnValue = functionReturnValue && this.InternalCheckGetFramePart(errorHandling, messages);
            
            return functionReturnValue;
        }
        #endregion
        #region CheckSetFramePart
        public bool CheckSetFramePart(FramePart value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetFramePart(value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        internal bool CheckSetFramePart(FramePart value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.SetErrorsToPropertyAndThrow)
            {
                this.PropertyErrorMessages.Remove(FramePartPropertyName);
            }

            // Writeability is checked first, so a locked RxNodes rejects a new owner before the
            // Owner set check runs.
            bool functionReturnValue = this.CheckIsWriteable(errorHandling, messages);
            functionReturnValue = functionReturnValue && this.CheckFramePart(errorHandling, messages);
            functionReturnValue = functionReturnValue && 
                                  this.CheckSetOwner(value, errorHandling, messages);
            
            functionReturnValue = functionReturnValue && this.InternalCheckSetFramePart(value, errorHandling, messages);
            return functionReturnValue;
        }
        #endregion
        #endregion

        #region CheckReceiver
        private bool CheckReceiver(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            functionReturnValue = functionReturnValue && this.InternalCheckReceiver(errorHandling, messages);
            return functionReturnValue;
        }
        #region CheckGetReceiver
        public bool CheckGetReceiver(params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetReceiver(EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// Receiver has no owner-based check. Only the common and internal checks run, and both
        /// currently pass.
        /// </summary>
        internal bool CheckGetReceiver(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.SetErrorsToPropertyAndThrow)
            {
                this.PropertyErrorMessages.Remove(ReceiverPropertyName);
            }

            bool functionReturnValue = this.CheckReceiver(errorHandling, messages);
            
            functionReturnValue = functionReturnValue && this.InternalCheckGetReceiver(errorHandling, messages);
            
            return functionReturnValue;
        }
        #endregion
        #endregion


        #region FramePart
        /// <summary>
        /// Relates to: torneTec.SystemDesk.Entities.CommunicationSystems.RxNodes
        /// Represents the property FramePart.
        /// </summary>
        /// <returns>The actual value of FramePart (if possible).</returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Reliability.Error">The actual value can not be returned due to EntityFoundation.Core.Error ( StatusError || LogicalError).<br/>
        /// The following EntityFoundation.Core.Validators failed : EntityFoundation.Core.TargetIsNotNullValidator</exception>
        public FramePart FramePart
        {
            get
            {
                FramePart result;
                // If the checks fail without throwing, the result is null.
                this.TryGetFramePart(out result, EntityFoundation.ErrorHandlingEnum.LogErrorsAndThrow);
                return result;
            }
            set
            {
                this.TrySetFramePart(value, EntityFoundation.ErrorHandlingEnum.LogErrorsAndThrow);
            }
        }
        /// <summary>
        /// Exception: Non-synchronized access to getter GetFramePart().
        /// </summary>
        private FramePart GetFramePart()
        {
            // Owner is cast to FramePart. The cast is only reached after CheckGetSubsettedProperty
            // has validated it.
            return (FramePart)(this.Owner);
        }
        /// <summary>
        /// Non-synchronized access to the property FramePart.
        /// </summary>
        internal void SetFramePart(FramePart value)
        {
            // Compares by reference. Setting the same FramePart again leaves Owner alone and
            // raises no notification.
            if (System.Object.ReferenceEquals(this.Owner, value) == false)
            {
                this.Owner = value;
                // The notification uses the name "FramePart", although the stored field is Owner.
                NotifyPropertyChanged("FramePart");
            }
        }
        #region TryGetFramePart
        /// <summary>
        /// TryGetFramePart
        /// Uses the default error handling (EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow).
        /// </summary>
        /// <param name="value">Value of property FramePart.</param>
        /// <returns>True if the value can be get.</returns>
        public bool TryGetFramePart(out FramePart value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return TryGetFramePart(out value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// TryGetFramePart
        /// </summary>
        /// <param name="value">Value of property FramePart.</param>
        /// <param name="errorHandling">How to process internal error messages and the validation result.</param>
        /// <returns>True if the Value can be get.</returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Reliability.Error">The actual value can not be returned (if possible) due to EntityFoundation.Core.Error ( StatusError || LogicalError).</exception>        
        private bool TryGetFramePart(out FramePart value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            // The out value is null whenever the checks fail. The return value tells that case
            // apart from a real owner.
            if (this.CheckGetFramePart(errorHandling, messages))
            {
                value = GetFramePart();
            }
            else
            {
                functionReturnValue = false;
                value = null;
            }
            return functionReturnValue;
        }
        #endregion

        #region TrySetFramePart
        /// <summary>
        /// TrySetFramePart
        /// Uses the default error handling (EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow).
        /// </summary>
        /// <param name="value">Value to set for Property FramePart.</param>
        /// <returns>True if the value can be set.</returns>
        public bool TrySetFramePart(FramePart value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return TrySetFramePart(value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// TrySetFramePart
        /// </summary>
        /// <param name="value">Value to set for Property FramePart.</param>
        /// <param name="errorHandling">How to process internal error messages and the validation result.</param>
        /// <returns>True if the value can be set.</returns>
        private bool TrySetFramePart(FramePart value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            // Owner changes only if every set check passes. Otherwise false is returned and the
            // old owner stays.
            if (this.CheckSetFramePart(value, errorHandling, messages))
            {
                SetFramePart(value);
            }
            else
            {
                functionReturnValue = false;
            }
            return functionReturnValue;
        }
        #endregion
        #endregion
        #region Receiver
        /// <summary>
        /// Relates to: torneTec.SystemDesk.Entities.CommunicationSystems.RxNodes
        /// Represents the roll Receiver.
        /// </summary>
        /// <returns>The actual value of RollReceiver (if possible).</returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Reliability.Error">The actual value can not be returned due to EntityFoundation.Core.Error ( StatusError || LogicalError)</exception>
        public EntityFoundation.Collections.INamedObjectReferenceList Receiver
        {
            // Read-only. Callers change the receivers through the returned list, not by replacing
            // it.
            get
                {
                EntityFoundation.Collections.INamedObjectReferenceList functionReturnValue;
                TryGetReceiver(out functionReturnValue, EntityFoundation.ErrorHandlingEnum.LogErrorsAndThrow);
                return functionReturnValue;
                }
        }

        /// <summary>
        /// Exception: - GetReceiver(): Never return null.
        ///            - GetReceiver(): Non-synchronized access.
        /// </summary>
        private EntityFoundation.Collections.INamedObjectReferenceList GetReceiver()
        {
            // The list created in Initialize, or copied in the copy constructor.
            return this.receiver;
        }

        #region TryGetReceiver
        /// <summary>
        /// TryGetReceiver
        /// Uses the default error handling (EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow).
        /// </summary>
        /// <param name="value">The actual value of roll Receiver</param>
        /// <returns>True if the value can be get.</returns>
        public bool TryGetReceiver(out EntityFoundation.Collections.INamedObjectReferenceList value, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetReceiver(out value, EntityFoundation.ErrorHandlingEnum.LogOnlyErrorsAndThrow, messages);
        }

        /// <summary>
        /// TryGetReceiver
        /// </summary>
        /// <param name="value">The actual value of roll Receiver.</param>
        /// <param name="errorHandling">How to process internal error messages and the validation result.</param>
        /// <returns>True if the value can be get.</returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Reliability.Error">The actual value can not be returned (if possible) due to EntityFoundation.Core.Error ( StatusError || LogicalError).</exception>
        private bool TryGetReceiver(out EntityFoundation.Collections.INamedObjectReferenceList value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool functionReturnValue = true;
            // On failure the out value is null and false is returned, even though the field itself
            // is set.
            if (this.CheckGetReceiver(errorHandling, messages))
            {
                value = GetReceiver();
            }
            else
            {
                functionReturnValue = false;
                value = null;
            }
            return functionReturnValue;
        }
        #endregion
        #endregion

        #region Internal Checks
        private bool InternalCheckFramePart(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetFramePart(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Verifies that the inherited Owner can be read as a FramePart.
            return EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<FramePart>(this.Owner, "Owner", "FramePart", this, errorHandling, messages);
        }

        internal bool InternalCheckSetFramePart(FramePart value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckReceiver(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetReceiver(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }
        #endregion


        #region Constructors

        private void Initialize()
        {
            // Each construction creates a new empty list, identified by this fixed Guid.
            this.receiver = new EntityFoundation.Collections.OrderedNamedObjectReferenceList(new System.Guid("{383C108E-947D-44fd-887C-5CC22388342B}"));
        }
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();

            // Exact type check, so that only a plain RxNodes does these steps in its own
            // constructor.
            if (this.GetType() == typeof(RxNodes))
            {
                InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(RxNodes))
            {
                // Only a plain RxNodes makes itself persistent at construction.
                this.MakePersistent();
            }
        }
        #endregion
        
        private void InternalInitialize()
        {
        }
        
        public override void InitializeByORMapper()
        {
            // Base initialization runs first, then the subsetted rolls are set up again for the
            // loaded or copied instance.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(RxNodes))
            {
                InitializeSubsettedRolls();
            }
        }
        
        private void InitializeForDeepCopy(RxNodes source, EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }
        
        private void InitializeForShallowCopy(RxNodes source)
        {
        }

        protected override void InitializeSubsettedRolls()
        {
            // The receiver list is registered as owned before the base runs its own registration.
            // The deep copy path depends on this, since it calls InitializeByORMapper on the new
            // instance.
            this.OwnedEntities.RegisterEntityList(this.receiver);
            base.InitializeSubsettedRolls();
        }
        #endregion

        #region xRoles

        #endregion


        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this instance. Shared references within one deep
            // copy then get a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            RxNodes result = new RxNodes(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // The copied receiver list is registered as owned through ORMapper initialization.
            result.InitializeByORMapper();
            return result;
        }
        
        public override object ShallowCopy()
        {
            RxNodes result = new RxNodes(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
            // Shallow copies are finished by InitializeShallowCopy instead of ORMapper
            // initialization.
            result.InitializeShallowCopy(this);
            return result;
        }
    }
}
