using torneTec.SystemDesk.Entities.EntityFoundation;
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
    [Serializable()]
    [NotificationDelegation("FramePart", "Owner")]
    public class TxNodes : Identifiable
    {
        #region MemberVariables
        #region Roles
        private OrderedNamedObjectReferenceList transmitter;
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor that is called by the persistence framework Wilson O/R Mapper.
        /// </summary>
        /// <param name="init"></param>
        public TxNodes(ORInitialize init)
            : base(init)
        {
            // The mapper constructor creates the empty transmitter list; InternalInitialize and
            // role registration follow later in InitializeByORMapper.
            Initialize();
        }

        /// <summary>
        /// Copy Constructor (Deep and Shallow Copy).
        /// </summary>
        /// <param name="source">Source object for the copy.</param>
        /// <param name="copyKind">ShallowCopy, DeepCopy.</param>
        /// <param name="copyProtocol">Protocol/Map object for the DeepCopy process
        /// (must not be null for DeepCopy; for ShallowCopy it is ignored and may be null).</param>
        protected TxNodes(TxNodes source,
                          CopyKind copyKind,
                          ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                {
                    #region DeepCopy

                    // The transmitter list is deep-copied through the same protocol so that
                    // referenced objects already copied in this pass are reused.
                    this.transmitter = source.transmitter.DeepCopy(copyProtocol) as OrderedNamedObjectReferenceList;

                    InitializeForDeepCopy(source, copyProtocol);

                    #endregion
                    break;
                }
                case CopyKind.ShallowCopy:
                {
                    #region ShallowCopy

                    // A shallow copy gets its own list object from ShallowCopy of the source list;
                    // the copy constructor gets null as the protocol on this path, so it must not
                    // be used here.
                    this.transmitter = source.transmitter.ShallowCopy() as OrderedNamedObjectReferenceList;

                    InitializeForShallowCopy(source);

                    #endregion
                    break;
                }
                // Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException.
                default:
                    #region InvalidEnum

                    {
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(message);
                    }

                    #endregion              
            }
        }

        /// <summary>
        /// Constructor only called on .NET explicit side.
        /// </summary>
        public TxNodes()
        {
            InitializeByConstructor();
        }
        #endregion

        #region CheckMethods

        private bool CheckFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            success = success && InternalCheckFramePart(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Checks if the Get operation is callable by the FramePart property.
        /// </summary>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if it is possible to get the property's value at the moment, otherwise false.</returns>
        public bool CheckGetFramePart(params EntityMessageContainer[] messages)
        {
            return CheckGetFramePart(ErrorHandlingEnum.WarningOnFail, messages);
        }

        /// <summary>
        /// Checks if the Get operation is callable by the FramePart property.
        /// </summary>
        /// <param name="errorHandling">Defines how checks are handled in case of errors.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if it is possible to get the property's value at the moment, otherwise false.</returns>
        internal bool CheckGetFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // With OnlyMessageOnFail, an earlier error message for this property is cleared first,
            // so only the result of this check remains in PropertyErrorMessages.
            if (errorHandling == ErrorHandlingEnum.OnlyMessageOnFail)
            {
                PropertyErrorMessages.Remove(FramePartPropertyName);
            }

            // The && chain stops at the first failing check, so later checks add no messages once
            // one has failed.
            bool success = CheckFramePart(errorHandling, messages);
            // Reading FramePart reads Owner, so the owner get check must pass as well.
            success = success && CheckGetOwner(errorHandling, messages);
            success = success && InternalCheckGetFramePart(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Checks if the Get operation is callable by the Transmitter property.
        /// </summary>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if it is possible to get the property's value at the moment, otherwise false.</returns>
        public bool CheckGetTransmitter(params EntityMessageContainer[] messages)
        {
            return CheckGetTransmitter(ErrorHandlingEnum.WarningOnFail, messages);
        }

        /// <summary>
        /// Checks if the Get operation is callable by the Transmitter property.
        /// </summary>
        /// <param name="errorHandling">Defines how checks are handled in case of errors.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if it is possible to get the property's value at the moment, otherwise false.</returns>
        internal bool CheckGetTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OnlyMessageOnFail)
            {
                PropertyErrorMessages.Remove(TransmitterPropertyName);
            }

            bool success = CheckTransmitter(errorHandling, messages);
            success = success && InternalCheckGetTransmitter(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Checks if the Set operation is callable by the FramePart property.
        /// </summary>
        /// <param name="value">Value to pass into the FramePart property.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if setting the FramePart property is allowed, otherwise false.</returns>
        public bool CheckSetFramePart(FramePart value,
                                      params EntityMessageContainer[] messages)
                                      
        {
            return CheckSetFramePart(value, ErrorHandlingEnum.WarningOnFail, messages);
        }

        /// <summary>
        /// Checks if the Set operation is callable by the FramePart property.
        /// </summary>
        /// <param name="value">Value to pass into the FramePart property.</param>
        /// <param name="errorHandling">Defines how checks are handled in case of errors.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>True, if setting the FramePart property is allowed, otherwise false.</returns>
        internal bool CheckSetFramePart(FramePart value,
                                        ErrorHandlingEnum errorHandling,
                                        params EntityMessageContainer[] messages)
                                        
        {
            if (errorHandling == ErrorHandlingEnum.OnlyMessageOnFail)
            {
                PropertyErrorMessages.Remove(FramePartPropertyName);
            }

            // Writeability is checked first; a non-writeable entity fails before any owner check
            // runs.
            bool success = CheckIsWriteable(errorHandling, messages);
            success = success && CheckFramePart(errorHandling, messages);
            // Setting FramePart sets Owner, so the owner set check decides whether the value is
            // accepted.
            success = success && CheckSetOwner(value, errorHandling, messages);
            success = success && InternalCheckSetFramePart(value, errorHandling, messages);

            return success;
        }

        private bool CheckTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            success = success && InternalCheckTransmitter(errorHandling, messages);

            return success;
        }
        #endregion

        #region Implements IIdentifiable

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A source already in the protocol returns its existing copy, so shared or cyclic
            // references map to one copy and the recursion ends; copyProtocol must not be null
            // here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            TxNodes copy = new TxNodes(this, CopyKind.DeepCopy, copyProtocol);
            // InitializeByORMapper rather than InitializeByConstructor: the constructor path also
            // calls MakePersistent, and the copy constructor has already filled the transmitter
            // list from the source, which Initialize would replace with a new empty list.
            copy.InitializeByORMapper();  //Do not use InitializeByConstructor()!

            return copy;
        }

        #endregion

        #region Management Methods

        /// <summary>
        /// Gets the FramePart property.
        /// </summary>
        /// <value>FramePart object.</value>
        /// <remarks>Role inverse to
        /// <see cref="FramePart.Transmitter"/>.
        /// </remarks>
        public FramePart FramePart
        {
            // Throws on a failed check (ThrowExceptionOnFail), unlike the public TryGetFramePart,
            // which only warns.
            get
            {
                FramePart value;
                TryGetFramePart(out value, ErrorHandlingEnum.ThrowExceptionOnFail);
                return value;
            }
            // Throws if CheckSetFramePart fails; TrySetFramePart reports the failure with a false
            // result instead.
            set
            {
                TrySetFramePart(value, ErrorHandlingEnum.ThrowExceptionOnFail);
            }
        }

        private FramePart GetFramePart()
        {
            // The owner is cast directly, so an Owner that is not a FramePart throws
            // InvalidCastException here; a null Owner returns null.
            return (FramePart)this.Owner;
        }

        private INamedObjectReferenceList GetTransmitter()
        {
            return this.transmitter;
        }

        /// <summary>
        /// Initializes own member variables and subset roles.
        /// </summary>
        private void Initialize()
        {
            // Each new list gets this fixed Guid, which is the same for every TxNodes instance.
            this.transmitter = new OrderedNamedObjectReferenceList(new Guid("{6547FDD2-C2FF-4504-8FCA-EADE4FF2D251}"));
        }

        /// <summary>
        /// Initializes own member variables and subset roles
        /// when the constructor is called on .NET explicit side.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // The type test limits role registration and persistence to exact TxNodes instances; a
            // subclass is expected to do both in its own initialization, after its own members
            // exist.
            if (this.GetType() == typeof(TxNodes))
            {
                this.InitializeSubsettedRolls();
            }
            // MakePersistent runs last, after the transmitter list and subsetted roles are in
            // place.
            if (this.GetType() == typeof(TxNodes))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// ORMapper initialization.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            // As in InitializeByConstructor, only an exact TxNodes registers its roles here; this
            // path never calls MakePersistent.
            if (this.GetType() == typeof(TxNodes))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(TxNodes source,
                                      ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(TxNodes source)
        {
        }


        /// <summary>
        /// Sets up subsetted roles that redefined roles of super classes.
        /// This prevents the garbages collection to remove linked
        /// objects in aggregation or composition roles which has multiplicities
        /// that are subsets of yet instantiated other multiplicities.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The transmitter list is registered as owned before the base class registers its
            // roles, so the base sees it as an already instantiated subset role.
            OwnedEntities.RegisterEntityList(this.transmitter);
            base.InitializeSubsettedRolls();
        }

        private bool InternalCheckFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Passes only when Owner can be read as a FramePart; the generic helper carries the
            // Owner-to-FramePart subsetting.
            return EntityBase.CheckGetSubsettedProperty<FramePart>(this.Owner, "Owner", "FramePart", this, errorHandling, messages);
        }

        internal bool InternalCheckGetTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetFramePart(FramePart value,
                                                ErrorHandlingEnum errorHandling,
                                                params EntityMessageContainer[] messages)
                                                
        {
            return true;
        }

        private bool InternalCheckTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private void InternalInitialize()
        {
        }

        internal void SetFramePart(FramePart value)
        {
            // Reference comparison skips the assignment and the change notification when the same
            // owner is set again.
            if (this.Owner != value)
            {
                this.Owner = value;
                // The notification uses the name "FramePart", not the "FramePartGui" key used for
                // error messages.
                NotifyPropertyChanged("FramePart");
            }
        }

        public override object ShallowCopy()
        {
            TxNodes copy = new TxNodes(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);

            return copy;
        }

        /// <summary>
        /// Gets the Transmitter property. This method may return an empty
        /// INamedObjectReferenceList.
        /// </summary>
        /// <value>List of NamedObjectReference objects.</value>
        public INamedObjectReferenceList Transmitter
        {
            // Throws when CheckGetTransmitter fails; the list may be empty but is not replaced by
            // the getter.
            get
            {
                INamedObjectReferenceList value;
                TryGetTransmitter(out value, ErrorHandlingEnum.ThrowExceptionOnFail);
                return value;
            }
        }

        private bool TryGetFramePart(out FramePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetFramePart(errorHandling, messages))
            {
                value = GetFramePart();
            }
            else
            {
                success = false;
                // On failure the out value is null, and the return value is the only sign of
                // failure.
                value = default(FramePart);
            }
            return success;
        }

        /// <summary>
        /// Checks the availability of the Get operation,
        /// and tries to get the FramePart property.
        /// This method does not throw an exception.
        /// </summary>
        /// <param name="value">FramePart object to get.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>False, if the property can't be gotten
        /// (
        /// <see cref="CheckGetFramePart"/>
        /// returned false), otherwise true.</returns>
        public bool TryGetFramePart(out FramePart value,
                                    params EntityMessageContainer[] messages)
        {
            return TryGetFramePart(out value, ErrorHandlingEnum.WarningOnFail, messages);
        }

        private bool TryGetTransmitter(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetTransmitter(errorHandling, messages))
            {
                value = GetTransmitter();
            }
            else
            {
                success = false;
                // On failure the out value is null, not an empty list.
                value = default(INamedObjectReferenceList);
            }
            return success;
        }

        /// <summary>
        /// Checks the availability of the Get operation,
        /// and tries to get the Transmitter property.
        /// This method does not throw an exception.
        /// </summary>
        /// <param name="value">NamedObjectReference list to get.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>False, if the property can't be gotten
        /// (
        /// <see cref="CheckGetTransmitter"/>
        /// returned false), otherwise true.</returns>
        public bool TryGetTransmitter(out INamedObjectReferenceList value,
                                      params EntityMessageContainer[] messages)
        {
            return TryGetTransmitter(out value, ErrorHandlingEnum.WarningOnFail, messages);
        }

        private bool TrySetFramePart(FramePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // The owner is changed only when every set check passes; on failure the entity is left
            // as it was.
            if (CheckSetFramePart(value, errorHandling, messages))
            {
                this.SetFramePart(value);
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Checks the availability of the Set operation,
        /// and tries to set the FramePart property to the passed value.
        /// This method does not throw an exception.
        /// </summary>
        /// <param name="value">Value to pass into the
        /// FramePart property.</param>
        /// <param name="messages">Passes message containers to register potential
        /// error or warning messages that occurred during failed checks.</param>
        /// <returns>False, if the property can't be set (
        /// <see cref="CheckSetFramePart"/>
        /// returned false), otherwise true.</returns>
        public bool TrySetFramePart(FramePart value,
                                    params EntityMessageContainer[] messages)
        {
            return TrySetFramePart(value, ErrorHandlingEnum.WarningOnFail, messages);
        }
        #endregion

        #region Property String Constants

        /// <summary>
        /// These are the keys under which error messages for the two properties are stored in
        /// PropertyErrorMessages.
        /// </summary>
        private const string FramePartPropertyName = "FramePartGui";
        private const string TransmitterPropertyName = "TransmitterGui";
        #endregion
    }
}
