#region

using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

#endregion

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Graphical class for a <see cref="SelectorSoftwareComponentPart"/>.
    /// </summary>
    [NotificationDelegation(
        "SelectorSoftwareComponentPart", "SoftwareComponentPart"
        )]
    [System.Serializable]
    public class GraphicalSelector
        : torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent
    {
        /// <summary>
        /// Key under which error messages for the selector part property are kept in
        /// PropertyErrorMessages. ReturnAndAdd checks remove it first, so a message from an earlier
        /// check does not stay behind.
        /// </summary>
        private const string SelectorSoftwareComponentPartPropertyName = "SelectorSoftwareComponentPartGui";

        /// <summary>
        /// Creates a new selector on a composition type diagram. It is always made persistent and
        /// gets a default size of 100 by 75, which the copy constructors leave alone.
        /// </summary>
        internal GraphicalSelector(SelectorSoftwareComponentPart selectorPart, PointF position, GraphicalCompositionTypeDiagram owner)
            : base(selectorPart, position, owner)
        {
            InitializeByConstructor(true);
            Size = new SizeF(100f, 75f);
        }

        /// <summary>
        /// Copy constructor. The caller decides whether the copy is made persistent, so a copy can
        /// be finished before it is stored.
        /// </summary>
        internal GraphicalSelector(GraphicalSelector originalObject, bool makePersistent)
            : base(originalObject)
        {
            InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Copy constructor that moves the copy by the given offset, for example when it is pasted
        /// next to the original.
        /// </summary>
        internal GraphicalSelector(GraphicalSelector originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Returns the corresponding SelectorSoftwareComponentValue.
        /// </summary>
        /// <remarks>
        /// This property will call <see cref="CheckGetSoftwareComponentValue"/>
        /// internally with <see cref="ErrorHandlingEnum.Return"/>. The
        /// method will check for known errors. It will notify the user
        /// if the getter will return <c>null</c>.
        /// Calling this property is only valid in <see cref="Diagram"/>s
        /// which represent a <see cref="SoftwareSystems.SoftwareComponent.CompositionValue">CompositionValue</see>
        /// </remarks>
        /// <returns>a valid software component value or <c>null</c></returns>
        /// <see cref="SoftwareComponentValue"/>
        /// <see cref="SelectorSoftwareComponentValue"/>
        /// <see cref="CheckGetSoftwareComponentValue"/>
        public override SoftwareComponentValue SoftwareComponentValue
        {
            get
            {
                SoftwareComponentValue value = null;
                // Only read the selector value after every check has passed. The cast and the
                // lookup below rely on the diagram being a composition value diagram with a
                // context and on the selector part target being alive.
                if (CheckGetSoftwareComponentValue(ErrorHandlingEnum.Return, null))
                {
                    // The cast cannot fail here, because CheckGetSoftwareComponentValue has just
                    // confirmed the diagram type.
                    GraphicalCompositionValueDiagram gValueDiagram = (GraphicalCompositionValueDiagram)Diagram;
                    // Selector values are looked up by their selector part, so every selector
                    // instance on the same value diagram resolves to the value of its own part.
                    value = ((IEntityValueCollection<SelectorSoftwareComponentValue, SelectorSoftwareComponentPart>)gValueDiagram.CompositionValueContext.SelectorValues)[SelectorSoftwareComponentPartTarget];
                }
                return value;
            }
        }

        /// <see cref="SoftwareComponentValue"/>
        /// <see cref="SelectorSoftwareComponentValue"/>
        /// <see cref="SoftwareComponentValueCollection"/>
        public override bool CheckGetSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // local variables
            bool isValid = true;

            // check for errors
            if (!SelectorSoftwareComponentPart.CheckGetTarget(errorHandling, messages))
            {
                // A target that is no longer alive is reported first. Later target checks are
                // skipped once this one fails.
                isValid &= DoErrorHandlingGetter("ContainedEntity",
                                                 string.Format(
                                                     DiagramsResources.ComponentObjectReferenceNotAliveErrorProviderString,
                                                     this), null, errorHandling, messages);
            }
            // Only runs when the reference is alive, so a single missing target never produces two
            // messages.
            if (isValid && SelectorSoftwareComponentPartTarget == null)
            {
                isValid &= DoErrorHandlingGetter("ContainedEntity",
                                                 string.Format(
                                                     DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
                                                     this), null, errorHandling, messages);
            }

            // The diagram check does not depend on isValid, so a missing diagram is reported even
            // if the target checks already failed.
            if (Diagram == null)
            {
                isValid &= DoErrorHandlingGetter("ContainedEntity",
                                                 string.Format(
                                                     DiagramsResources.DiagramReferenceNotAliveErrorProviderString,
                                                     this), null, errorHandling, messages);
            }
            // Guarded by isValid, so a null diagram is not also reported as the wrong diagram
            // type.
            if (isValid && !(Diagram is GraphicalCompositionValueDiagram))
            {
                isValid &= DoErrorHandlingGetter("ContainedEntity",
                                                 string.Format(
                                                     DiagramsResources.GraphicalElementRepresentsNoValue,
                                                     this), null, errorHandling, messages);
            }

            // make sure we have a valid diagram
            if (isValid)
            {
                GraphicalCompositionValueDiagram gValueDiagram = (GraphicalCompositionValueDiagram)Diagram;
                // The diagram must also be able to supply its composition value context, because
                // the SoftwareComponentValue getter indexes into that context.
                isValid &= gValueDiagram.CheckGetCompositionValueContext(messages);
            }

            // return result
            return isValid;
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Constructs a new entity from an ORInitialize object <c>init</c>.
        /// (Intended for WilsonsORMapper context.)
        /// </summary>
        public GraphicalSelector(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Constructs a new selector from an other <c>GraphicalSelector</c> according to
        /// a specified copy method.
        /// </summary>
        protected GraphicalSelector(GraphicalSelector source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Copy constructors finish the work started by the base class. Any CopyKind other than
            // deep or shallow throws an ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message =
                        string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }

        /// <summary>
        /// Checks if <see cref="SelectorSoftwareComponentPart"/> may be retrieved.
        /// </summary>
        public bool CheckGetSelectorSoftwareComponentPart(params EntityMessageContainer[] messages)
        {
            // Public checks use Throw error handling. Internal callers choose their own handling
            // through the overload below.
            return CheckGetSelectorSoftwareComponentPart(ErrorHandlingEnum.Throw, messages);
        }
        internal bool CheckGetSelectorSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Reset error for this property.
            if (errorHandling == ErrorHandlingEnum.ReturnAndAdd)
            {
                PropertyErrorMessages.Remove(SelectorSoftwareComponentPartPropertyName);
            }

            // Initialize.
            bool isValid = CheckSelectorSoftwareComponentPart(errorHandling, messages);

            // The base part check runs only after the selector-specific check passes, and stops at
            // the first failure.
            isValid = isValid && CheckGetSoftwareComponentPart(errorHandling, messages);

            // own specific checks
            isValid = isValid && InternalCheckGetSelectorSoftwareComponentPart(errorHandling, messages);

            // return result
            return isValid;
        }

        private bool CheckSelectorSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Initialize.
            bool isValid = true;

            // own specific checks
            isValid = isValid && InternalCheckSelectorSoftwareComponentPart(errorHandling, messages);

            // return result
            return isValid;
        }

        /// <summary>
        /// Checks if <see cref="SelectorSoftwareComponentPart"/> may be set.
        /// </summary>
        /// <param name="value"> the value to check</param>
        /// <param name="messages"> messages are collected in here, if they appear</param>
        public bool CheckSetSelectorSoftwareComponentPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetSelectorSoftwareComponentPart(value, ErrorHandlingEnum.Throw, messages);
        }

        /// <summary>
        /// Checks if <see cref="SelectorSoftwareComponentPart"/> may be set.
        /// </summary>
        /// <param name="value"> the value to check</param>
        /// <param name="errorHandling"> error handling according to <c>ErrorHandlingEnum</c></param>
        /// <param name="messages"> messages are collected in here, if they appear</param>
        internal bool CheckSetSelectorSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Reset error for this property.
            if (errorHandling == ErrorHandlingEnum.ReturnAndAdd)
            {
                PropertyErrorMessages.Remove(SelectorSoftwareComponentPartPropertyName);
            }

            // Initialize.
            bool isValid = CheckIsWriteable(errorHandling, messages);
            // Writeability is checked first, so no value checks run on an entity that cannot be
            // written.
            isValid = isValid && CheckSelectorSoftwareComponentPart(errorHandling, messages);

            // The value is also validated as a plain software component part, because both
            // properties share the same storage field.
            isValid = isValid && CheckSetSoftwareComponentPart(value, errorHandling, messages);

            // own specific checks
            isValid = isValid && InternalCheckSetSelectorSoftwareComponentPart(value, errorHandling, messages);

            // return result
            return isValid;
        }
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            object obj = this;
            // The copy protocol maps each original to its copy. An object reached twice during one
            // deep copy yields the same copy, which also stops reference cycles from recursing.
            if (copyProtocol.Contains(obj))
            {
                return copyProtocol[obj];
            }

            GraphicalSelector neu = new GraphicalSelector(this, CopyKind.DeepCopy, copyProtocol);
            // A deep copy is finished the same way as an entity loaded by the mapper, rather than
            // through InitializeByConstructor, so it is never made persistent here.
            neu.InitializeByORMapper();
            return neu;
        }

        /// <summary>
        /// Returns the raw value of attribute or relation <see cref="SelectorSoftwareComponentPart"/>.
        /// </summary>
        private ObjectReference GetSelectorSoftwareComponentPart()
        {
            // The selector part has no field of its own. It reads the inherited
            // SoftwareComponentPart.
            return SoftwareComponentPart;
        }

        private void InitializeByConstructor(bool makePersistent)
        {
            Initialize();
            InternalInitialize();
            // Subsetted roles are initialized and persistence is done only when this exact type is
            // being built. A subclass finishes these steps in its own constructor, after its own
            // fields are set.
            if (GetType() == typeof(GraphicalSelector))
            {
                InitializeSubsettedRolls();
            }
            if (makePersistent && GetType() == typeof(GraphicalSelector))
            {
                MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            if (GetType() == typeof(GraphicalSelector))
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(GraphicalSelector source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalSelector source)
        {
        }

        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        internal bool InternalCheckGetSelectorSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSelectorSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks the value before the property <see cref="SelectorSoftwareComponentPart"/> demands to be set.
        /// </summary>
        /// <param name="value"> the value to check</param>
        /// <param name="errorHandling"> error handling according to <c>ErrorHandlingEnum</c></param>
        /// <param name="messages"> messages are collected in here, if they appear</param>
        /// <remarks>
        /// This method is called internally for setter checks from outside.
        /// </remarks>
        internal bool InternalCheckSetSelectorSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private void InternalInitialize()
        {
        }

        [System.ComponentModel.Category("Debug")]
        public ObjectReference SelectorSoftwareComponentPart
        {
            get
            {
                ObjectReference value;
                // Uses Return handling, so the getter never throws. When the checks fail it yields
                // null.
                TryGetSelectorSoftwareComponentPart(out value, ErrorHandlingEnum.Return);
                return value;
            }
            private set
            {
                TrySetSelectorSoftwareComponentPart(value, ErrorHandlingEnum.Return);
            }
        }

        [System.ComponentModel.Category("Debug")]
        public SelectorSoftwareComponentPart SelectorSoftwareComponentPartTarget
        {
            get
            {
                ObjectReference value;
                TryGetSelectorSoftwareComponentPart(out value, ErrorHandlingEnum.Return);
                // If the checks fail, value is null and null is returned.
                return value == null ? null : value.Target as SelectorSoftwareComponentPart;
            }
        }

        /// <summary>
        /// Sets the attribute or relation <c>Selector.SelectorSoftwareComponentPart</c> without checks.
        /// </summary>
        /// <param name="value">valid object reference</param>
        /// <remarks>
        /// This method will be called internally after the object reference has been checked.
        /// This method will also notify any property changed observer.
        /// </remarks>
        internal void SetSelectorSoftwareComponentPart(ObjectReference value)
        {
            // Only a real change is assigned and announced, so setting the same reference again
            // raises no change notification.
            if (SoftwareComponentPart != value)
            {
                SoftwareComponentPart = value;
                NotifyPropertyChanged("SelectorSoftwareComponentPart");
            }
        }

        /// <summary>
        /// Constructs a new selector from an other <c>GraphicalSelector</c> without copying subordinated or referencing objects.
        /// </summary>
        /// <remarks>
        /// Use this method with caution. Shallow copied elements are in an invalid state at first and
        /// must be processed with great care. Give values to all properties which are required
        /// "minimum bound" and do not make this copy persistent (<see cref="IPersistence.MakePersistent"/>)
        /// until the copy is in a valid state.
        /// <br/>
        /// Copying versioned entities can cause real confusion. If the original has an identifiable role,
        /// the shallow copy will also carry the same identifier. The copy will not be versionable anymore.
        /// The project root which references the original (owns its version group) will not be able to make the shallow
        /// copy persistent, because the version group is occupied by the original already. Therefore:
        /// <br/>
        /// Do not copy versionable entities carrying identifiable properties - unless
        /// <ol>
        /// <li> you want to create an entity which is not versionable anymore and
        /// <li> you reinitialize all identifiable properties with new values!
        /// </ol>
        /// Any operation which addresses identifiable properties must be synchronized to keep
        /// the value unique.
        /// </remarks>
        public override object ShallowCopy()
        {
            GraphicalSelector neu = new GraphicalSelector(this, CopyKind.ShallowCopy, null);
            // The shallow copy is neither persistent nor valid until its required properties are
            // set (see remarks).
            neu.InitializeShallowCopy(this);
            return neu;
        }

        /// <summary>
        /// On failure the out value is null and false is returned. Whether an exception is thrown
        /// instead depends on errorHandling.
        /// </summary>
        private bool TryGetSelectorSoftwareComponentPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetSelectorSoftwareComponentPart(errorHandling, messages))
            {
                value = GetSelectorSoftwareComponentPart();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// Gets the value of <c>Selector.SelectorSoftwareComponentPart</c>.
        /// </summary>
        /// <param name="value"> the value to get</param>
        /// <param name="messages"> messages are collected in here, if they appear</param>
        /// <returns> <c>true</c> if the value is valid to get, otherwise <c>false</c></returns>
        public bool TryGetSelectorSoftwareComponentPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSelectorSoftwareComponentPart(out value, ErrorHandlingEnum.Throw, messages);
        }

        private bool TrySetSelectorSoftwareComponentPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // The raw setter runs only after all set checks pass. A failed check leaves the
            // current reference unchanged.
            if (CheckSetSelectorSoftwareComponentPart(value, errorHandling, messages))
            {
                SetSelectorSoftwareComponentPart(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Tries to set <c>Selector.SelectorSoftwareComponentPart</c>.
        /// </summary>
        /// <param name="value"> the expected value</param>
        /// <param name="messages"> messages are collected in here, if they appear</param>
        /// <returns> <c>true</c> if the value has been set, <c>false</c> otherwise</returns>
        /// <remarks>
        /// <see cref="CheckSetSelectorSoftwareComponentPart"/> for all checks applied.
        /// </remarks>
        private bool TrySetSelectorSoftwareComponentPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetSelectorSoftwareComponentPart(value, ErrorHandlingEnum.Throw, messages);
        }
    }
}
