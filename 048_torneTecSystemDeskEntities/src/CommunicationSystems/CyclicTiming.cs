/*
 * Holds two float timing values, a cyclic time and a starting time, on a Timing entity, and sends
 * every read and write through a layered check chain before the field is touched. Each value has a
 * Debug property that passes ErrorHandlingEnum.Throw, a Content (Gui) property that passes
 * ThrowOnError with an empty message array, and public TryGet/TrySet methods that pass
 * AllowSilent; all of them go through the private Try methods. A write that passes the checks ends
 * in SetCyclicTime or SetStartingTime, which record an undo command and raise a change
 * notification. Copies are built by a copy constructor keyed on CopyKind.
 */
namespace torneTec.SystemDesk.Entities.CommunicationSystems {
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;


    /// <summary>
    /// Neither float field is marked NonSerialized, so both are included when the entity is
    /// serialized.
    /// </summary>
    [Serializable]
    public class
        CyclicTiming : Timing
    {
        /// <summary>
        /// Read only through GetCyclicTime; written through SetCyclicTime, or directly by
        /// InitializePrimitivesForCopy, which skips the undo and notification step.
        /// </summary>
        private float cyclicTime;
        /// <summary>
        /// Key cleared from PropertyErrorMessages when a ThrowOnError get or set check begins, so
        /// an earlier entry for the Gui property is gone before the checks run again.
        /// </summary>
        private const string CyclicTimePropertyName = "CyclicTimeGui";
        /// <summary>
        /// Backing value for StartingTime and StartingTimeGui, with the same read and write paths
        /// as cyclicTime.
        /// </summary>
        private float startingTime;
        private const string StartingTimePropertyName = "StartingTimeGui";

        /// <summary>
        /// Copies both floats straight into the fields, with no undo command or notification,
        /// before the base class updates its own state. The cast throws InvalidCastException if
        /// sourceEntity is not a CyclicTiming, and a null source fails when its fields are read.
        /// </summary>
        protected override
            void
            ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((CyclicTiming)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// Empty; called both from the ORInitialize constructor and from InitializeByConstructor.
        /// </summary>
        private
            void
            Initialize()
        {
        }
        /// <summary>
        /// Unlike the parameterless constructor, this runs only Initialize: InternalInitialize,
        /// InitializeSubsettedRolls and MakePersistent are not called here. InitializeByORMapper
        /// covers the first two.
        /// </summary>
        public
            CyclicTiming(ORInitialize init) :
            base(init)
        {
            Initialize();
        }
        protected
            CyclicTiming(CyclicTiming source, CopyKind copyKind, ICopyProtocol copyProtocol) :
            base(source, copyKind, copyProtocol)
        {
            // Both valid kinds copy the primitive fields first and then run a kind-specific hook;
            // both hooks are empty in this class.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    {
                        InitializePrimitivesForCopy(source);
                        InitializeForDeepCopy(source, copyProtocol);
                        break;
                    }
                case CopyKind.ShallowCopy:
                    {
                        InitializePrimitivesForCopy(source);
                        InitializeForShallowCopy(source);
                        break;
                    }
                // Any other value, such as an integer cast to CopyKind, lands here. For 5 the
                // message reads "5 is not a valid enum for CopyKind".
                default:
                    {
                        string message =
                            string.Format("{0} is not a valid enum for CopyKind",
                                          copyKind.ToString());
                        throw new System.ArgumentException(message);
                    }

            }
        }

        /// <summary>
        /// Leads to InitializeByConstructor, which also calls MakePersistent when the object is
        /// exactly a CyclicTiming.
        /// </summary>
        public
            CyclicTiming()
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Check shared by the get and set chains for cyclic time. Each "bOk &amp;&amp;" step
        /// short-circuits, so a later check runs only while every earlier one has passed.
        /// </summary>
        private
            bool
            CheckCyclicTime(ErrorHandlingEnum errorHandling,
                            params EntityMessageContainer[] messages)
        {
            bool bOk = true;

            bOk = bOk && InternalCheckCyclicTime(errorHandling, messages);

            return bOk;
        }

        /// <summary>
        /// Runs the shared check and then the get-specific check. The result decides whether
        /// TryGetCyclicTime reads the field.
        /// </summary>
        internal
            bool
            CheckGetCyclicTime(ErrorHandlingEnum errorHandling,
                               params EntityMessageContainer[] messages)
        {
            // Only ThrowOnError clears the stored message. Throw and AllowSilent leave
            // PropertyErrorMessages untouched.
            if (errorHandling == ErrorHandlingEnum.ThrowOnError)
            {
                PropertyErrorMessages.
                    Remove(CyclicTimePropertyName);
            }

            bool bOk = CheckCyclicTime(errorHandling, messages);
            bOk = bOk && InternalCheckGetCyclicTime(errorHandling, messages);

            return bOk;
        }
        /// <summary>
        /// Public form; it always uses AllowSilent.
        /// </summary>
        public
            bool
            CheckGetCyclicTime(params EntityMessageContainer[] messages)
        {
            return CheckGetCyclicTime(ErrorHandlingEnum.AllowSilent, messages);
        }

        /// <summary>
        /// Same sequence as CheckGetCyclicTime, applied to the starting time and its
        /// StartingTimeGui message key.
        /// </summary>
        internal
            bool
            CheckGetStartingTime(ErrorHandlingEnum errorHandling,
                                 params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowOnError)
            {
                PropertyErrorMessages.
                    Remove(StartingTimePropertyName);
            }

            bool bOk = CheckStartingTime(errorHandling, messages);
            bOk = bOk && InternalCheckGetStartingTime(errorHandling, messages);

            return bOk;
        }
        public
            bool
            CheckGetStartingTime(params EntityMessageContainer[] messages)
        {
            return CheckGetStartingTime(ErrorHandlingEnum.AllowSilent, messages);
        }

        /// <summary>
        /// Order is writeable, then shared, then set-specific. If CheckIsWriteable fails, the other
        /// two are not called. The candidate value reaches only InternalCheckSetCyclicTime.
        /// </summary>
        internal
            bool
            CheckSetCyclicTime(float value, ErrorHandlingEnum errorHandling,
                               params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowOnError)
            {
                PropertyErrorMessages.
                    Remove(CyclicTimePropertyName);
            }

            bool bOk = CheckIsWriteable(errorHandling, messages);
            bOk = bOk && CheckCyclicTime(errorHandling, messages);
            bOk = bOk && InternalCheckSetCyclicTime(value, errorHandling,
                                                    messages);

            return bOk;
        }
        public
            bool
            CheckSetCyclicTime(float value,
                               params EntityMessageContainer[] messages)
        {
            return
                CheckSetCyclicTime(value, ErrorHandlingEnum.AllowSilent,
                                   messages);
        }

        /// <summary>
        /// Mirrors CheckSetCyclicTime for the starting time.
        /// </summary>
        internal
            bool
            CheckSetStartingTime(float value, ErrorHandlingEnum errorHandling,
                                 params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowOnError)
            {
                PropertyErrorMessages.
                    Remove(StartingTimePropertyName);
            }

            bool bOk = CheckIsWriteable(errorHandling, messages);
            bOk = bOk && CheckStartingTime(errorHandling, messages);
            bOk = bOk && InternalCheckSetStartingTime(value, errorHandling,
                                                      messages);

            return bOk;
        }
        public
            bool
            CheckSetStartingTime(float value,
                                 params EntityMessageContainer[] messages)
        {
            return
                CheckSetStartingTime(value, ErrorHandlingEnum.AllowSilent,
                                     messages);
        }

        /// <summary>
        /// Shared check for both starting-time chains; it currently reduces to
        /// InternalCheckStartingTime.
        /// </summary>
        private
            bool
            CheckStartingTime(ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages)
        {
            bool bOk = true;

            bOk = bOk && InternalCheckStartingTime(errorHandling, messages);

            return bOk;
        }

        /// <summary>
        /// Cyclic Time
        /// </summary>
        [System.ComponentModel.Category ("Debug")]
        public
            float
            CyclicTime
        {
            // The bool from TryGetCyclicTime is discarded. If the checks fail without throwing,
            // this getter returns the 0 that TryGetCyclicTime assigns on failure.
            get
            {
                float tmpReturnResult;
                this.TryGetCyclicTime(out tmpReturnResult,
                              ErrorHandlingEnum.Throw);

                return tmpReturnResult;
            }
            // The success flag is discarded here too. A rejected value leaves the field as it was.
            set
            {
                this.TrySetCyclicTime(value, ErrorHandlingEnum.Throw);
            }
        }
        /// <summary>
        /// Cyclic Time
        /// </summary>
        [System.ComponentModel.Category ("Content")]
        public
            float
            CyclicTimeGui
        {
            // Passes an explicit empty message array together with ThrowOnError. This mode also
            // clears the CyclicTimeGui entry in PropertyErrorMessages.
            get
            {
                float tmpReturnResult;
                this.TryGetCyclicTime(out tmpReturnResult,
                              ErrorHandlingEnum.ThrowOnError,
                              EntityMessageContainer.EmptyArray);

                return tmpReturnResult;
            }
            set
            {
                this.TrySetCyclicTime(value, ErrorHandlingEnum.ThrowOnError,
                              EntityMessageContainer.EmptyArray);
            }
        }
        /// <summary>
        /// DeepCopy-Helper
        /// </summary>
        internal
            override
            object
            DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the protocol already holds a copy of this entity, that copy is returned. An
            // entity reached twice while copying a graph therefore maps to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            CyclicTiming newEntity =
                new CyclicTiming(this, CopyKind.DeepCopy, copyProtocol);
            // The new copy is set up with InitializeByORMapper rather than
            // InitializeByConstructor, so MakePersistent is not called for it here.
            newEntity.InitializeByORMapper();

            return newEntity;
        }

        /// <summary>
        /// Raw field read with no checks; it is reached only through TryGetCyclicTime after
        /// CheckGetCyclicTime passes.
        /// </summary>
        private
            float
            GetCyclicTime()
        {
            return cyclicTime;
        }

        private
            float
            GetStartingTime()
        {
            return startingTime;
        }

        /// <summary>
        /// Initializes arbitrary fields (called before Entity is persistent).
        /// </summary>
        private
            void
            InitializeByConstructor()
        {
            this.Initialize();
            InternalInitialize();
            // GetType returns the runtime type, so for a subclass this test is false and both
            // guarded steps are skipped in this method.
            if (this.GetType() == typeof(CyclicTiming))
            {
                InitializeSubsettedRolls();
            }
            // MakePersistent runs last, after the subsetted rolls are initialized.
            if (this.GetType() == typeof(CyclicTiming))
            {
                MakePersistent();
            }
        }
        /// <summary>
        /// Base initialization runs first, then this class's steps. Unlike InitializeByConstructor,
        /// it never calls MakePersistent.
        /// </summary>
        public override
            void
            InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            if (this.GetType() == typeof(CyclicTiming))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Empty hook; the deep-copy branch copies no references beyond the two floats.
        /// </summary>
        private
            void
            InitializeForDeepCopy(CyclicTiming source,
                                  ICopyProtocol copyProtocol)
        {
        }
        /// <summary>
        /// Empty hook for the shallow-copy branch.
        /// </summary>
        private
            void
            InitializeForShallowCopy(CyclicTiming source)
        {
        }

        /// <summary>
        /// Plain field assignment with no undo commands or notifications; the source must not be
        /// null.
        /// </summary>
        private
            void
            InitializePrimitivesForCopy(CyclicTiming source)
        {
            cyclicTime = source.cyclicTime;
            startingTime = source.startingTime;
        }

        /// <summary>
        /// Hook for derived classes to initialize subsetted rolls.
        /// </summary>
        protected override
            void
            InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Returns true unconditionally, so the shared cyclic-time check never fails on its own.
        /// </summary>
        private
            bool
            InternalCheckCyclicTime(ErrorHandlingEnum
                                    errorHandling,
                                    params
                                    EntityMessageContainer
                                    [] messages)
        {
            return true;
        }

        /// <summary>
        /// Returns true, so the get chain for cyclic time passes as long as the shared check does.
        /// </summary>
        internal
            bool
            InternalCheckGetCyclicTime(ErrorHandlingEnum
                                       errorHandling,
                                       params
                                       EntityMessageContainer
                                       [] messages)
        {
            return true;
        }

        /// <summary>
        /// Returns true; starting-time reads fail only if the shared check does.
        /// </summary>
        internal
            bool
            InternalCheckGetStartingTime(ErrorHandlingEnum
                                         errorHandling,
                                         params
                                         EntityMessageContainer
                                         [] messages)
        {
            return true;
        }

        /// <summary>
        /// Ignores the value and returns true, so every float, including negative values and NaN,
        /// passes this step.
        /// </summary>
        internal
            bool
            InternalCheckSetCyclicTime(float value,
                                       ErrorHandlingEnum errorHandling,
                                       params EntityMessageContainer[]
                                              messages)
        {
            return true;
        }

        /// <summary>
        /// Like InternalCheckSetCyclicTime, it accepts any value.
        /// </summary>
        internal
            bool
            InternalCheckSetStartingTime(float value,
                                         ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[]
                                                messages)
        {
            return true;
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        private
            bool
            InternalCheckStartingTime(ErrorHandlingEnum
                                      errorHandling,
                                      params
                                      EntityMessageContainer
                                      [] messages)
        {
            return true;
        }

        /// <summary>
        /// Empty; called from both InitializeByConstructor and InitializeByORMapper.
        /// </summary>
        private
            void
            InternalInitialize()
        {
        }

        /// <summary>
        /// Writes only when the value differs. With a stored 2.5, setting 2.5 does nothing, while
        /// setting 4 records an undo command (2.5 to 4), stores 4 and raises "CyclicTime". NaN
        /// never compares equal, so assigning NaN always counts as a change.
        /// </summary>
        internal
            void
            SetCyclicTime(float value)
        {
            if (cyclicTime != value)
            {
                // The command reads cyclicTime as the old value, so it must be created before the
                // assignment below.
                UndoRedoWrapper.CreatePropertyChangeCommand(this,
                                                            "CyclicTime",
                                                            cyclicTime,
                                                            value);
                cyclicTime = value;
                NotifyPropertyChanged("CyclicTime");
            }
        }

        /// <summary>
        /// Same guard, undo step and notification as SetCyclicTime, under the name "StartingTime".
        /// </summary>
        internal
            void
            SetStartingTime(float value)
        {
            if (startingTime != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this,
                                                            "StartingTime",
                                                            startingTime,
                                                            value);
                startingTime = value;
                NotifyPropertyChanged("StartingTime");
            }
        }
        /// <summary>
        /// Passing null as the protocol is harmless to this class, because its ShallowCopy branch
        /// never reads copyProtocol.
        /// </summary>
        public
            override
            object
            ShallowCopy()
        {
            CyclicTiming newEntity =
                new
                    CyclicTiming(this, CopyKind.ShallowCopy,
                                 null);
            // Finishes the copy with InitializeShallowCopy, where DeepCopy uses
            // InitializeByORMapper instead.
            newEntity.InitializeShallowCopy(this);

            return newEntity;
        }

        /// <summary>
        /// Starting Time
        /// </summary>
        [System.ComponentModel.Category ("Debug")]
        public
            float
            StartingTime
        {
            // As with CyclicTime, a failed check that does not throw yields 0.
            get
            {
                float tmpReturnResult;
                this.TryGetStartingTime(out tmpReturnResult,
                            ErrorHandlingEnum.Throw);

                return tmpReturnResult;
            }
            set
            {
                this.TrySetStartingTime(value, ErrorHandlingEnum.Throw);
            }
        }
        /// <summary>
        /// Starting Time
        /// </summary>
        [System.ComponentModel.Category ("Content")]
        public
            float
            StartingTimeGui
        {
            // ThrowOnError read that also clears the StartingTimeGui message entry before
            // checking.
            get
            {
                float tmpReturnResult;
                this.TryGetStartingTime(out tmpReturnResult,
                            ErrorHandlingEnum.ThrowOnError,
                            EntityMessageContainer.EmptyArray);

                return tmpReturnResult;
            }
            set
            {
                this.TrySetStartingTime(value, ErrorHandlingEnum.ThrowOnError,
                            EntityMessageContainer.EmptyArray);
            }
        }

         /// <summary>
         /// The out parameter is assigned on every path. When the checks fail, value is 0 and the
         /// method returns false.
         /// </summary>
         private
             bool
             TryGetCyclicTime(out float value,
                              ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages)
        {
            bool bOk = true;
            if (CheckGetCyclicTime(errorHandling, messages))
            {
                value = GetCyclicTime();
            }
            else
            {
                bOk = false;
                value = 0;
            }

            return bOk;
        }

        /// <summary>
        /// Public silent read. Callers must use the returned bool to tell a stored 0 from a failed
        /// read.
        /// </summary>
        public
            bool
            TryGetCyclicTime(out float value,
                             params EntityMessageContainer[] messages)
        {
            return TryGetCyclicTime(out value, ErrorHandlingEnum.AllowSilent, messages);
        }

         /// <summary>
         /// Same shape as TryGetCyclicTime: it reads startingTime on success, or returns 0 and
         /// false.
         /// </summary>
         private
            bool
            TryGetStartingTime(out float value,
                               ErrorHandlingEnum errorHandling,
                               params
                               EntityMessageContainer[] messages)
        {
            bool bOk = true;
            if (CheckGetStartingTime(errorHandling, messages))
            {
                value = GetStartingTime();
            }
            else
            {
                bOk = false;
                value = 0;
            }

            return bOk;
        }

        public
            bool
            TryGetStartingTime(out float value,
                               params EntityMessageContainer[] messages)
        {
            return TryGetStartingTime(out value, ErrorHandlingEnum.AllowSilent, messages);
        }

        /// <summary>
        /// When the checks fail, the field, the undo history and the notifications are all left
        /// unchanged and false is returned.
        /// </summary>
        private
            bool
            TrySetCyclicTime(float value, ErrorHandlingEnum errorHandling,
                             params EntityMessageContainer[] messages)
        {
            bool bOk = true;
            if (CheckSetCyclicTime(value, errorHandling, messages))
            {
                SetCyclicTime(value);
            }
            else
            {
                bOk = false;
            }

            return bOk;
        }

        /// <summary>
        /// Public silent write. True is returned even when the value equals the current one and
        /// nothing is recorded.
        /// </summary>
        public
            bool
            TrySetCyclicTime(float value,
                             params EntityMessageContainer[] messages)
        {
            return TrySetCyclicTime(value, ErrorHandlingEnum.AllowSilent, messages);
        }

        /// <summary>
        /// Mirrors TrySetCyclicTime for startingTime.
        /// </summary>
        private
            bool
            TrySetStartingTime(float value, ErrorHandlingEnum errorHandling,
                               params EntityMessageContainer[] messages)
        {
            bool bOk = true;
            if (CheckSetStartingTime(value, errorHandling, messages))
            {
                SetStartingTime(value);
            }
            else
            {
                bOk = false;
            }

            return bOk;
        }

        /// <summary>
        /// Public AllowSilent form of the starting-time write.
        /// </summary>
        public
            bool TrySetStartingTime(float value,
                                    params EntityMessageContainer[] messages)
        {
            return TrySetStartingTime(value, ErrorHandlingEnum.AllowSilent, messages);
        }
    }
}
