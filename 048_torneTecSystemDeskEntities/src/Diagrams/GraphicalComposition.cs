/*
 * Shows a software component composition as an element on a diagram, either a composition part or
 * a composition type. Its CompositionPart and CompositionType properties store nothing of their
 * own: reads and writes go to the base SoftwareComponentPart and SoftwareComponentType slots, and
 * the class attributes forward those slots' change notifications under the composition names. Each
 * access runs Try, then Check, then Get or Set. The Check step clears stale GUI errors, then runs
 * this level's checks, the base checks and the internal hooks, stopping at the first failure.
 * SoftwareComponentValue is found only when the element sits on a
 * GraphicalCompositionValueDiagram, by looking up the composition part in that diagram's value
 * context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;


namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// A composition of a component is an instance of a component which is part of a selected (super)component.
    /// </summary>
    [Serializable]
    [NotificationDelegation("CompositionType", "SoftwareComponentType")]
    [NotificationDelegation("CompositionPart", "SoftwareComponentPart")]
    public class GraphicalComposition : GraphicalComponent
    {
        #region Construction/Initialize overrides
        
        #region Constructors

        /// <summary>
        /// Places a composition part on a composition type diagram at the given position. For the
        /// exact type the element is made persistent inside InitializeByConstructor, and only after
        /// that does it get the default composition background color.
        /// </summary>
        internal GraphicalComposition(CompositionPart compositionPart, PointF position, GraphicalCompositionTypeDiagram owner)
            : base(compositionPart, position, owner)
        {
            InitializeByConstructor(true);

            backgroundColor = GraphicalConstants.DefaultCompositionColor;
        }

        /// <summary>
        /// Places a composition type on a component type diagram. Initialization and persistence
        /// run first, then the default composition color is set, as in the other placing
        /// constructors.
        /// </summary>
        internal GraphicalComposition(CompositionType compositionType, PointF position, GraphicalComponentTypeDiagram owner)
            : base(compositionType, position, owner)
        {
            InitializeByConstructor(true);

            backgroundColor = GraphicalConstants.DefaultCompositionColor;
        }

        /// <summary>
        /// Places a composition part on a component type diagram, with the same initialize,
        /// persist, then color order as the other placing constructors.
        /// </summary>
        internal GraphicalComposition(CompositionPart compositionPart, PointF position, GraphicalComponentTypeDiagram owner)
            : base(compositionPart, position, owner)
        {
            InitializeByConstructor(true);

            backgroundColor = GraphicalConstants.DefaultCompositionColor;
        }

        /// <summary>
        /// Builds from an existing element through the base. The caller decides through
        /// makePersistent whether InitializeByConstructor persists the result, and no background
        /// color is assigned here.
        /// </summary>
        internal GraphicalComposition(GraphicalComposition originalObject, bool makePersistent)
            : base(originalObject)
        {
            InitializeByConstructor(makePersistent);
        }
        /// <summary>
        /// Same as the constructor above, but the base also receives an offset for the position of
        /// the new element.
        /// </summary>
        internal GraphicalComposition(GraphicalComposition originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Fills already initalized instances with internal and userdefined data
        /// </summary>
        private void InitializeByConstructor(bool makePersistent)
        {
            // Plain initialization runs before InternalInitialize, and both run before roles are
            // set up or the object is persisted, so those later steps see initialized state.
            Initialize();
            InternalInitialize();

            // The exact-type test skips this for subclasses, whose own constructor bodies run only
            // after this base body; they are therefore not set up or persisted before their own
            // fields are initialized.
            if (GetType() == typeof(GraphicalComposition))
            {
                InitializeSubsettedRolls();
            }

            // Persistence needs both the caller's request and the exact type. Copies created with
            // makePersistent false stay non-persistent.
            if (makePersistent && GetType() == typeof(GraphicalComposition))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Constructor is called by entity factory. Necessary to create proxy objects.
        /// </summary>
        public GraphicalComposition(ORInitialize init) : base(init)
        {
            // Only the plain Initialize runs here. InternalInitialize and the subsetted roles are
            // set in InitializeByORMapper, which DeepCopy also calls on every new copy it creates.
            Initialize();
        }

        #endregion

        #region InitializeByORMapper

        /// <summary>
        /// Resets internal states and generated type instances after a rollback to reinitializes all linked associations and properties.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base is re-initialized first, so its associations are restored before this
            // level's internal state and roles are rebuilt on top of them.
            base.InitializeByORMapper();
            
            InternalInitialize();
            // The same exact-type guard as in construction applies here, so a derived type sets up
            // its subsetted roles itself.
            if (GetType() == typeof(GraphicalComposition))
            {
                InitializeSubsettedRolls();
            }
        }

        #endregion

        #endregion

        #region Copy-constructor

        /// <summary>
        /// This constructor is used for deep/shallow/cross level copy for this type. It is implicitly called by calling DeepCopy() or CrossLevelDeepCopy()
        /// </summary>
        /// <param name="source">Original object to be copied.</param>
        /// <param name="copyKind">Describes how to copy. For instance CopyKind may be DeepCopy or ShallowCopy.</param>
        /// <param name="copyProtocol">A copy protocol is only used for <see cref="CopyKind.DeepCopy"/>. See <see cref="EntityFoundation.Core.CopyProtocol"/>.</param>
        protected GraphicalComposition(GraphicalComposition source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The copy kind picks the extra copy step. Only DeepCopy uses the protocol, while
            // ShallowCopy passes null for it.
            string message;
            switch(copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                // Any other CopyKind value, such as an undefined cast integer, throws an
                // ArgumentException whose message names the value.
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion

        #region Checks

        bool CheckCompositionPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Starts at true and combines with && so that more level-specific checks can be
            // chained. The current hook never fails, so the result stands on it alone.
            bool retVal = true;
            retVal = retVal && InternalCheckCompositionPart(errorHandling, messages);

            return retVal;
        }

        bool CheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            retVal = retVal && InternalCheckCompositionType(errorHandling, messages);

            return retVal;
        }

        /// <seealso cref="CompositionPart"/>
        public bool CheckGetCompositionPart(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionPart(ErrorHandlingEnum.AccumulateErrors, messages);
        }

        /// <seealso cref="CompositionPart"/>
        internal bool CheckGetCompositionPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In AutoFill mode, old messages stored under the GUI key "CompositionPartGui" are
            // dropped first, so the error provider shows only what this run finds.
            if (errorHandling == ErrorHandlingEnum.AutoFillErrorProviderProperty)
            {
                PropertyErrorMessages.Remove(CompositionPartPropertyName);
            }

            // This level's check runs first, then the base getter check for SoftwareComponentPart,
            // then the internal hook. Because of && short-circuiting, a failure stops the later
            // checks from running or adding messages.
            bool retVal = CheckCompositionPart(errorHandling, messages);
            retVal = retVal && CheckGetSoftwareComponentPart(errorHandling, messages);
            retVal = retVal && InternalCheckGetCompositionPart(errorHandling, messages);
            return retVal;
        }

        /// <seealso cref="CompositionType"/>
        public bool CheckGetCompositionType(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionType(ErrorHandlingEnum.AccumulateErrors, messages);
        }

        /// <seealso cref="CompositionType"/>
        internal bool CheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clears old GUI messages under "CompositionTypeGui" before a fresh AutoFill check,
            // the same way as for the part.
            if (errorHandling == ErrorHandlingEnum.AutoFillErrorProviderProperty)
            {
                PropertyErrorMessages.Remove(CompositionTypePropertyName);
            }

            // The order matches the part getter check: this level, then the base
            // SoftwareComponentType getter check, then the hook, stopping at the first false.
            bool retVal = CheckCompositionType(errorHandling, messages);
            retVal = retVal && CheckGetSoftwareComponentType(errorHandling, messages);
            retVal = retVal && InternalCheckGetCompositionType(errorHandling, messages);
            return retVal;
        }

        /// <seealso cref="CompositionPart"/>
        public bool CheckSetCompositionPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetCompositionPart(value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        /// <seealso cref="CompositionPart"/>
        internal bool CheckSetCompositionPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AutoFillErrorProviderProperty)
            {
                PropertyErrorMessages.Remove(CompositionPartPropertyName);
            }

            // Writeability is checked first, so a read-only element fails before any
            // value-specific check runs or reports.
            bool retVal = CheckIsWriteable(errorHandling, messages);
            retVal = retVal && CheckCompositionPart(errorHandling, messages);
            retVal = retVal && CheckSetSoftwareComponentPart(value, errorHandling, messages);
            retVal = retVal && InternalCheckSetCompositionPart(value, errorHandling, messages);
            return retVal;
        }

        /// <seealso cref="CompositionType"/>
        public bool CheckSetCompositionType(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetCompositionType(value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        /// <seealso cref="CompositionType"/>
        internal bool CheckSetCompositionType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AutoFillErrorProviderProperty)
            {
                PropertyErrorMessages.Remove(CompositionTypePropertyName);
            }

            // The type setter follows the same chain as the part setter: writeable, then this
            // level, then the base set check with the new value, then the hook.
            bool retVal = CheckIsWriteable(errorHandling, messages);
            retVal = retVal && CheckCompositionType(errorHandling, messages);
            retVal = retVal && CheckSetSoftwareComponentType(value, errorHandling, messages);
            retVal = retVal && InternalCheckSetCompositionType(value, errorHandling, messages);
            return retVal;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the key used in PropertyErrorMessages, and it differs from the property name
        /// "CompositionPart" that is passed to NotifyPropertyChanged.
        /// </summary>
        private const string CompositionPartPropertyName = "CompositionPartGui";

        [Category("Debug")]
        public ObjectReference CompositionPart
        {
            get
            {
                ObjectReference value;
                // The bool from Try is discarded. If the check fails without throwing in this
                // error mode, value was set to null and null is returned.
                TryGetCompositionPart(out value, ErrorHandlingEnum.ExceptionOnFailure);
                return value;
            }
            // The setter is private, so outside code cannot assign through the property and goes
            // through Set or Try instead.
            private set
            {
                TrySetCompositionPart(value, ErrorHandlingEnum.ExceptionOnFailure);
            }
        }

        /// <seealso cref="GetTarget"/>
        /// <seealso cref="CompositionPart"/>
        [Category("Debug")]
        public CompositionPart CompositionPartTarget
        {
            get
            {
                ObjectReference reference;
                TryGetCompositionPart(out reference, ErrorHandlingEnum.ExceptionOnFailure);
                // The cast with "as" gives null when the referenced target is not a
                // CompositionPart, rather than throwing.
                return reference.Target as CompositionPart;
            }
        }

        private const string CompositionTypePropertyName = "CompositionTypeGui";

        [Category("Debug")]
        public ObjectReference CompositionType
        {
            get
            {
                ObjectReference value;
                TryGetCompositionType(out value, ErrorHandlingEnum.ExceptionOnFailure);
                return value;
            }
            private set
            {
                TrySetCompositionType(value, ErrorHandlingEnum.ExceptionOnFailure);
            }
        }

        /// <seealso cref="GetTarget"/>
        /// <seealso cref="CompositionType"/>
        [Category("Debug")]
        public CompositionType CompositionTypeTarget
        {
            get
            {
                ObjectReference reference;
                TryGetCompositionType(out reference, ErrorHandlingEnum.ExceptionOnFailure);
                // The reference resolves to its target, and the result is null when that target is
                // not a CompositionType.
                return reference.Target as CompositionType;
            }
        }

        #endregion

        #region Member functions

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol records copies that were already made. Returning the recorded copy
            // keeps shared references pointing to one copy and ends recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                GraphicalComposition newObject = new GraphicalComposition(this, CopyKind.DeepCopy, copyProtocol);
                // The new copy is brought to the same internal state an object has after loading,
                // including its roles, because the copy constructor alone does not call
                // InternalInitialize.
                newObject.InitializeByORMapper();
                return newObject;
            }
        }

        ObjectReference GetCompositionPart()
        { 
            // The composition part lives in the base SoftwareComponentPart slot, so changing
            // either name changes the same value.
            return SoftwareComponentPart;
        }
        ObjectReference GetCompositionType()
        { 
            // The composition type is likewise read from the base SoftwareComponentType slot.
            return SoftwareComponentType;
        }

        #region InitializeSubsettedRolls

        protected override void InitializeSubsettedRolls()
        {
            // Delegates to the base. It is reached only for the exact type, through the guards in
            // construction and re-initialization.
            base.InitializeSubsettedRolls();
        }

        #endregion

        #region InitializeFor...()

        void InitializeForDeepCopy(GraphicalComposition source, ICopyProtocol copyProtocol)
        {
        }

        void InitializeForShallowCopy(GraphicalComposition source)
        {
        }

        #endregion

        #region InternalChecks

        private bool InternalCheckCompositionPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This is the level-specific hook for CompositionPart checks. It returns true, so it
            // never stops the chain.
            return true;
        }

        private bool InternalCheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region Internal functions

        internal bool InternalCheckGetCompositionPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetCompositionPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetCompositionType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        private void InternalInitialize()
        {
        }

        internal void SetCompositionPart(ObjectReference value)
        {
            // The comparison uses the != operator. The slot is written and the change reported
            // only when the value differs, so assigning the same reference again raises no
            // notification.
            if (SoftwareComponentPart != value)
            {
                SoftwareComponentPart = value;
                // The notification is raised under the composition name and not the base slot
                // name.
                NotifyPropertyChanged("CompositionPart");
            }
        }

        internal void SetCompositionType(ObjectReference value)
        {
            // The type setter uses the same change-only rule, writing the base
            // SoftwareComponentType slot and reporting under "CompositionType".
            if (SoftwareComponentType != value)
            {
                SoftwareComponentType = value;
                NotifyPropertyChanged("CompositionType");
            }
        }

        /// <summary>
        /// Returns a new Diagrams.GraphicalComposition instance which is a memberwise copy of this instance.
        /// </summary>
        public override object ShallowCopy()
        {
            // The shallow copy passes no copy protocol, then InitializeShallowCopy(this) completes
            // the copy from the source.
            GraphicalComposition newObject = new GraphicalComposition(this, CopyKind.ShallowCopy, null);
            newObject.InitializeShallowCopy(this);
            return newObject;
        }

        private bool TryGetCompositionPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            // On a failed check the out value is set to null and false is returned. Whether the
            // failure also throws depends on errorHandling.
            if (CheckGetCompositionPart(errorHandling, messages))
            {
                value = GetCompositionPart();
            }
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        /// <seealso cref="CompositionPart"/>
        public bool TryGetCompositionPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses AccumulateErrors, so failures are collected in
            // messages instead of using the exception mode that the property getters use.
            return TryGetCompositionPart(out value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        private bool TryGetCompositionType(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetCompositionType(errorHandling, messages))
            {
                value = GetCompositionType();
            }
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        /// <seealso cref="CompositionType"/>
        public bool TryGetCompositionType(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionType(out value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        private bool TrySetCompositionPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            // The value is written only after every set check passes. On failure nothing changes
            // and false is returned.
            if (CheckSetCompositionPart(value, errorHandling, messages))
            {
                SetCompositionPart(value);
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        private bool TrySetCompositionPart(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetCompositionPart(value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        private bool TrySetCompositionType(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            // The type setter likewise writes only after writeability, this level's check, the
            // base check and the hook all succeed.
            if (CheckSetCompositionType(value, errorHandling, messages))
            {
                SetCompositionType(value);
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        private bool TrySetCompositionType(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetCompositionType(value, ErrorHandlingEnum.AccumulateErrors, messages);
        }

        /// <summary>
        /// Checks whether <see cref="SoftwareComponentValue"/> is not null and if <see cref="CompositionPartTarget"/> is not null and if <see cref="Diagram"/> is a <see cref="GraphicalCompositionValueDiagram"/> to return true.
        /// </summary>
        /// <param name="errorHandling">Defines whether to accumulate or exclude errors in output parameter <paramref name="messages"/>. Default value: AccumulateErrors.</param>
        /// <param name="messages">Optional. An output parameter. This function accumulates error information as return value in an array of <see cref="EntityMessageContainer"/> objects. See also <see cref="EntityMessageContainer"/>.The errorHandling parameter is used to define in detail what kind of information has to be accumulated by this function.</param>
        /// <returns>Value showing whether this object fulfills all prerequisites (from the viewpoint of the GUI) for calling the function.</returns>
        public override bool CheckGetSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Every failing step reports under the key "ContainedEntity" and clears retVal. For
            // example, an element on a GraphicalCompositionTypeDiagram with a live part passes the
            // first three steps, fails the value diagram test and reports
            // GraphicalElementRepresentsNoValue.
            bool retVal = true;

            // This reads the CompositionPart property, which uses ExceptionOnFailure regardless of
            // the errorHandling passed in here.
            if (!CompositionPart.CheckGetTarget(errorHandling, messages))
            {
                retVal &= DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsResources.ComponentObjectReferenceNotAliveErrorProviderString, this), null, errorHandling, messages);
            }

            // The target test runs only when the reference check passed, so a dead reference
            // produces one message, not two.
            if (retVal && (CompositionPartTarget == null))
            {
                retVal &= DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, this), null, errorHandling, messages);
            }

            // The null-diagram check runs even after earlier failures, so its message can be added
            // next to a part error.
            if (Diagram == null)
            {
                retVal &= DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsResources.DiagramReferenceNotAliveErrorProviderString, this), null, errorHandling, messages);                
            }

            // This test runs only when everything so far passed. A null Diagram has already been
            // reported and makes retVal false, so it is not reported again as a wrong diagram
            // kind.
            if (retVal && !(Diagram is GraphicalCompositionValueDiagram))
            {
                retVal &= DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsResources.GraphicalElementRepresentsNoValue, this), null, errorHandling, messages);
            }

            if (retVal)
            {
                // The cast cannot fail here, because retVal being true means the is-test above
                // passed.
                GraphicalCompositionValueDiagram valueDiagram = (GraphicalCompositionValueDiagram)Diagram;
                // The last step asks the value diagram whether its composition value context can
                // be read, passing the messages but not the errorHandling mode.
                retVal = retVal && valueDiagram.CheckGetCompositionValueContext(messages);
            }

            return retVal;
        }

        /// <summary>
        /// Returns the <see cref="SoftwareSystems.SoftwareComponent.CompositionValue"/> of the <see cref="CompositionValueContext"/> of the element's <see cref="GraphicalCompositionValueDiagram"/> which represents this element.
        /// </summary>
        public override SoftwareSystems.SoftwareComponent.SoftwareComponentValue SoftwareComponentValue
        {
            get
            {
                // The full check runs in exception mode. If it returns false without throwing, the
                // getter returns null.
                if (CheckGetSoftwareComponentValue(ErrorHandlingEnum.ExceptionOnFailure, null))
                {
                    GraphicalCompositionValueDiagram valueDiagram = (GraphicalCompositionValueDiagram)Diagram;

                    // The interface cast exposes the indexer of the composition values collection
                    // that is keyed by CompositionPart, and it looks up the entry for this
                    // element's part target.
                    return ((IEntityValueCollection<CompositionValue, CompositionPart>)valueDiagram.CompositionValueContext
                                       .CompositionValues)[CompositionPartTarget];
                }
                return null;
            }
        }
        #endregion
    }
}
