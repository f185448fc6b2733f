using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// ModeDeclarations are modeling elements that refer to a (constant) value of a type implementing ModeType.
    /// A ModeDeclarationGroup defines a set of enumeration values and each ModeDeclaration refers to one of this values (specified by the implementation type).
    /// </summary>
    [Serializable]
    [NotificationDelegation("ModeDeclarationGroupNamespace", "Namespace")]
    public partial class ModeDeclaration : LibraryElement
    {
        #region skeleton functions

        #region constructors

        /// <summary>
        /// Properties which have to be initialized by entity constructors.
        /// Constructor of ModeDeclaration: initialize primitives.
        /// </summary>
        private void InitializeByConstructor()
        {

            // The exact-type guard keeps subclasses from initializing roles and persistence twice.
            if (GetType() == typeof(ModeDeclaration))
            {
                InitializeSubsettedRolls();
            }

            if (GetType() == typeof(ModeDeclaration))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initialize an object reference model and geometry model element by ORMapper, e.g. call it
        /// for ORMapper loaded elements.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Loaded declarations rebuild their subsetted roles here.
            if (GetType() == typeof(ModeDeclaration))
            {
                InitializeSubsettedRolls();
            }

        }

        /// <summary>
        /// Constructor used by the ORMapper.
        /// </summary>
        public ModeDeclaration(ORInitialize init)
            : base(init)
        {
        }

        #endregion






        /// <summary>
        /// Copy constructor used to clone ModeDeclarations.
        /// </summary>
        protected ModeDeclaration(ModeDeclaration source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // ModeDeclaration has no primitives of its own; the name is copied by NamedEntity.
            // Unknown copy kinds throw.
            switch (copyKind)
            {

                case CopyKind.DeepCopy:
                    break;

                case CopyKind.ShallowCopy:
                    break;
                default:
                    string errorDetails = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(errorDetails);
            }
        }



        #endregion skeleton functions




        #region check get methods

        /// <summary>
        /// Checks if get 'mode declaration group namespace' is possible.<br></br>
        /// If get fails, error messages are set inside the messages.
        /// </summary>
        public bool CheckGetModeDeclarationGroupNamespace(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupNamespace(ErrorHandlingEnum.ErrorMessage, messages);
        }


        /// <summary>
        /// Checks if get 'mode declaration group namespace' is possible.<br></br>
        /// </summary>
        internal bool CheckGetModeDeclarationGroupNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(ModeDeclarationGroupNamespacePropertyName);
            }
            bool result;
            // The namespace must be readable first; only then is it checked to be a
            // ModeDeclarationGroupType.
            result = CheckGetNamespace(errorHandling, messages);

            result = result && InternalCheckGetModeDeclarationGroupNamespace(errorHandling, messages);


            return result;
        }


        #endregion

        #region subsetted roll get functions

        internal bool InternalCheckGetModeDeclarationGroupNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Validates that the generic Namespace role currently holds a
            // ModeDeclarationGroupType, which is the subsetting rule for this property.
            return CheckGetSubsettedProperty<ModeDeclarationGroupType>(this.Namespace, "Namespace", "ModeDeclarationGroupNamespace", this, errorHandling, messages);
        }


        /// <summary>
        /// Provides simple access to referred object via ModeDeclarationGroupNamespace.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ModeDeclarationGroupType ModeDeclarationGroupNamespace
        {
            get
            {
                ModeDeclarationGroupType result;
                // A failed check yields null and reports nothing.
                TryGetModeDeclarationGroupNamespace(out result, default(ErrorHandlingEnum));
                return result;
            }
            set
            {
                // A rejected set is silently ignored.
                TrySetModeDeclarationGroupNamespace(value, default(ErrorHandlingEnum));
            }
        }

        #endregion


        #region set methods

        #endregion

        #region get methods

        /// <summary>
        ///  Get 'Ϻode declaration group namespace'.<br></br>
        ///  Only call this function if preceding CheckGetϺode declaration group namespace succeeded.<br></br>
        /// </summary>
        private ModeDeclarationGroupType GetModeDeclarationGroupNamespace()
        {
            // The cast is valid only after CheckGetModeDeclarationGroupNamespace has succeeded;
            // otherwise it can throw InvalidCastException.
            return (ModeDeclarationGroupType)this.Namespace;
        }


        /// <summary>
        /// Try get 'Ϻode declaration group namespace'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        private bool TryGetModeDeclarationGroupNamespace(out ModeDeclarationGroupType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetModeDeclarationGroupNamespace(errorHandling, messages))
            {
                value = GetModeDeclarationGroupNamespace();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try get 'Ϻode declaration group namespace'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        public bool TryGetModeDeclarationGroupNamespace(out ModeDeclarationGroupType value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarationGroupNamespace(out value, ErrorHandlingEnum.ErrorMessage, messages);
        }
        #endregion

        #region try set methods

        /// <summary>
        /// Try set `Ϻode declaration group namespace'.<br></br>
        /// If check set succeeds the value will be set. <br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        private bool TrySetModeDeclarationGroupNamespace(ModeDeclarationGroupType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetModeDeclarationGroupNamespace(value, errorHandling, messages))
            {
                SetModeDeclarationGroupNamespace(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Try set `Ϻode declaration group namespace'.<br></br>
        /// If check set succeeds the value will be set. <br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        public bool TrySetModeDeclarationGroupNamespace(ModeDeclarationGroupType value, params EntityMessageContainer[] messages)
        {
            return TrySetModeDeclarationGroupNamespace(value, ErrorHandlingEnum.ErrorMessage, messages);
        }
        #endregion

        #region check set methods


        /// <summary>
        /// Checks if set 'mode declaration group namespace' to value is possible.<br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        public bool CheckSetModeDeclarationGroupNamespace(ModeDeclarationGroupType value, params EntityMessageContainer[] messages)
        {
            return CheckSetModeDeclarationGroupNamespace(value, ErrorHandlingEnum.ErrorMessage, messages);
        }

        internal bool CheckSetModeDeclarationGroupNamespace(ModeDeclarationGroupType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(ModeDeclarationGroupNamespacePropertyName);
            }
            bool result;
            // The element must be writeable and the generic Namespace setter must accept the
            // group; a failure in the first skips the second.
            result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckSetNamespace(value, errorHandling, messages);
            return result;
        }


        #endregion





        #region try add child methods
        #endregion

        #region try remove child methods
        #endregion

        #region IIdentifiable implementation
        #endregion

        #region ICopy implementation

        // deep copy function with copy protocol,
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the existing copy if this declaration was already copied within the
            // protocol.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            ModeDeclaration result = new ModeDeclaration(this, CopyKind.DeepCopy, copyProtocol);

            // The copy is finished as if it had been loaded.
            result.InitializeByORMapper();
            return result;
        }

        // shallow copy function, called by specification
        public override object ShallowCopy()
        {
            ModeDeclaration result = new ModeDeclaration(this, CopyKind.ShallowCopy, null);
           result.InitializeShallowCopy(this);
            return result;
        }




        #endregion

    }


}
