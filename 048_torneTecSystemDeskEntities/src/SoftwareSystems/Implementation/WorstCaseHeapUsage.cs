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
    public class WorstCaseHeapUsage : HeapUsage
    {
        #region Inherited methods

        /// <summary>
        /// Called when this entity is refreshed from another one. The cast throws
        /// InvalidCastException unless sourceEntity is a WorstCaseHeapUsage.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The field is assigned directly rather than through SetMemoryConsumption, so the
            // update creates no undo command and raises no change notification for this value.
            InitializePrimitivesForCopy((WorstCaseHeapUsage) sourceEntity);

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
        public WorstCaseHeapUsage(ORInitialize init) : base(init)
        {
        }

        /// <summary>
        /// This is the Copy Constructor.
        /// It is protected so you have to call CopyFunction instead.
        /// </summary>
        /// <param name="source">The entity that should be copied.</param>
        /// <param name="copyKind">Enum about copy depth.</param>
        /// <param name="copyProtocol">Internal protocol about already copied entities</param>
        protected WorstCaseHeapUsage(WorstCaseHeapUsage source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // This class holds a single int, so both copy depths copy it the same way. Any other
            // CopyKind value throws an ArgumentException before the copy is used.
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
        public WorstCaseHeapUsage()
        {
            // Role setup and persistence happen only when the instance is exactly this type. See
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
        /// Starts at 0 for a new instance. Changes go through SetMemoryConsumption so they can be
        /// undone.
        /// </summary>
        private int memoryConsumption;
        #endregion


        #region Methods

        #region Check methods

        /// <summary>
        /// Reading has no constraint, so this always returns true. In GUI mode it still clears any
        /// error stored for the grid property.
        /// </summary>
        internal bool CheckGetMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // ### Delete any errors that were registered at the calling of this method via the gui. ###
            if (errorHandling == ErrorHandlingEnum.ErrorHandlingGUI)
            {
                // The key is "MemoryConsumptionGui", the name shown in the property grid, not the
                // code property name.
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
        /// The value itself is not range-checked. Zero, negative and large ints all pass, and only
        /// the entity's writability decides the result.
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
                // Any messages about why the entity is not writable are added by CheckIsWriteable,
                // not here.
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
        /// If this entity was already copied in the same operation, the recorded copy is returned.
        /// Shared or cyclic references then map to one copy instead of several.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if(copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor does not run InitializeByConstructor, so a deep copy is not
            // made persistent here.
            WorstCaseHeapUsage copyInstance = new WorstCaseHeapUsage(this, CopyKind.DeepCopy, copyProtocol);
            // The copy sets up its roles the same way an object loaded by the Organizer does.
            copyInstance.InitializeByORMapper();
            return copyInstance;
        }

        private int GetMemoryConsumption()
        {
            return memoryConsumption;
        }

        /// <summary>
        /// The exact-type tests make only the most derived class set up roles and persist the
        /// instance. A subclass running the same steps would otherwise do them twice.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Initialize roles manually if the current instal
            //  isn't derived from this composite type
            if (GetType() == typeof(WorstCaseHeapUsage))
            {
                InitializeSubsettedRolls();
            }

            // Make the current instance of this entity persistent
            // if it's not derived from this composite type.
            // Derived composite types have to make their instances
            // persistent by themselves.
	        if ( this.GetType( ) == typeof ( WorstCaseHeapUsage ) )
	        {
	            // Persistence comes after the roles are set up, so the instance is stored with its
	            // roles in place.
	            MakePersistent();
	        }
	    }

        /// <summary>
        /// Method called by the Organizer. Should not be called directly.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base part is initialized first, then this type's own roles, and only when this
            // is the exact type.
            base.InitializeByORMapper();
            // Initialize roles manually
            if (GetType() == typeof(WorstCaseHeapUsage))
            {
                // Derived types are expected to initialize their own roles.
                InitializeSubsettedRolls();
            }
        }

        private void InitializePrimitivesForCopy(WorstCaseHeapUsage source)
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
            // The getter ignores TryGet's result. If the read check ever failed, the caller would
            // get 0.
            get
            {
                int value;

                TryGetMemoryConsumption(out value, ErrorHandlingEnum.ErrorHandlingNone);
                return value;
            }
            set
            {
                // With ErrorHandlingNone, a write rejected by the writability check is dropped
                // silently, and the old value stays.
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

                // GUI mode first clears any earlier error stored under MemoryConsumptionGui.
                TryGetMemoryConsumption(out value, ErrorHandlingEnum.ErrorHandlingGUI);
                return value;
            }
            set
            {
                // A rejected write leaves the old value. Errors are reported through the GUI error
                // handling mode.
                TrySetMemoryConsumption(value, ErrorHandlingEnum.ErrorHandlingGUI);
            }
        }

        #endregion

        internal void SetMemoryConsumption(int value)
        {
            // An equal value skips both the undo command and the notification, so assigning the
            // same number creates no empty undo step.
            if (memoryConsumption != value)
            {
                // The old value is recorded before it is overwritten so undo can restore it. For
                // example, 512 to 1024 records old 512 and new 1024.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "MemoryConsumption", memoryConsumption, value);
                memoryConsumption = value;
                // The notification uses the code property name "MemoryConsumption", not the grid
                // name.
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
            // A null copy protocol means a shallow copy does not track entities already copied.
            WorstCaseHeapUsage copyInstance = new WorstCaseHeapUsage(this, CopyKind.ShallowCopy, null);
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
                // An out parameter must be assigned on every path, so a failed read yields 0.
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
                // Only reached after the writability check passes. SetMemoryConsumption itself
                // does no checks.
                SetMemoryConsumption(value);
            }
            else
            {
                // False means the value was not changed, not that it was changed partly.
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
    } // end class definition WorstCaseHeapUsage
} // end namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
