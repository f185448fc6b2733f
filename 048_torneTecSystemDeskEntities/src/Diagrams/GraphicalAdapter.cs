/*
 * Shows an adapter part or adapter type as a graphical component on composition-type,
 * component-type and composition-value diagrams. The adapter reference properties are thin aliases
 * over the base SoftwareComponentPart and SoftwareComponentType references. Every read and write
 * first runs a chain of check methods, then goes through a private getter, or through a setter
 * that raises a change notification under the adapter property name. On a composition-value
 * diagram the class also finds the component value by looking up the adapter part in the diagram's
 * composition value context. Construction, copying and object-relational loading share a staged
 * initialization that only sets up roles and persists when the runtime type is exactly
 * GraphicalAdapter.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
    #region Namespaces.

    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System.Drawing;
    using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

    #endregion

    /// <summary>
    /// The delegation attributes pair each adapter property name with a base property name; the
    /// adapter names are the same strings passed to NotifyPropertyChanged in the setters below.
    /// </summary>
    [System.Serializable]
    [NotificationDelegation("AdapterSoftwareComponentPart", "SoftwareComponentPart")]
    [NotificationDelegation("AdapterSoftwareComponentType", "SoftwareComponentType")]
    public class GraphicalAdapter : GraphicalComponent
    {
        /// <summary>
        /// Creates the element for an adapter part placed on a composition-type diagram; the size
        /// is assigned only after initialization, so the 100 by 75 value replaces whatever the
        /// earlier steps left.
        /// </summary>
        internal GraphicalAdapter(AdapterSoftwareComponentPart adapterPart, PointF position, GraphicalCompositionTypeDiagram owner) : 
                base(adapterPart, position, owner)
        {
            // Passing true persists the new element, but only when its runtime type is exactly
            // GraphicalAdapter.
            this.InitializeByConstructor(true);

            // The fixed 100 by 75 size applies only when the part reference exists and its target
            // checks out as an AdapterSoftwareComponentPart; otherwise the size stays as the base
            // constructor and initialization left it.
            if ((this.AdapterSoftwareComponentPart != null)
                && (this.AdapterSoftwareComponentPart.CheckTargetAs<AdapterSoftwareComponentPart>() == true))
            {
                this.Size = new System.Drawing.SizeF(100f, 75f);
            }
        }

        /// <summary>
        /// Creates the element for an adapter type on a component-type diagram, with the same
        /// initialization call and size step as the other placement constructors.
        /// </summary>
        internal GraphicalAdapter(AdapterSoftwareComponentType adapterType, PointF position, GraphicalComponentTypeDiagram owner) : 
                base(adapterType, position, owner)
        {
            this.InitializeByConstructor(true);

            if ((this.AdapterSoftwareComponentPart != null)
                && (this.AdapterSoftwareComponentPart.CheckTargetAs<AdapterSoftwareComponentPart>() == true))
            {
                this.Size = new System.Drawing.SizeF(100f, 75f);
            }
        }

        /// <summary>
        /// Creates the element for an adapter part shown on a component-type diagram, with the same
        /// initialization and size rule.
        /// </summary>
        internal GraphicalAdapter(AdapterSoftwareComponentPart adapterPart, PointF position, GraphicalComponentTypeDiagram owner) : 
                base(adapterPart, position, owner)
        {
            this.InitializeByConstructor(true);

            if ((this.AdapterSoftwareComponentPart != null)
                && (this.AdapterSoftwareComponentPart.CheckTargetAs<AdapterSoftwareComponentPart>() == true))
            {
                this.Size = new System.Drawing.SizeF(100f, 75f);
            }
        }

        /// <summary>
        /// Copy constructor; makePersistent decides whether the copy is stored, and again only for
        /// the exact GraphicalAdapter type.
        /// </summary>
        internal GraphicalAdapter(GraphicalAdapter originalObject, bool makePersistent) : 
                base(originalObject)
        {
            this.InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Same as the copy above, but it also hands the base a PointF offset for the copy.
        /// </summary>
        internal GraphicalAdapter(GraphicalAdapter originalObject, PointF offset, bool makePersistent) : 
                base(originalObject, offset)
        {
            this.InitializeByConstructor(makePersistent);
        }

        /// <summary>
        ///The SoftwareComponentValue that is represented by this GraphicalComponent at
        ///its parent <see cref="GraphicalCompositionValueDiagram">diagram</see>
        ///representing an component
        ///instance composition.
        ///</summary>
        public override SoftwareComponentValue SoftwareComponentValue
        {
            get
            {
                // Passing null for the params array makes messages itself null, not an array
                // holding null. The null return below is reached only when the check returns false
                // instead of reporting through ThrowException.
                if (CheckGetSoftwareComponentValue(ErrorHandlingEnum.ThrowException, null) == true)
                {
                    // The check above has already required the diagram to be a
                    // GraphicalCompositionValueDiagram, so this cast holds.
                    GraphicalCompositionValueDiagram diagram = (GraphicalCompositionValueDiagram)this.Diagram;
                    // The value comes from the context's AdapterValues, indexed by the adapter
                    // part target rather than by this graphical element.
                    return diagram.CompositionValueContext.AdapterValues[this.AdapterSoftwareComponentPartTarget];
                }
                return null;
            }
        }

        /// <summary>
        ///Checks if the target of the SoftwareComponentValue that is represented
        ///by this GraphicalComponent is available.
        ///</summary>
        public override bool CheckGetSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks are combined with &=, so once one fails the result stays false; several later
            // checks also test res first and are skipped after an earlier failure.
            bool res = true;

            // Reading AdapterSoftwareComponentPart here runs its own getter checks with
            // ThrowException before CheckGetTarget tests whether the referenced entity is alive.
            if (this.AdapterSoftwareComponentPart.CheckGetTarget(errorHandling, messages) == false)
            {
                res &= DoErrorHandlingGetter( 
                    "ContainedEntity",
                    string.Format(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAliveErrorProviderString, this),
                    null, errorHandling, messages);
            }
            
            // Only tested while the reference is still alive; the target can be null when it is
            // not an adapter part, because the Target property uses an as-cast.
            if ( res && AdapterSoftwareComponentPartTarget == null)
            {
                res &= DoErrorHandlingGetter( 
                    "ContainedEntity",
                    string.Format(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, this),
                    null, errorHandling, messages);
            }

            // This check runs whatever res holds, so a missing diagram is reported even after an
            // earlier failure.
            if (this.Diagram == null)
            {
                res &= DoErrorHandlingGetter( 
                    "ContainedEntity",
                    string.Format(DiagramsProperties.DiagramsResources.DiagramReferenceNotAliveErrorProviderString, this),
                    null, errorHandling, messages);
            }

            // Example: if res is still true when Diagram is null, this is-test fails too. If the
            // null check above already made res false, this second report is skipped.
            if (res && !(this.Diagram is GraphicalCompositionValueDiagram))
            {
                res &= DoErrorHandlingGetter( 
                    "ContainedEntity",
                    string.Format(DiagramsProperties.DiagramsResources.GraphicalElementRepresentsNoValue, this),
                    null, errorHandling, messages);
            }

            // The composition value context is checked only once the cast below is known to hold.
            // That call gets the messages but no errorHandling argument.
            if (res)
            {
                GraphicalCompositionValueDiagram diagram = (GraphicalCompositionValueDiagram)this.Diagram;
                res = res && diagram.CheckGetCompositionValueContext(messages);
            }

            return res;
        } //CheckGetSoftwareComponentValue

        /// <summary>
        /// Empty hook called from the ORInitialize constructor and from InitializeByConstructor.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Constructor taking an ORInitialize argument; unlike the placement constructors it runs
        /// only Initialize, not InternalInitialize, role setup or persisting.
        /// </summary>
        public GraphicalAdapter(ORInitialize init) : 
                base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor shared by DeepCopy and ShallowCopy. After the base copies its state, it
        /// dispatches to the hook for that copy kind. Any other CopyKind value is rejected with an
        /// ArgumentException that names the value.
        /// </summary>
        protected GraphicalAdapter(GraphicalAdapter source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // InitializeForDeepCopy has an empty body, so this branch adds nothing to what
                    // the base constructor copies; the same holds for the shallow branch.
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    string exceptionMessage = string.Format(
                        "{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(exceptionMessage);
            }
        }

        /// <summary>
        /// Key under which error messages for the adapter part are kept in PropertyErrorMessages;
        /// the entry is removed when a check runs with ClearErrorMessages.
        /// </summary>
        private const string AdapterSoftwareComponentPartPropertyName = "AdapterSoftwareComponentPartGui";

        /// <summary>
        /// Reference to the adapter part. The getter runs the full getter check chain with
        /// ThrowException and a new empty message array, and yields the base SoftwareComponentPart.
        /// The private setter runs the setter chain before it assigns.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference AdapterSoftwareComponentPart
        {
            get
            {
                ObjectReference value;
                this.TryGetAdapterSoftwareComponentPart(out value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
                return value;
            }
            private set
            {
                this.TrySetAdapterSoftwareComponentPart(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// AdapterSoftwareComponentPart of this <see cref="GraphicalAdapter"/> as <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public AdapterSoftwareComponentPart AdapterSoftwareComponentPartTarget
        {
            // Resolves the reference's target with an as-cast, so a target of any other type gives
            // null rather than an exception.
            get
            {
                ObjectReference value;
                this.TryGetAdapterSoftwareComponentPart(out value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
                return value.Target as AdapterSoftwareComponentPart;
            }

        }
        /// <summary>
        /// Key for the adapter type's entries in PropertyErrorMessages, cleared in the same way as
        /// the part key.
        /// </summary>
        private const string AdapterSoftwareComponentTypePropertyName = "AdapterSoftwareComponentTypeGui";

        /// <summary>
        /// Reference to the adapter type, read and written through the same check-then-access
        /// pattern as the part reference and backed by the base SoftwareComponentType.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference AdapterSoftwareComponentType
        {
            get
            {
                ObjectReference value;
                this.TryGetAdapterSoftwareComponentType(out value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
                return value;
            }
            private set
            {
                this.TrySetAdapterSoftwareComponentType(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// AdapterSoftwareComponentType of this <see cref="GraphicalAdapter"/> as <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public AdapterSoftwareComponentType AdapterSoftwareComponentTypeTarget
        {
            // As with the part target, a target of another type gives null.
            get
            {
                ObjectReference value;
                this.TryGetAdapterSoftwareComponentType(out value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[0]);
                return value.Target as AdapterSoftwareComponentType;
            }

        }
        /// <summary>
        /// Property-level check shared by the getter and setter chains; it only defers to
        /// InternalCheckAdapterSoftwareComponentPart, which returns true.
        /// </summary>
        private bool CheckAdapterSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            returnValue = returnValue && this.InternalCheckAdapterSoftwareComponentPart(errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Type counterpart of the part check above; it too defers to an internal check that
        /// returns true.
        /// </summary>
        private bool CheckAdapterSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            returnValue = returnValue && this.InternalCheckAdapterSoftwareComponentType(errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Checker Method for Getter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        public bool CheckGetAdapterSoftwareComponentPart(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // The public overload fixes the handling mode to LoggereportError, while internal
            // callers choose the mode themselves.
            return this.CheckGetAdapterSoftwareComponentPart(ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Checker Method for Getter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        /// <param name="errorHandling">enum value describing error handling</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        internal bool CheckGetAdapterSoftwareComponentPart(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // With ClearErrorMessages, old messages for this property are dropped before the
            // checks run, so only messages from this run remain under the key.
            if (errorHandling == ErrorHandlingEnum.ClearErrorMessages)
            {
                this.PropertyErrorMessages.Remove(AdapterSoftwareComponentPartPropertyName);
            }

            // The checks run in the order property, base getter, adapter getter. && skips the rest
            // after the first failure, so at most one failing check reports per call.
            bool returnValue = this.CheckAdapterSoftwareComponentPart(errorHandling, messages);
            returnValue = returnValue && this.CheckGetSoftwareComponentPart(errorHandling, messages);
            returnValue = returnValue && this.InternalCheckGetAdapterSoftwareComponentPart(errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Checker Method for Getter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        public bool CheckGetAdapterSoftwareComponentType(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public overload for the type getter checks, defaulting to LoggereportError like the
            // part overload.
            return this.CheckGetAdapterSoftwareComponentType(ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Checker Method for Getter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        /// <param name="errorHandling">enum value describing error handling</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        internal bool CheckGetAdapterSoftwareComponentType(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Same clearing step and check order as for the part getter, using the type key and
            // the base SoftwareComponentType check.
            if (errorHandling == ErrorHandlingEnum.ClearErrorMessages)
            {
                this.PropertyErrorMessages.Remove(AdapterSoftwareComponentTypePropertyName);
            }

            bool returnValue = this.CheckAdapterSoftwareComponentType(errorHandling, messages);
            returnValue = returnValue && this.CheckGetSoftwareComponentType(errorHandling, messages);
            returnValue = returnValue && this.InternalCheckGetAdapterSoftwareComponentType(errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Checker Method for Setter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        /// <param name="value">the value to set</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        public bool CheckSetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public overload for the part setter checks, defaulting to LoggereportError; the
            // value is only validated here, not assigned.
            return this.CheckSetAdapterSoftwareComponentPart(value, ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Checker Method for Setter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        /// <param name="value">the value to set</param>
        /// <param name="errorHandling">enum value describing error handling</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        internal bool CheckSetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // With ClearErrorMessages, stale messages under the part key are removed before the
            // setter checks add new ones.
            if (errorHandling == ErrorHandlingEnum.ClearErrorMessages)
            {
                this.PropertyErrorMessages.Remove(AdapterSoftwareComponentPartPropertyName);
            }

            // Writeability is checked first, so a read-only element fails without running any
            // value checks; the base setter check is the first step that sees the candidate value.
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            returnValue = returnValue && this.CheckAdapterSoftwareComponentPart(errorHandling, messages);
            returnValue = returnValue && this.CheckSetSoftwareComponentPart(value, errorHandling, messages);
            returnValue = returnValue && this.InternalCheckSetAdapterSoftwareComponentPart(value, errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Checker Method for Setter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        /// <param name="value">the value to set</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        public bool CheckSetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetAdapterSoftwareComponentType(value, ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Checker Method for Setter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        /// <param name="value">the value to set</param>
        /// <param name="errorHandling">enum value describing error handling</param>
        /// <param name="messages">params error messages are collected in</param>
        /// <returns>true if no error occurs, otherwise false</returns>
        internal bool CheckSetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Clears stale messages under the type key when ClearErrorMessages is requested.
            if (errorHandling == ErrorHandlingEnum.ClearErrorMessages)
            {
                this.PropertyErrorMessages.Remove(AdapterSoftwareComponentTypePropertyName);
            }

            // Same order as for the part setter: writeability, property check, base setter check,
            // then the adapter-specific check.
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            returnValue = returnValue && this.CheckAdapterSoftwareComponentType(errorHandling, messages);
            returnValue = returnValue && this.CheckSetSoftwareComponentType(value, errorHandling, messages);
            returnValue = returnValue && this.InternalCheckSetAdapterSoftwareComponentType(value, errorHandling, messages);
            return returnValue;
        }

        /// <summary>
        /// Looks up the copy protocol first: if this element was already copied in the current copy
        /// run, the recorded copy is returned, so repeated references resolve to one copy instead
        /// of a new one each time.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            GraphicalAdapter resultEntity = new GraphicalAdapter(this, CopyKind.DeepCopy, copyProtocol);
            // The new copy is finished like an element loaded by the object-relational mapper,
            // which runs internal initialization and, for the exact type, role setup, but does not
            // persist.
            resultEntity.InitializeByORMapper();
            return resultEntity;
        }

        /// <summary>
        /// The adapter part is not stored separately; this returns the base SoftwareComponentPart
        /// reference.
        /// </summary>
        private ObjectReference GetAdapterSoftwareComponentPart()
        {
            return this.SoftwareComponentPart;
        }

        /// <summary>
        /// Likewise, the adapter type is the base SoftwareComponentType reference.
        /// </summary>
        private ObjectReference GetAdapterSoftwareComponentType()
        {
            return this.SoftwareComponentType;
        }

        /// <summary>
        /// Staged setup for the constructors. Role setup and persisting depend on the exact runtime
        /// type, so for an object of a derived type these steps are not run here.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent)
        {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(GraphicalAdapter))
            {
                this.InitializeSubsettedRolls();

            }
            // Persisting comes last, after roles are set up, and only when the caller asked for
            // it.
            if (makePersistent && (this.GetType() == typeof(GraphicalAdapter)))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Runs the base initialization first, then the same internal and role steps as the
        /// constructors, but never persists.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(GraphicalAdapter))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(GraphicalAdapter source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalAdapter source)
        {
        }

        /// <summary>
        /// Only forwards to the base; no adapter-specific roles are added.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// All the Internal check methods return true, so the outcome of each chain depends only on
        /// the base and writeability checks.
        /// </summary>
        private bool InternalCheckAdapterSoftwareComponentPart(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckAdapterSoftwareComponentType(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetAdapterSoftwareComponentPart(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetAdapterSoftwareComponentType(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Assigns the base SoftwareComponentPart and notifies under the adapter property name, but
        /// only when the value differs, so setting an equal reference again raises no notification.
        /// </summary>
        internal void SetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            if (this.SoftwareComponentPart != value)
            {
                this.SoftwareComponentPart = value;
                this.NotifyPropertyChanged("AdapterSoftwareComponentPart");
            }
        }

        /// <summary>
        /// Same compare, assign and notify step for the base SoftwareComponentType under the
        /// adapter type name.
        /// </summary>
        internal void SetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            if (this.SoftwareComponentType != value)
            {
                this.SoftwareComponentType = value;
                this.NotifyPropertyChanged("AdapterSoftwareComponentType");
            }
        }

        /// <summary>
        /// Shallow copy: passes a null protocol, which the shallow branch of the copy constructor
        /// does not use, then completes the copy through InitializeShallowCopy with this element as
        /// the source.
        /// </summary>
        public override object ShallowCopy()
        {
            GraphicalAdapter resultEntity = new GraphicalAdapter(this, CopyKind.ShallowCopy, null);
            resultEntity.InitializeShallowCopy(this);
            return resultEntity;
        }

        /// <summary>
        /// The out value is set on both paths: the base reference when the getter checks pass, and
        /// null with a false result when they fail.
        /// </summary>
        private bool TryGetAdapterSoftwareComponentPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            if (this.CheckGetAdapterSoftwareComponentPart(errorHandling, messages))
            {
                value = this.GetAdapterSoftwareComponentPart();
            }
            else
            {
                returnValue = false;
                value = null;
            }
            return returnValue;
        }

        /// <summary>
        ///Safe Try-method for Getter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        public bool TryGetAdapterSoftwareComponentPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public entry using LoggereportError, unlike the ThrowException mode that the
            // properties use; failure shows in the return value and the messages.
            return this.TryGetAdapterSoftwareComponentPart(out value, ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Type counterpart of the part getter: on a failed check the out value is null and the
        /// result is false.
        /// </summary>
        private bool TryGetAdapterSoftwareComponentType(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            if (this.CheckGetAdapterSoftwareComponentType(errorHandling, messages))
            {
                value = this.GetAdapterSoftwareComponentType();
            }
            else
            {
                returnValue = false;
                value = null;
            }
            return returnValue;
        }

        /// <summary>
        ///Safe Try-method for Getter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        public bool TryGetAdapterSoftwareComponentType(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public entry for reading the type reference with LoggereportError handling.
            return this.TryGetAdapterSoftwareComponentType(out value, ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Assigns only when the setter checks pass; on failure nothing changes and false is
        /// returned.
        /// </summary>
        private bool TrySetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            if (this.CheckSetAdapterSoftwareComponentPart(value, errorHandling, messages))
            {
                this.SetAdapterSoftwareComponentPart(value);
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        ///Safe Try-method for Setter of  <see cref="AdapterSoftwareComponentPart"/>
        /// </summary>
        private bool TrySetAdapterSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Private overload defaulting to LoggereportError; the property setter calls the other
            // overload with ThrowException instead.
            return this.TrySetAdapterSoftwareComponentPart(value, ErrorHandlingEnum.LoggereportError, messages);
        }

        /// <summary>
        /// Type counterpart: SetAdapterSoftwareComponentType runs only after every setter check has
        /// passed.
        /// </summary>
        private bool TrySetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool returnValue = true;
            if (this.CheckSetAdapterSoftwareComponentType(value, errorHandling, messages))
            {
                this.SetAdapterSoftwareComponentType(value);
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        ///Safe Try-method for Setter of  <see cref="AdapterSoftwareComponentType"/>
        /// </summary>
        private bool TrySetAdapterSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Same LoggereportError default for writing the type reference.
            return this.TrySetAdapterSoftwareComponentType(value, ErrorHandlingEnum.LoggereportError, messages);
        }

    } //End of primary class GraphicalAdapter

} //End of namespace torneTec.SystemDesk.Entities.Diagrams
