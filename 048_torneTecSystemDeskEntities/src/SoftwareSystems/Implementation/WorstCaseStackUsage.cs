using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// Auto generated entity class
    /// </summary>
    [global::System.Serializable]
    public class WorstCaseStackUsage : StackUsage
    {
        #region Inherited methods

        /// <summary>
        /// Called when this entity is refreshed from another one. The cast throws
        /// InvalidCastException unless sourceEntity is a WorstCaseStackUsage.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The direct field assignment bypasses SetMemoryConsumption, so the update records no
            // undo command and raises no change notification.
            InitializePrimitivesForCopy((WorstCaseStackUsage) sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion


        #region Constructors and Destructor
        /// <summary>
        /// Use this constructor if you use Organizer outside SYSTEM-DESK for mapping
        /// a MDF or DBS file in an object oriented meaning.
        /// </summary>
        /// <param name="init">Container of all information the Organizer has. You can ignore this parameter
        /// and should never apply a value directly.</param>
        public WorstCaseStackUsage(ORInitialize init) : base(init)
        {
        }

        /// <summary>
        /// This is the Copy Constructor.
        /// It is protected so you have to call CopyFunction instead.
        /// </summary>
        /// <param name="source">The entity that should be copied.</param>
        /// <param name="copyKind">Enum about copy depth.</param>
        /// <param name="copyProtocol">Internal protocol about already copied entities</param>
        protected WorstCaseStackUsage(WorstCaseStackUsage source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // Only one int is copied, so deep and shallow copies are identical here. An unknown
            // CopyKind throws an ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Default constructor
        /// It initializes required properties and roles.
        /// </summary>
        public WorstCaseStackUsage()
        {
            // Roles and persistence are set up only for an instance of exactly this type. See
            // InitializeByConstructor.
            InitializeByConstructor();
        }

        #endregion


        #region Members


        /// <summary>
        /// Defines the name of a property with errors of the reference check.
        /// </summary>
        private const string MemoryConsumptionPropertyName = "MemoryConsumptionGui";

        #endregion


        #region Property-Members
        /// <summary>
        /// Starts at 0 for a new instance. Writes go through SetMemoryConsumption so they can be
        /// undone.
        /// </summary>
        private int memoryConsumption;
        #endregion


        #region Methods

        #region Check methods

        /// <summary>
        /// Reading is unconstrained, so this always returns true. GUI mode still removes any stale
        /// error for the grid property.
        /// </summary>
        internal bool CheckGetMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // ### Delete any errors that were registered at the calling of this method via the gui. ###
            if (errorHandling == ErrorHandlingEnum.ErrorHandlingGUI)
            {
                // Errors are keyed by the grid name "MemoryConsumptionGui", not by
                // "MemoryConsumption".
                PropertyErrorMessages.Remove(MemoryConsumptionPropertyName);
            }

            bool checkResult = true;

            return checkResult;
        }

        /// <summary>
        /// If you don't want to use a try-get method you can use this method to check if it would work or fail.
        /// </summary>
        /// <param name="messages">An optional parameter list. If you pass entity messages they will be filled
        /// with the check results. That messages list could be used for information or gui change any time later.</param>
        /// <returns>True or false depending on the properties state. It will return true if the properties check
        ///  on the property would work. We using such method before an operation tries to call the getter of a property.
        ///  So the method "TryGet" returns false if the property state is wrong and "CheckGet" would return false too. We
        ///  use the capability that short evaluation is used in such compound statements: if CheckGetXYZ() TryGetXYZ().
        ///  If you need the values afterwards call the appropriate TryGet-Method.</returns>
        public bool CheckGetMemoryConsumption(params EntityMessageContainer[] messages)
        {
            return CheckGetMemoryConsumption(ErrorHandlingEnum.ErrorHandlingForPublicAPI, messages);
        }

        /// <summary>
        /// No range check is made on the value. Zero, negative and large ints pass, and only
        /// writability can reject the write.
        /// </summary>
        internal bool CheckSetMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // ### Delete any errors that were registered at the calling of this method via the gui. ###
            if (errorHandling == ErrorHandlingEnum.ErrorHandlingGUI)
            {
                PropertyErrorMessages.Remove(MemoryConsumptionPropertyName);
            }

            bool checkResult = true;

            // Check if the property can be written to.
            if (!CheckIsWriteable(errorHandling, messages))
            {
                // Any explanatory messages come from CheckIsWriteable.
                checkResult = false;
            }

            return checkResult;
        }

        /// <summary>
        /// If you don't want to use a try-Set method you can use this method to check if it would work or fail.
        /// </summary>
        /// <param name="value">The value that should be checked.</param>
        /// <param name="messages">An optional parameter list. If you pass entity messages they will be filled
        /// with the check results. That messages list could be used for information or gui change any time later.</param>
        /// <returns>True or false depending on the passed value. It will return true if the properties setter would
        ///  accept the passed value. We using such method before an operation tries to call the setter of a property.
        ///  So the method "TrySet" returns false if the setter fails and "CheckSet" would return false too. We
        ///  use the capability that short evaluation is used in such compound statements: if CheckSetXYZ() TrySetXYZ().
        /// </returns>
        public bool CheckSetMemoryConsumption(int value, params EntityMessageContainer[] messages)
        {
            return CheckSetMemoryConsumption(value, ErrorHandlingEnum.ErrorHandlingForPublicAPI, messages);
        }
        #endregion

        /// <summary>
        /// An entity already copied in this operation returns its recorded copy. This keeps shared
        /// and cyclic references pointing to a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if(copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor skips InitializeByConstructor, so the deep copy is not made
            // persistent here.
            WorstCaseStackUsage copyInstance = new WorstCaseStackUsage(this, CopyKind.DeepCopy, copyProtocol);
            // Roles of the copy are set up as for an object loaded by the Organizer.
            copyInstance.InitializeByORMapper();
            return copyInstance;
        }

        private int GetMemoryConsumption()
        {
            return memoryConsumption;
        }

        /// <summary>
        /// Exact-type tests leave role setup and persistence to the most derived class, so neither
        /// step runs twice for a subclass instance.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Initialize roles manually if the current instal
            //  isn't derived from this composite type
            if (GetType() == typeof(WorstCaseStackUsage))
            {
                InitializeSubsettedRolls();
            }

            // Make the current instance of this entity persistent
            // if it's not derived from this composite type.
            // Derived composite types have to make their instances
            // persistent by themselves.
	        if ( this.GetType( ) == typeof ( WorstCaseStackUsage ) )
	        {
	            // The instance is persisted after its roles exist.
	            MakePersistent();
	        }
	    }

        /// <summary>
        /// Method called by the Organizer. Should not be called directly.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base part is initialized before this type's roles, and those roles only for the
            // exact type.
            base.InitializeByORMapper();
            // Initialize roles manually
            if (GetType() == typeof(WorstCaseStackUsage))
            {
                // Subclasses initialize their own roles.
                InitializeSubsettedRolls();
            }
        }

        private void InitializePrimitivesForCopy(WorstCaseStackUsage source)
        {
            // Copy primitive properties manually(not using reflection(not present in .Net Compact Framework 1.0)
            memoryConsumption = source.memoryConsumption;
        }

        #region Properties

        #region Code properties

        /// <summary>
        /// Debug-only property (code property).
        /// </summary>
        [Category("Debug")]
        public int MemoryConsumption
        {
            get
            {
                int value;

                // The result of TryGet is discarded. A failed read would return 0.
                TryGetMemoryConsumption(out value, ErrorHandlingEnum.ErrorHandlingNone);
                return value;
            }
            set
            {
                // A write rejected by the writability check is ignored silently under
                // ErrorHandlingNone.
                TrySetMemoryConsumption(value, ErrorHandlingEnum.ErrorHandlingNone);
            }
        }

        #endregion


        #region Gui properties

        /// <summary>
        /// Property directly for the users.
        /// </summary>
        [Category("Content")]
        public int MemoryConsumptionGui
        {
            get
            {
                int value;

                // GUI mode clears earlier errors under MemoryConsumptionGui before reading.
                TryGetMemoryConsumption(out value, ErrorHandlingEnum.ErrorHandlingGUI);
                return value;
            }
            set
            {
                // A rejected write keeps the old value, and the error goes through GUI error
                // handling.
                TrySetMemoryConsumption(value, ErrorHandlingEnum.ErrorHandlingGUI);
            }
        }

        #endregion

        internal void SetMemoryConsumption(int value)
        {
            // Writing an unchanged value produces no undo entry and no notification.
            if (memoryConsumption != value)
            {
                // The old value is recorded first so undo can restore it. For example, 256 to 128
                // records old 256 and new 128.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "MemoryConsumption", memoryConsumption, value);
                memoryConsumption = value;
                // Listeners are notified under "MemoryConsumption", not the grid name.
                NotifyPropertyChanged("MemoryConsumption");
            }
        }

        #endregion


        /// <summary>
        /// Get an unbound copy of an entity.
        /// This is the public method that copies a whole structure. Not bound to 
        /// the hierarcy in the model. It only copies subentities it composites them (solid lines).
        /// Entities on the otherside of aggregations will be refered by the new entities role after copying.
        /// This method will always produce a bitwise copy.
        /// </summary>
        /// <returns>The copied entity.</returns>
        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol, so already-copied entities are not tracked.
            WorstCaseStackUsage copyInstance = new WorstCaseStackUsage(this, CopyKind.ShallowCopy, null);
            copyInstance.InitializeShallowCopy(this);
            return copyInstance;
        }

        private bool TryGetMemoryConsumption(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool errorResult = true;

            if(CheckGetMemoryConsumption(errorHandling, messages))
            {
                value = GetMemoryConsumption();
            }
            else
            {
                errorResult = false;
                // The out parameter needs a value on every path, so a failed read gives 0.
                value = default(int);
            }

            return errorResult;
        }

        /// <summary>
        /// Await constraints to be fullfilled.
        /// </summary>
        /// <param name="value">The value that should be read.</param>
        /// <param name="messages">An optional parameter list. If you pass entity messages they will be filled
        /// with the check results. That messages list could be used for information or gui change any time later.</param>
        /// <returns>If the returned value is true the get was successful. If it is false the value couldn't
        /// be read because of constraint recognizement</returns>
        public bool TryGetMemoryConsumption(out int value, params EntityMessageContainer[] messages)
        {
            return TryGetMemoryConsumption(out value, ErrorHandlingEnum.ErrorHandlingForPublicAPI, messages);
        }

        private bool TrySetMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool errorResult = true;

            if(CheckSetMemoryConsumption(value, errorHandling, messages))
            {
                // Reached only after the writability check passes, because SetMemoryConsumption
                // does no checks itself.
                SetMemoryConsumption(value);
            }
            else
            {
                // False means the stored value is unchanged.
                errorResult = false;
            }

            return errorResult;
        }

        /// <summary>
        /// Await constraints to be fullfilled.
        /// </summary>
        /// <param name="value">The value that should be set.</param>
        /// <param name="messages">An optional parameter list. If you pass entity messages they will be filled
        /// with the check results. That messages list could be used for information or gui change any time later.</param>
        /// <returns>If the returned value is true the set was successful. If it is false the set was
        /// not performed because of constraint recognizement</returns>
        public bool TrySetMemoryConsumption(int value, params EntityMessageContainer[] messages)
        {
            return TrySetMemoryConsumption(value, ErrorHandlingEnum.ErrorHandlingForPublicAPI, messages);
        }
        #endregion
    } // end class definition WorstCaseStackUsage
} // end namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
