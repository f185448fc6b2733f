/*
 * Holds the delegation connections of one selector software component type and keeps a reference
 * to that owner. Each new connection is built by InterfaceDelegationConnection.ConnectInterfaces
 * from two interface/port pairs plus the owner. The check path builds such a connection only as a
 * temporary entity and hands it to CheckAdd, while the add path builds one and adds it with no
 * check. SelectorOwner reads and writes pass through Try, Check and Get/Set layers, and every
 * check shown here succeeds, so a read returns the stored field and a write stores the value and
 * raises a change notice. Copies come from the protected copy constructor and are then finished by
 * InitializeByORMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Represents a collection of <see cref="InterfaceDelegationConnection"/>.
    /// </summary>
    [Serializable]
    public class InterfaceDelegationCollection : EntityList<InterfaceDelegationConnection>
    {
    #region Private Members
        /// <summary>
        /// Key under which owner-related entries sit in PropertyErrorMessages;
        /// CheckGetSelectorOwner removes that entry.
        /// </summary>
        private const string SelectorOwnerPropertyName = "SelectorOwnerGui";

        /// <summary>
        /// Assigned by the public constructor, SetSelectorOwner and UpdateSelectorOwnerAfterCopy;
        /// the copy constructor does not assign it, so a fresh copy holds null until
        /// UpdateSelectorOwnerAfterCopy is called.
        /// </summary>
        private SelectorSoftwareComponentType selectorOwner;
    #endregion


        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Adds nothing to the base update; the owner field is not taken from sourceEntity
            // here.
            base.ShallowEntityUpdate(sourceEntity);
        }


    #region Ctors
        /// <summary>
        /// The owner is stored as given, null included, and no check runs on it.
        /// </summary>
        public InterfaceDelegationCollection(SelectorSoftwareComponentType owner)
        {
            this.selectorOwner = owner;

            InitializeByConstructor();
        }

      
        /// <summary>
        /// use for check
        /// </summary>
        public bool CheckAddNewDelegationConnection(InterfacePart firstInterface, AssemblyPortPart firstPort, InterfacePart secondInterface, AssemblyPortPart secondPort, params EntityMessageContainer[] messages)
        {
            // Uses AddMessages, so problems found by CheckAdd are written into the supplied
            // message containers.
            return CheckAddNewDelegationConnection(firstInterface, firstPort, secondInterface, secondPort, ErrorHandlingEnum.AddMessages, messages);
        }

        /// <summary>
        /// use for check
        /// </summary>
        public bool CheckAddNewDelegationConnection(InterfacePart firstInterface, AssemblyPortPart firstPort, InterfacePart secondInterface, AssemblyPortPart secondPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            try
            {
                // Switches entity creation into temporary mode so that the probe connection built
                // below is not treated as a real entity.
                EntityBase.StartTempEntityCreation();

                InterfaceDelegationConnection delegationConnection = InterfaceDelegationConnection.ConnectInterfaces(SelectorOwner, firstInterface, firstPort, secondInterface, secondPort);

                // The result comes only from CheckAdd; the probe connection is never added to this
                // collection.
                result = this.CheckAdd(delegationConnection, errorHandling, messages);
            }
            finally
            {
                // Runs in finally so temporary mode ends even when ConnectInterfaces or CheckAdd
                // throws; otherwise later entity creations would stay temporary.
                EntityBase.StopTempEntityCreation();
            }

            return result;
        }


        /// <summary>
        /// User for adding connection
        /// </summary>
        public InterfaceDelegationConnection AddNewDelegationConnection(InterfacePart firstInterface, AssemblyPortPart firstPort, InterfacePart secondInterface, AssemblyPortPart secondPort)
        {
            // No CheckAdd runs here, so callers that want validation call
            // CheckAddNewDelegationConnection with the same arguments first.
            InterfaceDelegationConnection delegationConnection = InterfaceDelegationConnection.ConnectInterfaces(SelectorOwner, firstInterface, firstPort, secondInterface, secondPort);

            this.Add(delegationConnection);

            return delegationConnection;
        }
    #endregion

    #region Copy
        protected InterfaceDelegationCollection(InterfaceDelegationCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only ShallowCopy and DeepCopy are accepted; any other value throws ArgumentException
            // after the base copy constructor has already run.
            switch (copyKind)
            {
                case CopyKind.ShallowCopy:
                case CopyKind.DeepCopy:
                    break;
                default:
                    throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }
        }
    #endregion

    #region Selector Owner
        public bool CheckGetSelectorOwner(params EntityMessageContainer[] messages)
        {
            return CheckGetSelectorOwner(ErrorHandlingEnum.AddMessages, messages);
        }



        internal bool CheckGetSelectorOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only in PropertyErrorMessages mode is the stale owner entry removed; other modes
            // change nothing, and the method returns true in every mode.
            if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
            {
                PropertyErrorMessages.Remove(SelectorOwnerPropertyName);
            }

            return true;
        }
    #endregion
    
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps originals to their copies, so a collection reached twice during
            // one deep copy yields the same copy instead of a second one.
            if(copyProtocol.Contains(this)) return copyProtocol[this];

            // Builds the copy through the copy constructor and then runs ORM initialization on it,
            // the same two steps that ShallowCopy uses.
            InterfaceDelegationCollection copy = new InterfaceDelegationCollection(this, CopyKind.DeepCopy, copyProtocol);
            copy.InitializeByORMapper();

            return copy;
        }

        private SelectorSoftwareComponentType GetSelectorOwner()
        {
            return this.selectorOwner;
        }

        private void InitializeByConstructor()
        {
            // Exact type match, so subclasses skip InitializeSubsettedRolls at this point.
            if(GetType() == typeof(InterfaceDelegationCollection))
            {
                InitializeSubsettedRolls();
            }
        }


        /// <summary>
        /// Gets or sets the <see cref="SelectorSoftwareComponentType"/>, which aggregates this <see cref="InterfaceDelegationConnection"/>.
        /// </summary>
        [Category("Debug")]
        public SelectorSoftwareComponentType SelectorOwner
        {
            get
            {
                SelectorSoftwareComponentType value;
                // Ignore mode, and the bool result is dropped; since CheckGetSelectorOwner always
                // returns true, this yields the stored field.
                this.TryGetSelectorOwner(out value, ErrorHandlingEnum.Ignore);
                return value;
            }
            internal set
            {
                // Goes through CheckSetSelectorOwner, which accepts every value, so the setter
                // always reaches SetSelectorOwner.
                this.TrySetSelectorOwner(value, ErrorHandlingEnum.Ignore);
            }
        }

        internal void SetSelectorOwner(SelectorSoftwareComponentType value) {
            // Reference comparison: setting the same owner twice raises PropertyChanged only once,
            // and setting null over null raises nothing.
            if(this.selectorOwner != value) {
                this.selectorOwner = value;
                NotifyPropertyChanged("SelectorOwner");
            }
        }

        internal bool TrySetSelectorOwner(SelectorSoftwareComponentType value, params EntityMessageContainer[] messages)
        {
            return this.TrySetSelectorOwner(value, ErrorHandlingEnum.AddMessages, messages);
        }

        private bool TrySetSelectorOwner(SelectorSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // On success, SetSelectorOwner applies the value and fires the notice; since the check
            // accepts every value, false is never returned here.
            if(this.CheckSetSelectorOwner(value, errorHandling, messages)) {
                this.SetSelectorOwner(value);
            } else {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Checks whether the specified <see cref="SelectorSoftwareComponentType"/> would be accepted as <see cref="SelectorOwner"/>.
        /// </summary>
        /// <param name="value">The <see cref="SelectorSoftwareComponentType"/> to be checked.</param>
        /// <param name="messages">Output for any occurring messages.</param>
        /// <returns>Returns <c>False</c> if the specified <see cref="SelectorSoftwareComponentType"/> would be rejected, <c>True</c> otherwise.</returns>
        public bool CheckSetSelectorOwner(SelectorSoftwareComponentType value, params EntityMessageContainer[] messages) {
             return this.CheckSetSelectorOwner(value, ErrorHandlingEnum.AddMessages, messages);
        }

        internal bool CheckSetSelectorOwner(SelectorSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Accepts any value, null included, in every error-handling mode.
            return true;
        }

        ///<summary>
        ///Create a new InterfaceDelegationCollection instance which contains only identifying properties of this instance.
        ///</summary>
        ///<returns>Returns an InterfaceDelegationCollection instance, which contains only identifying properties of this instance.</returns>
        public override object ShallowCopy()
        {
            // Passes no copy protocol, unlike DeepCopy, so duplicate tracking is not available to
            // the base copy.
            InterfaceDelegationCollection copy = new InterfaceDelegationCollection(this, CopyKind.ShallowCopy, null);

            copy.InitializeByORMapper();
            return copy;
        }

        private bool TryGetSelectorOwner(out SelectorSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // With every check shown returning true, value is always the stored field and the
            // result is always true.
            if(this.CheckGetSelectorOwner(errorHandling, messages)) {
                value = this.GetSelectorOwner();
            } else {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Gets the current <c>SelectorOwner</c> of the element.
        /// </summary>
        /// <param name="value">Output for the value of the <c>SelectorOwner</c> property.</param>
        /// <param name="messages">Output for potential occurring messages.</param>
        /// <returns>Returns <c>True</c> if no error occurred, <c>False</c> otherwise.</returns>
        public bool TryGetSelectorOwner(out SelectorSoftwareComponentType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSelectorOwner(out value, ErrorHandlingEnum.AddMessages, messages);
        }

        internal void UpdateSelectorOwnerAfterCopy(SelectorSoftwareComponentType selectorOwner)
        {
            // Writes the field directly, skipping both the check and NotifyPropertyChanged, so no
            // change notice is raised for the copy's new owner.
            this.selectorOwner = selectorOwner;
        }

    }
}
