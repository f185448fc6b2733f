namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System;
    using System.ComponentModel;
    using System.Linq;

    #region Class Definition
    /// <summary>
    /// Data-model entity holding the input values and state of a software context as two strings.
    /// Every access goes through a Check, Try and plain Get/Set chain, so write checks, undo
    /// records and change notifications are kept in one place.
    /// </summary>
    [Serializable]
    public class SoftwareContext : Identifiable
    {
        #region Properties

        #region Class Definition
        private string _inputValues;
        /// <summary>
        /// The error key is the Gui property name because errors are only stored and cleared in Gui
        /// mode, where the user interface binds to the Gui property.
        /// </summary>
        private const string InputValuesPropertyName = "InputValuesGui";

        /// <summary>
        /// Gets or sets the value of the property InputValues.
        /// </summary>
        [Category("Debug")]
        public string InputValues
        {
            // The Guard mode is passed to the base write check when setting. A failed Try call is
            // ignored here, so a refused get yields null and a refused set leaves the value
            // unchanged.
            get
            {
                string result;
                TryGetInputValues(out result, ErrorHandlingEnum.Guard);
                return result;
            }
            set
            {
                TrySetInputValues(value, ErrorHandlingEnum.Guard);
            }
        }


        /// <summary>
        /// Gets or sets the value of the property InputValues for the user interface.
        /// </summary>
        [Category("Content")]
        public string InputValuesGui
        {
            // The Gui mode also clears any stored error for InputValuesGui before each check, so
            // the property grid shows only the result of the latest attempt.
            get
            {
                string result;
                TryGetInputValues(out result, ErrorHandlingEnum.Gui);
                return result;
            }
            set
            {
                TrySetInputValues(value, ErrorHandlingEnum.Gui);
            }
        }
        #endregion


        #region Class Definition
        private string _state;
        private const string StatePropertyName = "StateGui";

        /// <summary>
        /// Gets or sets the value of the property State.
        /// </summary>
        [Category("Debug")]
        public string State
        {
            // This follows the same Guard pattern as InputValues.
            get
            {
                string result;
                TryGetState(out result, ErrorHandlingEnum.Guard);
                return result;
            }
            set
            {
                TrySetState(value, ErrorHandlingEnum.Guard);
            }
        }


        /// <summary>
        /// Gets or sets the value of the property State for the user interface.
        /// </summary>
        [Category("Content")]
        public string StateGui
        {
            // This follows the same Gui pattern as InputValuesGui, keyed by StateGui.
            get
            {
                string result;
                TryGetState(out result, ErrorHandlingEnum.Gui);
                return result;
            }
            set
            {
                TrySetState(value, ErrorHandlingEnum.Gui);
            }
        }
        #endregion

        #endregion

        #region Methods

        #region Class Definition
        /// <summary>
        /// Checks the readability of the property InputValues.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        internal bool CheckGetInputValues(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                // Reads are never refused, but in Gui mode a read still clears a stale write error
                // for this property.
                PropertyErrorMessages.Remove(InputValuesPropertyName);
            }

            // Get functions are always allowed.

            return true;
        }


        /// <summary>
        /// Checks the readability of the property InputValues.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        public bool CheckGetInputValues(params EntityMessageContainer[] messages)
        {
            // The public overloads use Silent mode, so a refusal is reported only through the
            // return value and the message containers.
            return CheckGetInputValues(ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the readability of the property State.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        internal bool CheckGetState(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(StatePropertyName);
            }

            // Get functions are always allowed.

            return true;
        }


        /// <summary>
        /// Checks the readability of the property State.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        public bool CheckGetState(params EntityMessageContainer[] messages)
        {
            return CheckGetState(ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the writeability of the property InputValues.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        internal bool CheckSetInputValues(string value, ErrorHandlingEnum errorHandling,
                                          params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                // The old error is removed before the writability check, so a refused write can
                // store a fresh error, presumably through CheckIsWriteable in Gui mode.
                PropertyErrorMessages.Remove(InputValuesPropertyName);
            }

            // Check if the object is writeable.
            if (!(CheckIsWriteable(errorHandling,
                                  messages)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks the writeability of the property InputValues.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        public bool CheckSetInputValues(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetInputValues(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the writeability of the property State.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        internal bool CheckSetState(string value, ErrorHandlingEnum errorHandling,
                                    params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                // The same clear-then-check order is used as for InputValues.
                PropertyErrorMessages.Remove(StatePropertyName);
            }

            // Check if the object is writeable.
            if (!(CheckIsWriteable(errorHandling,
                                  messages)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks the writeability of the property State.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        public bool CheckSetState(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetState(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Copies the entity by creating a new entity.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the entities copied in this paste session.</param>
        /// <returns>The new entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the current entity has been copied in this paste session, get it from the copyProtocol
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // Otherwise, create a copy
            else
            {
                // The copy constructor registers nothing in the protocol here; only the
                // constructor chain and the base class take part in that.
                SoftwareContext copiedEntity = new SoftwareContext(this, CopyKind.DeepCopy, copyProtocol);
                // A deep copy is finished like an entity loaded by the OR mapper, not like a new
                // one, so MakePersistent from InitializeByConstructor is not run on it.
                copiedEntity.InitializeByORMapper();
                return copiedEntity;
            }
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Returns the value of the property InputValues.
        /// </summary>
        /// <returns>The value of the property InputValues.</returns>
        private string GetInputValues()
        {
            return _inputValues;
        }


        /// <summary>
        /// Returns the value of the property State.
        /// </summary>
        /// <returns>The value of the property State.</returns>
        private string GetState()
        {
            return _state;
        }
        #endregion



        #region Class Definition
        /// <summary>
        /// Initializes data model entity after creating by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // The exact-type test keeps a subclass from running this setup from inside its base
            // constructor; a derived entity runs its own InitializeByConstructor once it is fully
            // built.
            if (this.GetType() == typeof(SoftwareContext))
            {
                InitializeSubsettedRolls();
            }
            // Persisting only when the runtime type is exactly this class stops a half-built
            // derived entity from being made persistent before its own fields are set.
            if (this.GetType() == typeof(SoftwareContext))
            {
                MakePersistent();
            }
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Initialises an entity after creating it by the data base mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The base initialization runs first, and the subsetted roles are set up only for the
            // exact type, so a derived entity does not set them up twice.
            if (this.GetType() == typeof(SoftwareContext))
            {
                InitializeSubsettedRolls();
            }
        }


        /// <summary>
        /// Initializes all properties for copy.
        /// </summary>
        /// <param name="source">The source entity for copying.</param>
        private void InitializePrimitivesForCopy(SoftwareContext source)
        {
            // Only the two strings are copied here; relations and other non-primitive state are
            // left to the base class. A field added to this class has to be added here too, or
            // copies and shallow updates will drop it.
            _inputValues = source._inputValues;
            _state = source._state;
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Sets the value of the property InputValues.
        /// </summary>
        /// <param name="value">The value which should be set for the property InputValues.</param>
        internal void SetInputValues(string value)
        {
            // String inequality compares by value, so assigning an equal string records no undo
            // step and raises no notification. Null and empty are different values, so going from
            // one to the other is recorded.
            if (_inputValues != value)
            {
                // The undo command is created before the field changes so that it captures the old
                // value; moving it after the assignment would record the new value twice.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "InputValues", _inputValues, value);
                _inputValues = value;
                // The notification uses the plain property name, not the Gui name that is used as
                // the key for error messages.
                NotifyPropertyChanged("InputValues");
            }


        }


        /// <summary>
        /// Sets the value of the property State.
        /// </summary>
        /// <param name="value">The value which should be set for the property State.</param>
        internal void SetState(string value)
        {
            // As with InputValues, only a real change in value is recorded and announced.
            if (_state != value)
            {
                // The old value has to be read before the assignment on the next line.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "State", _state, value);
                _state = value;
                NotifyPropertyChanged("State");
            }


        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Copies the entity shallowly.
        /// </summary>
        /// <returns>The new entity.</returns>
        public override object ShallowCopy()
        {
            // A shallow copy passes a null protocol, so the base copy constructor must handle a
            // missing protocol for this kind.
            SoftwareContext newSoftwareContext = new SoftwareContext(this, CopyKind.ShallowCopy, null);
            // The shallow copy is finished with InitializeShallowCopy rather than
            // InitializeByORMapper, unlike the deep copy.
            newSoftwareContext.InitializeShallowCopy(this);

            return newSoftwareContext;
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Returns the value of the property InputValues.
        /// </summary>
        /// <param name="value"> The value of the property InputValues.</param>
        /// <returns>True if the value of the property InputValues could be returned,
        /// otherwise false.</returns>
        private bool TryGetInputValues(out string value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            // Because CheckGetInputValues always returns true, the else branch is never reached by
            // the code shown.
            if (CheckGetInputValues(errorHandling,
                                    messages))
            {
                value = GetInputValues();
            }
            else
            {
                success = false;
                // The out parameter must be assigned on every path; null is the value reported for
                // a refused read.
                value = null;
            }

            return success;
        }


        /// <summary>
        /// Returns the value of the property InputValues.
        /// </summary>
        /// <param name="value"> The value of the property InputValues.</param>
        /// <returns>True if the value of the property InputValues could be returned,
        /// otherwise false.</returns>
        public bool TryGetInputValues(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetInputValues(out value,
                                     ErrorHandlingEnum.Silent,
                                     messages);
        }


        /// <summary>
        /// Returns the value of the property State.
        /// </summary>
        /// <param name="value"> The value of the property State.</param>
        /// <returns>True if the value of the property State could be returned,
        /// otherwise false.</returns>
        private bool TryGetState(out string value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetState(errorHandling,
                              messages))
            {
                value = GetState();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }


        /// <summary>
        /// Returns the value of the property State.
        /// </summary>
        /// <param name="value"> The value of the property State.</param>
        /// <returns>True if the value of the property State could be returned,
        /// otherwise false.</returns>
        public bool TryGetState(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetState(out value,
                               ErrorHandlingEnum.Silent,
                               messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Sets the value of the property InputValues.
        /// </summary>
        /// <param name="value">The value which should be set for the property InputValues.</param>
        /// <returns>True if the value of the property InputValues could be set.</returns>
        private bool TrySetInputValues(string value, ErrorHandlingEnum errorHandling,
                                       params EntityMessageContainer[] messages)
        {
            bool success = true;

            // SetInputValues runs only after the check passes, so no undo command or notification
            // is produced for a refused write.
            if (CheckSetInputValues(value,
                                         errorHandling,
                                         messages))
            {
                SetInputValues(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the value of the property InputValues.
        /// </summary>
        /// <param name="value">The value which should be set for the property InputValues.</param>
        /// <returns>True if the value of the property InputValues could be set.</returns>
        public bool TrySetInputValues(string value, params EntityMessageContainer[] messages)
        {
            return TrySetInputValues(value,
                                     ErrorHandlingEnum.Silent,
                                     messages);
        }


        /// <summary>
        /// Sets the value of the property State.
        /// </summary>
        /// <param name="value">The value which should be set for the property State.</param>
        /// <returns>True if the value of the property State could be set.</returns>
        private bool TrySetState(string value, ErrorHandlingEnum errorHandling,
                                 params EntityMessageContainer[] messages)
        {
            bool success = true;

            // The same gate is applied as for InputValues.
            if (CheckSetState(value,
                              errorHandling,
                              messages))
            {
                SetState(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the value of the property State.
        /// </summary>
        /// <param name="value">The value which should be set for the property State.</param>
        /// <returns>True if the value of the property State could be set.</returns>
        public bool TrySetState(string value, params EntityMessageContainer[] messages)
        {
            return TrySetState(value,
                               ErrorHandlingEnum.Silent,
                               messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Update primitive properties from the source, which is of the same type.
        /// Other types of properties: Relations of any kind, local element properties,
        /// properties of the orderings are not updated!
        /// </summary>
        /// <param name="sourceEntity">The source which gets by reference the local element properties.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitives are copied before the base update runs. The cast throws
            // InvalidCastException if the source is not a SoftwareContext, which matches the rule
            // that the source has the same type.
            InitializePrimitivesForCopy((SoftwareContext)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion




        #region Constructors for .Net
        /// <summary>
        /// The constructor used by the OR mapper.
        /// </summary>
        /// <param name="init">Structure is used to transfer data to the custom constructor.
        /// It must be the first parameter in a custom constructor.</param>
        public SoftwareContext(ORInitialize init) : base(init)
        {

        }


        /// <summary>
        /// Creates a new entity.
        /// </summary>
        public SoftwareContext()
        {
            // The parameterless constructor is for entities newly created in the model. The
            // ORInitialize constructor skips this setup because InitializeByORMapper does it after
            // loading.
            InitializeByConstructor();
        }
        #endregion







        #region Constructors for Copy

        /// <summary>
        /// The constructor which is only used for copying by the object copier.
        /// </summary>
        /// <param name="source">The source model element which is copied.</param>
        /// <param name="copyKind">The kind of copy which is created.</param>
        /// <param name="copyProtocol">The protocol of the entities copied in this paste session.</param>
        protected SoftwareContext(SoftwareContext source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // Both known copy kinds copy the same primitives; they differ only in what the base
            // constructor and the caller do afterwards.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:

                    // Initialize all primitive properties.
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:

                    // Initialize all primitive properties.
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    // An undefined CopyKind value, for example one cast from an integer, is
                    // rejected, and nothing is left half copied in this class.
                    string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(exceptionMessage);
            }
        }

        #endregion
        #endregion
    }
    #endregion
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System;
    using System.ComponentModel;
    using System.Linq;

    #region Class Definition
    /// <summary>
    /// Execution-time entity holding the minimum and maximum worst-case execution times as floats.
    /// It follows the same Check, Try and Get/Set pattern as SoftwareContext. The code does not
    /// enforce that the minimum is no greater than the maximum, and each value is set on its own.
    /// </summary>
    [Serializable]
    public class WorstCaseExecutionTime : ExecutionTime
    {
        #region Properties

        #region Class Definition
        /// <summary>
        /// This field defaults to 0 until it is set or copied.
        /// </summary>
        private float _maximumExecutionTime;
        private const string MaximumExecutionTimePropertyName = "MaximumExecutionTimeGui";

        /// <summary>
        /// Gets or sets the value of the property MaximumExecutionTime.
        /// </summary>
        [Category("Debug")]
        public float MaximumExecutionTime
        {
            get
            {
                float result;
                TryGetMaximumExecutionTime(out result, ErrorHandlingEnum.Guard);
                return result;
            }
            set
            {
                TrySetMaximumExecutionTime(value, ErrorHandlingEnum.Guard);
            }
        }


        /// <summary>
        /// Gets or sets the value of the property MaximumExecutionTime for the user interface.
        /// </summary>
        [Category("Content")]
        public float MaximumExecutionTimeGui
        {
            get
            {
                float result;
                TryGetMaximumExecutionTime(out result, ErrorHandlingEnum.Gui);
                return result;
            }
            set
            {
                TrySetMaximumExecutionTime(value, ErrorHandlingEnum.Gui);
            }
        }
        #endregion


        #region Class Definition
        private float _minimumExecutionTime;
        private const string MinimumExecutionTimePropertyName = "MinimumExecutionTimeGui";

        /// <summary>
        /// Gets or sets the value of the property MinimumExecutionTime.
        /// </summary>
        [Category("Debug")]
        public float MinimumExecutionTime
        {
            get
            {
                float result;
                TryGetMinimumExecutionTime(out result, ErrorHandlingEnum.Guard);
                return result;
            }
            set
            {
                TrySetMinimumExecutionTime(value, ErrorHandlingEnum.Guard);
            }
        }


        /// <summary>
        /// Gets or sets the value of the property MinimumExecutionTime for the user interface.
        /// </summary>
        [Category("Content")]
        public float MinimumExecutionTimeGui
        {
            get
            {
                float result;
                TryGetMinimumExecutionTime(out result, ErrorHandlingEnum.Gui);
                return result;
            }
            set
            {
                TrySetMinimumExecutionTime(value, ErrorHandlingEnum.Gui);
            }
        }
        #endregion

        #endregion

        #region Methods

        #region Class Definition
        /// <summary>
        /// Checks the readability of the property MaximumExecutionTime.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        internal bool CheckGetMaximumExecutionTime(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }

            // Get functions are always allowed.

            return true;
        }


        /// <summary>
        /// Checks the readability of the property MaximumExecutionTime.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        public bool CheckGetMaximumExecutionTime(params EntityMessageContainer[] messages)
        {
            return CheckGetMaximumExecutionTime(ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the readability of the property MinimumExecutionTime.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        internal bool CheckGetMinimumExecutionTime(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }

            // Get functions are always allowed.

            return true;
        }


        /// <summary>
        /// Checks the readability of the property MinimumExecutionTime.
        /// </summary>
        /// <returns>True if the read permission is given, otherwise false.</returns>
        public bool CheckGetMinimumExecutionTime(params EntityMessageContainer[] messages)
        {
            return CheckGetMinimumExecutionTime(ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the writeability of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        internal bool CheckSetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling,
                                                   params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }

            // Check if the object is writeable.
            if (!(CheckIsWriteable(errorHandling,
                                  messages)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks the writeability of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        public bool CheckSetMaximumExecutionTime(float value, params EntityMessageContainer[] messages)
        {
            return CheckSetMaximumExecutionTime(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion


        #region Class Definition
        /// <summary>
        /// Checks the writeability of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        internal bool CheckSetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling,
                                                   params EntityMessageContainer[] messages)
        {
            // Check if a set error has to be deleted anyway.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }

            // Check if the object is writeable.
            if (!(CheckIsWriteable(errorHandling,
                                  messages)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks the writeability of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set.</param>
        /// <returns>True if the write permission is given, otherwise false.</returns>
        public bool CheckSetMinimumExecutionTime(float value, params EntityMessageContainer[] messages)
        {
            return CheckSetMinimumExecutionTime(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Copies the entity by creating a new entity.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the entities copied in this paste session.</param>
        /// <returns>The new entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the current entity has been copied in this paste session, get it from the copyProtocol
            if (copyProtocol.Contains(this))
            {
                // A copy already made in this paste session is reused, so shared references stay
                // shared.
                return copyProtocol[this];
            }
            // Otherwise, create a copy
            else
            {
                WorstCaseExecutionTime copiedEntity = new WorstCaseExecutionTime(this, CopyKind.DeepCopy, copyProtocol);
                // The copy is finished as a loaded entity, so it is not made persistent here.
                copiedEntity.InitializeByORMapper();
                return copiedEntity;
            }
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Returns the value of the property MaximumExecutionTime.
        /// </summary>
        /// <returns>The value of the property MaximumExecutionTime.</returns>
        private float GetMaximumExecutionTime()
        {
            return _maximumExecutionTime;
        }


        /// <summary>
        /// Returns the value of the property MinimumExecutionTime.
        /// </summary>
        /// <returns>The value of the property MinimumExecutionTime.</returns>
        private float GetMinimumExecutionTime()
        {
            return _minimumExecutionTime;
        }
        #endregion



        #region Class Definition
        /// <summary>
        /// Initializes data model entity after creating by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // As in SoftwareContext, the exact-type tests keep derived classes from running setup
            // and persistence early.
            if (this.GetType() == typeof(WorstCaseExecutionTime))
            {
                InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(WorstCaseExecutionTime))
            {
                MakePersistent();
            }
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Initialises an entity after creating it by the data base mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The ExecutionTime base initialization runs before the roles of this type are set up.
            base.InitializeByORMapper();
            if (this.GetType() == typeof(WorstCaseExecutionTime))
            {
                InitializeSubsettedRolls();
            }
        }


        /// <summary>
        /// Initializes all properties for copy.
        /// </summary>
        /// <param name="source">The source entity for copying.</param>
        private void InitializePrimitivesForCopy(WorstCaseExecutionTime source)
        {
            // Both bounds are copied together, so a copy keeps the same pair, even one where the
            // minimum exceeds the maximum.
            _maximumExecutionTime = source._maximumExecutionTime;
            _minimumExecutionTime = source._minimumExecutionTime;
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Sets the value of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MaximumExecutionTime.</param>
        internal void SetMaximumExecutionTime(float value)
        {
            // Float inequality is exact, so any bit-level difference counts as a change. NaN never
            // equals itself, so assigning NaN while the field already holds NaN still records an
            // undo step and raises a notification.
            if (_maximumExecutionTime != value)
            {
                // The old value is captured before the assignment so that undo can restore it; the
                // floats are boxed into the command.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaximumExecutionTime", _maximumExecutionTime, value);
                _maximumExecutionTime = value;
                NotifyPropertyChanged("MaximumExecutionTime");
            }


        }


        /// <summary>
        /// Sets the value of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MinimumExecutionTime.</param>
        internal void SetMinimumExecutionTime(float value)
        {
            // The same exact comparison applies here, including the NaN case.
            if (_minimumExecutionTime != value)
            {
                // The old value must be read before the next line overwrites it.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinimumExecutionTime", _minimumExecutionTime, value);
                _minimumExecutionTime = value;
                NotifyPropertyChanged("MinimumExecutionTime");
            }


        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Copies the entity shallowly.
        /// </summary>
        /// <returns>The new entity.</returns>
        public override object ShallowCopy()
        {
            WorstCaseExecutionTime newWorstCaseExecutionTime = new WorstCaseExecutionTime(this, CopyKind.ShallowCopy, null);
            newWorstCaseExecutionTime.InitializeShallowCopy(this);

            return newWorstCaseExecutionTime;
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Returns the value of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value"> The value of the property MaximumExecutionTime.</param>
        /// <returns>True if the value of the property MaximumExecutionTime could be returned,
        /// otherwise false.</returns>
        private bool TryGetMaximumExecutionTime(out float value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetMaximumExecutionTime(errorHandling,
                                             messages))
            {
                value = GetMaximumExecutionTime();
            }
            else
            {
                success = false;
                // A refused read reports 0, which looks the same as a stored zero; callers must
                // check the return value to tell them apart.
                value = 0f;
            }

            return success;
        }


        /// <summary>
        /// Returns the value of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value"> The value of the property MaximumExecutionTime.</param>
        /// <returns>True if the value of the property MaximumExecutionTime could be returned,
        /// otherwise false.</returns>
        public bool TryGetMaximumExecutionTime(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetMaximumExecutionTime(out value,
                                              ErrorHandlingEnum.Silent,
                                              messages);
        }


        /// <summary>
        /// Returns the value of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value"> The value of the property MinimumExecutionTime.</param>
        /// <returns>True if the value of the property MinimumExecutionTime could be returned,
        /// otherwise false.</returns>
        private bool TryGetMinimumExecutionTime(out float value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckGetMinimumExecutionTime(errorHandling,
                                             messages))
            {
                value = GetMinimumExecutionTime();
            }
            else
            {
                success = false;
                // As for the maximum, a refused read reports 0, which cannot be told apart from a
                // real zero.
                value = 0f;
            }

            return success;
        }


        /// <summary>
        /// Returns the value of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value"> The value of the property MinimumExecutionTime.</param>
        /// <returns>True if the value of the property MinimumExecutionTime could be returned,
        /// otherwise false.</returns>
        public bool TryGetMinimumExecutionTime(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetMinimumExecutionTime(out value,
                                              ErrorHandlingEnum.Silent,
                                              messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Sets the value of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MaximumExecutionTime.</param>
        /// <returns>True if the value of the property MaximumExecutionTime could be set.</returns>
        private bool TrySetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling,
                                                params EntityMessageContainer[] messages)
        {
            bool success = true;

            // A write that passes the check with an unchanged value still returns true, although
            // nothing is recorded.
            if (CheckSetMaximumExecutionTime(value,
                                             errorHandling,
                                             messages))
            {
                SetMaximumExecutionTime(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the value of the property MaximumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MaximumExecutionTime.</param>
        /// <returns>True if the value of the property MaximumExecutionTime could be set.</returns>
        public bool TrySetMaximumExecutionTime(float value, params EntityMessageContainer[] messages)
        {
            return TrySetMaximumExecutionTime(value,
                                              ErrorHandlingEnum.Silent,
                                              messages);
        }


        /// <summary>
        /// Sets the value of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MinimumExecutionTime.</param>
        /// <returns>True if the value of the property MinimumExecutionTime could be set.</returns>
        private bool TrySetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling,
                                                params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (CheckSetMinimumExecutionTime(value,
                                             errorHandling,
                                             messages))
            {
                SetMinimumExecutionTime(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the value of the property MinimumExecutionTime.
        /// </summary>
        /// <param name="value">The value which should be set for the property MinimumExecutionTime.</param>
        /// <returns>True if the value of the property MinimumExecutionTime could be set.</returns>
        public bool TrySetMinimumExecutionTime(float value, params EntityMessageContainer[] messages)
        {
            return TrySetMinimumExecutionTime(value,
                                              ErrorHandlingEnum.Silent,
                                              messages);
        }
        #endregion

        #region Class Definition
        /// <summary>
        /// Update primitive properties from the source, which is of the same type.
        /// Other types of properties: Relations of any kind, local element properties,
        /// properties of the orderings are not updated!
        /// </summary>
        /// <param name="sourceEntity">The source which gets by reference the local element properties.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The cast requires the source to be a WorstCaseExecutionTime; any other type throws
            // before the base update runs.
            InitializePrimitivesForCopy((WorstCaseExecutionTime)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion




        #region Constructors for .Net
        /// <summary>
        /// The constructor used by the OR mapper.
        /// </summary>
        /// <param name="init">Structure is used to transfer data to the custom constructor.
        /// It must be the first parameter in a custom constructor.</param>
        public WorstCaseExecutionTime(ORInitialize init) : base(init)
        {

        }


        /// <summary>
        /// Creates a new entity.
        /// </summary>
        public WorstCaseExecutionTime()
        {
            // New entities are set up and made persistent here; loaded ones are handled in
            // InitializeByORMapper.
            InitializeByConstructor();
        }
        #endregion







        #region Constructors for Copy

        /// <summary>
        /// The constructor which is only used for copying by the object copier.
        /// </summary>
        /// <param name="source">The source model element which is copied.</param>
        /// <param name="copyKind">The kind of copy which is created.</param>
        /// <param name="copyProtocol">The protocol of the entities copied in this paste session.</param>
        protected WorstCaseExecutionTime(WorstCaseExecutionTime source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:

                    // Initialize all primitive properties.
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:

                    // Initialize all primitive properties.
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    // Any CopyKind other than DeepCopy or ShallowCopy is rejected.
                    string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(exceptionMessage);
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
