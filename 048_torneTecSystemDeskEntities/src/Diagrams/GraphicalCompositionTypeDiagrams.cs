/*
 * Represents a composition type's diagram as an entity that owns three collections: graphical
 * software components, delegation ports and port connections. Each public property calls a private
 * TryGet method with an error-handling mode. That method runs the matching CheckGet chain and,
 * only if the chain passes, returns the backing field; otherwise it yields null. Copying goes
 * through the copy constructor, which deep- or shallow-copies the three collections. After a deep
 * copy, UpdatePartReferences points the copied graphical elements at the copied model elements.
 * InitializeSubsettedRolls registers the collections as owned entities, and the diagram icon gets
 * an overlay when this is the default diagram.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
    {
        #region Method UpdatePartReferences

        /// <summary>
        /// Runs after a deep copy and repoints every graphical element's model reference to the
        /// copy recorded in copyProtocol, handling components, then delegation ports, then
        /// connections. It returns false at the first element whose reference cannot be resolved,
        /// whose target is null, or whose target was not copied. Elements already processed keep
        /// their new references, and nothing is rolled back. If all three collections are empty, it
        /// returns true.
        /// </summary>
        internal bool UpdatePartReferences(ICopyProtocol copyProtocol)
        {
            // Rejects a null protocol before any element is changed.
            DoAssert.IfArgumentNull(copyProtocol, "copyProtocol");

            foreach (GraphicalComponent gc in this.SoftwareComponents)
            {
                // The && chain short-circuits, so the target is read only after CheckGetTarget
                // succeeds, and the protocol is queried only for a non-null target.
                if (gc.SoftwareComponentPart.CheckGetTarget()
                    && gc.SoftwareComponentPartTarget != null
                    && copyProtocol.Contains(gc.SoftwareComponentPartTarget))
                {
                    // The protocol indexer maps the original part to its copy. A temporary
                    // reference to that copy replaces the stored reference.
                    gc.SoftwareComponentPart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[gc.SoftwareComponentPartTarget] as IIdentifiable));

                    // Each component also remaps its own nested references. A failure there aborts
                    // the whole diagram update, and the ports and connections are left unvisited.
                    if (!gc.UpdatePartReferences(copyProtocol))
                    {
                        return false;
                    }
                }
                else
                {
                    // Stops on the first unmapped component, so the remaining components, all
                    // delegation ports and all connections keep their original references.
                    return false;
                }
            }
            // Uses the same three-part condition as for components, but delegation ports have no
            // nested references to remap.
            foreach (GraphicalDelegationPort gdp in this.DelegationPorts)
            {
                if (gdp.DelegationPortPart.CheckGetTarget()
                    && gdp.DelegationPortPartTarget != null
                    && copyProtocol.Contains(gdp.DelegationPortPartTarget))
                {
                    gdp.DelegationPortPart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[gdp.DelegationPortPartTarget] as IIdentifiable));
                }
                else
                {
                    return false;
                }
            }
            // Connections are remapped last, after both kinds of element they link have already
            // been processed.
            foreach (GraphicalPortConnection gpc in this.PortConnections)
            {
                if (gpc.Connection.CheckGetTarget()
                    && gpc.ConnectionTarget != null
                    && copyProtocol.Contains(gpc.ConnectionTarget))
                {
                    gpc.Connection.Update(ObjectReference.CreateTemporaryReference(copyProtocol[gpc.ConnectionTarget] as IIdentifiable));
                }
                else
                {
                    return false;
                }
            }
            // Reached only when every element in all three collections was remapped.
            return true;
        }
        #endregion


        #region Entity images

        /// <summary>
        /// Gets a dictionary which maps relative image paths to image resources.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Extends the base image dictionary with this diagram type's icon set, so the base
                // images stay available alongside it.
                return base.EntityImages.AddRange(GraphicalCompositionTypeDiagram.AllIcons);
            }
        }

        /// <summary>
        /// Gets a key - image pair representing this entity's default image.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return GraphicalCompositionTypeDiagram.DefaultIcon;
            }
        }

        /// <summary>
        /// Raises a change notification for ActualImage so listeners re-read the image.
        /// NotifyPropertyChangedSetsIsDirty.no keeps this purely visual refresh from setting the
        /// dirty state.
        /// </summary>
        internal void UpdateIcon()
        {
            NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
        }

        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            // Applies the overlay only when the composition type can be read, its diagram list can
            // be read, and its DefaultDiagram is this very instance. The chain stops at the first
            // false, so a missing composition type skips the diagram lookup entirely.
            if (this.CheckGetCompositionType() && this.CompositionType.CheckGetCompositionDiagrams(ErrorHandlingEnum.showAsMessage) && this.CompositionType.CompositionDiagrams.DefaultDiagram == this)
            {
                // Gets the base result first and then overlays it, so the overlay sits on top of
                // whatever the base class derives.
                KeyValuePair<string, Image> newImage = base.DefaultImageToActualImage(defaultImage);
                return this.DefaultImageOverlayMethod(newImage);
            }
            // Non-default diagrams, and diagrams whose owner cannot be resolved, show the plain
            // base image.
            return base.DefaultImageToActualImage(defaultImage);
        }
        #endregion

        /// <summary>
        /// Gets the value describing whether <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity"/> can be used for browsing.
        /// </summary>
        /// <value>Always <c>true</c> for graphical diagrams.</value>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the visible entity in the entity tree of SystemDesk.
        /// </summary>
        /// <returns>
        /// The entity itself.
        /// </returns>
        [System.ComponentModel.Category("Debug")]
        public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity()
        {
            // return this
            return this;
        }

        /// <summary>
        /// Makes a shallow update.
        /// </summary>
        /// <param name="sourceEntity"></param>
        /// <remarks>
        ///  No currently dependent properties are loaded after this method was called.
        /// </remarks>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Resets the synchronization flag before the base update copies state from
            // sourceEntity, so it reads false once the update has run.
            this.initialSynchronizationDone = false;

            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Constructors

        /// <summary>
        /// Creates a new diagram for the OR-mapper. Only Initialize runs here; owned-list
        /// registration happens later through InitializeByORMapper.
        /// </summary>
        public GraphicalCompositionTypeDiagram(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Shared copy constructor. copyProtocol is used only in the deep branch, which is why
        /// ShallowCopy can pass null.
        /// </summary>
        protected GraphicalCompositionTypeDiagram(GraphicalCompositionTypeDiagram source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Each collection deep-copies through the same protocol, so an item already
                    // copied elsewhere maps to that existing copy rather than being duplicated.
                    this.portConnections = source.portConnections.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram.ConnectionCollection;
                    this.delegationPorts = source.delegationPorts.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram.DelegationPortCollection;
                    this.softwareComponents = source.softwareComponents.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram.SoftwareComponentCollection;
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    // The shallow branch copies the collections without a protocol and ignores
                    // copyProtocol.
                    this.portConnections = source.portConnections.ShallowCopy() as GraphicalCompositionTypeDiagram.ConnectionCollection;
                    this.delegationPorts = source.delegationPorts.ShallowCopy() as GraphicalCompositionTypeDiagram.DelegationPortCollection;
                    this.softwareComponents = source.softwareComponents.ShallowCopy() as GraphicalCompositionTypeDiagram.SoftwareComponentCollection;
                    InitializeForShallowCopy(source);
                    break;

                default:
                    // Any CopyKind value other than the two handled ones throws, with the value's
                    // name in the message.
                    string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }
        }

        #endregion


        #region Check methods for CompositionType

        /// <summary>
        /// All Check methods combine results with &amp;&amp;, so later checks are skipped once one
        /// fails. Here the single step is an InternalCheck hook that currently returns true.
        /// </summary>
        private bool CheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
                allIsOK = allIsOK && InternalCheckCompositionType(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for DelegationPorts

        private bool CheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
                allIsOK = allIsOK && InternalCheckDelegationPorts(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for the non-read-only property GetCompositionType

        public bool CheckGetCompositionType(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionType(ErrorHandlingEnum.showAsMessage, messages);
        }

        /// <summary>
        /// With silent handling, any stored error message for the property is removed first, so a
        /// stale error disappears when the checks now pass. The other modes leave stored messages
        /// untouched.
        /// </summary>
        internal bool CheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(CompositionTypePropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckCompositionType(errorHandling, messages);
                // Includes the owner check because the composition type is stored in Owner, as
                // SetCompositionType shows.
                allIsOK = allIsOK && CheckGetOwner(errorHandling, messages);
                allIsOK = allIsOK && InternalCheckGetCompositionType(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for the non-read-only property GetDelegationPorts

        public bool CheckGetDelegationPorts(params EntityMessageContainer[] messages)
        {
            return CheckGetDelegationPorts(ErrorHandlingEnum.showAsMessage, messages);
        }

        /// <summary>
        /// Uses the same silent-clear-then-chain pattern, keyed by the delegation ports property
        /// name.
        /// </summary>
        internal bool CheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(DelegationPortsPropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckDelegationPorts(errorHandling, messages);
                allIsOK = allIsOK && InternalCheckGetDelegationPorts(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for the non-read-only property GetPortConnections

        public bool CheckGetPortConnections(params EntityMessageContainer[] messages)
        {
            return CheckGetPortConnections(ErrorHandlingEnum.showAsMessage, messages);
        }

        /// <summary>
        /// Uses the same pattern for port connections; the chain currently ends in hooks that
        /// return true.
        /// </summary>
        internal bool CheckGetPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(PortConnectionsPropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckPortConnections(errorHandling, messages);
                allIsOK = allIsOK && InternalCheckGetPortConnections(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for the read-only property GetQualifiedName

        /// <summary>
        /// Overrides the base qualified-name check with this class's chain. The public overload
        /// below routes to it with showAsMessage.
        /// </summary>
        internal override bool CheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(QualifiedNamePropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckQualifiedName(errorHandling, messages);
                allIsOK = allIsOK && InternalCheckGetQualifiedName(errorHandling, messages);
            return allIsOK;
        }

        public override bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            return CheckGetQualifiedName(ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region Check methods for the non-read-only property GetSoftwareComponents

        public bool CheckGetSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return CheckGetSoftwareComponents(ErrorHandlingEnum.showAsMessage, messages);
        }

        /// <summary>
        /// Uses the same pattern for software components.
        /// </summary>
        internal bool CheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(SoftwareComponentsPropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckSoftwareComponents(errorHandling, messages);
                allIsOK = allIsOK && InternalCheckGetSoftwareComponents(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for PortConnections
        
        private bool CheckPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
                allIsOK = allIsOK && InternalCheckPortConnections(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for QualifiedName
        
        private bool CheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
                allIsOK = allIsOK && InternalCheckQualifiedName(errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for the read-write method SetCompositionType

        public bool CheckSetCompositionType(CompositionType value, params EntityMessageContainer[] messages)
        {
            return CheckSetCompositionType(value, ErrorHandlingEnum.showAsMessage, messages);
        }

        /// <summary>
        /// Validates a write in this order: the entity must be writeable, the composition checks
        /// must pass, the owner must accept value, and then the hook runs. A non-writeable diagram
        /// fails before value is examined.
        /// </summary>
        internal bool CheckSetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.silent)
                PropertyErrorMessages.Remove(CompositionTypePropertyName);
            bool allIsOK = true;
                allIsOK = allIsOK && CheckIsWriteable(errorHandling, messages);
                allIsOK = allIsOK && CheckCompositionType(errorHandling, messages);
                allIsOK = allIsOK && CheckSetOwner(value, errorHandling, messages);
                allIsOK = allIsOK && InternalCheckSetCompositionType(value, errorHandling, messages);
            return allIsOK;
        }

        #endregion

        #region Check methods for SoftwareComponents
        
        private bool CheckSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
                allIsOK = allIsOK && InternalCheckSoftwareComponents(errorHandling, messages);
            return allIsOK;
        }

            #endregion

        #region Properties / Getter / Setter for CompositionType

        /// <summary>
        /// Gets or sets the object that owns the diagram
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType CompositionType
        {
            // Uses ignoreError and discards the success flag, so a failed check simply returns
            // null to the caller.
            get
            {
                CompositionType tmp;
                TryGetCompositionType(out tmp, ErrorHandlingEnum.ignoreError);

                return tmp;
            }
            // The boolean result is dropped. A rejected value leaves Owner unchanged, and the
            // caller is not told.
            internal set
            {
                this.TrySetCompositionType(value, ErrorHandlingEnum.ignoreError);
            }
        }

        #endregion


        #region Deep Copy
 
        /// <summary>
        /// If this diagram was already copied in this operation, the recorded copy is returned.
        /// This keeps a diagram reached twice, or through a cycle, from being copied again.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            GraphicalCompositionTypeDiagram copy
                = new GraphicalCompositionTypeDiagram(this, CopyKind.DeepCopy, copyProtocol);
            // Runs the OR-mapper initialization on the new copy, which also registers its copied
            // collections as owned entities.
            copy.InitializeByORMapper();
            return copy;
        }

        #endregion


        #region Properties / Getter / Setter for DelegationPorts

        /// <summary>
        /// Gets a read-only collection of delegation ports.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public IReadOnlyDelegationPortCollection DelegationPorts
        {
            // The Debug property reads with ignoreError and yields null when the checks fail.
            get
            {
                IReadOnlyDelegationPortCollection tmp;
                TryGetDelegationPorts(out tmp, ErrorHandlingEnum.ignoreError);

                return tmp;
            }
        }

        /// <summary>
        /// Gets a read-only collection of delegation ports.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public IReadOnlyDelegationPortCollection DelegationPortsGui
        {
            // The Content property reads with silent handling, which also clears a stale error
            // message for the property before checking.
            get
            {
                IReadOnlyDelegationPortCollection tmp;
                TryGetDelegationPorts(out tmp, ErrorHandlingEnum.silent);

                return tmp;
            }
        }
        #endregion

        /// <summary>
        /// Gets the value of the <see cref="DelegationPorts"/> property.
        /// </summary>
        private IReadOnlyDelegationPortCollection GetDelegationPorts()
        {
            // Returns the field directly; callers see it through its read-only interface.
            return this.delegationPorts;
        }

        /// <summary>
        /// Gets the value of the <see cref="PortConnections"/> property.
        /// </summary>
        private IReadOnlyConnectionCollection GetPortConnections()
        {
            return this.portConnections;
        }

        /// <summary>
        /// Gets the value of the <see cref="SoftwareComponents"/> property.
        /// </summary>
        private IReadOnlySoftwareComponentCollection GetSoftwareComponents()
        {
            return this.softwareComponents;
        }

        /// <summary>
        /// Registers owned lists and persists only when the runtime type is exactly this class.
        /// This lets a subclass finish its own initialization before doing those steps itself.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent)
        {
            Initialize();
            this.InternalInitialize();

            if (GetType() == typeof(GraphicalCompositionTypeDiagram))
                this.InitializeSubsettedRolls();

            if (makePersistent && GetType() == typeof(GraphicalCompositionTypeDiagram))
                MakePersistent();
        }

        /// <summary>
        /// Initializes the ORMapper related values. </summary>
        /// <remarks> Do not use this method. This is for internal use only.</remarks>
        public override void InitializeByORMapper()
        {
            // Runs the base initialization before this class's own steps, so base state exists
            // when InternalInitialize runs.
            base.InitializeByORMapper();
            this.InternalInitialize();

            // Uses the same exact-type guard as InitializeByConstructor, so a subclass registers
            // its owned lists itself.
            if (GetType() == typeof(GraphicalCompositionTypeDiagram))
                this.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Initialize members when <see cref="CopyKind.DeepCopy"/> copies are created.
        /// </summary>
        /// <param name="source">The source initialize data.</param>
        private void InitializeForDeepCopy(GraphicalCompositionTypeDiagram source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initialize members when <see cref="CopyKind.ShallowCopy"/> copies are created.
        /// </summary>
        /// <param name="source">The source initialize data.</param>
        private void InitializeForShallowCopy(GraphicalCompositionTypeDiagram source)
        {
        }

        /// <summary>
        /// Registers the three collections with OwnedEntities before the base registers its own
        /// lists. This runs from InitializeByORMapper for this exact type, including on deep
        /// copies.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            this.OwnedEntities.RegisterEntityList(this.portConnections);
            this.OwnedEntities.RegisterEntityList(this.delegationPorts);
            this.OwnedEntities.RegisterEntityList(this.softwareComponents);
            
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Each InternalCheck method is a hook that currently returns true, so the Check chains
        /// above pass or fail only through the shared base checks.
        /// </summary>
        private bool InternalCheckCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal override bool InternalCheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckPortConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// The set hook receives the new value but currently accepts any value.
        /// </summary>
        internal bool InternalCheckSetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        #region Properties / Getter / Setter for PortConnections

        /// <summary>
        /// Gets a read-only collection of connections.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public IReadOnlyConnectionCollection PortConnections
        {
            get
            {
                IReadOnlyConnectionCollection tmp;
                // Reads with ignoreError and returns null when the check fails.
                TryGetPortConnections(out tmp, ErrorHandlingEnum.ignoreError);

                return tmp;
            }
        }

        /// <summary>
        /// Gets a read-only collection of connections.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public IReadOnlyConnectionCollection PortConnectionsGui
        {
            get
            {
                IReadOnlyConnectionCollection tmp;
                // Silent mode clears a stale port-connection error message before checking.
                TryGetPortConnections(out tmp, ErrorHandlingEnum.silent);

                return tmp;
            }
        }
        #endregion


        #region Properties / Getter / Setter for QualifiedName

        [System.ComponentModel.Category("Debug")]
        public override Pathname QualifiedName
        {
            get
            {
                Pathname tmp;
                // Routes through this class's CheckGetQualifiedName override before
                // GetQualifiedName is called.
                TryGetQualifiedName(out tmp, ErrorHandlingEnum.ignoreError);

                return tmp;
            }
        }
        [System.ComponentModel.Category("General")]
        public override Pathname QualifiedNameGui
        {
            get
            {
                Pathname tmp;
                // The General category version uses silent handling, like the Content properties.
                TryGetQualifiedName(out tmp, ErrorHandlingEnum.silent);

                return tmp;
            }
        }
        #endregion

        /// <summary>
        /// Writes Owner and raises a change for CompositionType only when the value differs from
        /// the current owner, so setting the same owner raises no notification.
        /// </summary>
        internal void SetCompositionType(CompositionType value)
        {
            if (this.Owner != value)
            {
                this.Owner = value;
                NotifyPropertyChanged("CompositionType");
            }
        }

        #region ShallowCopy
        
        public override object ShallowCopy()
        {
            // Passes a null protocol because the shallow branch of the copy constructor never uses
            // one.
            GraphicalCompositionTypeDiagram copy = new GraphicalCompositionTypeDiagram(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion

        #region Properties / Getter / Setter for SoftwareComponents

        /// <summary>
        /// Gets a read-only collection of software components.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public IReadOnlySoftwareComponentCollection SoftwareComponents
        {
            get
            {
                IReadOnlySoftwareComponentCollection tmp;
                // Returns null when the component check fails. UpdatePartReferences iterates this
                // property.
                TryGetSoftwareComponents(out tmp, ErrorHandlingEnum.ignoreError);

                return tmp;
            }
        }

        /// <summary>
        /// Gets a read-only collection of software components.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public IReadOnlySoftwareComponentCollection SoftwareComponentsGui
        {
            get
            {
                IReadOnlySoftwareComponentCollection tmp;
                TryGetSoftwareComponents(out tmp, ErrorHandlingEnum.silent);

                return tmp;
            }
        }
        #endregion


        #region TryGet methods for CompositionType

        /// <summary>
        /// Private TryGet methods run the CheckGet chain in the given mode. On success they return
        /// the getter's value and true; on failure they set value to null and return false.
        /// </summary>
        private bool TryGetCompositionType(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetCompositionType(errorHandling, messages))
                value = GetCompositionType();
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        /// <summary>
        /// The public overload always reports failures with showAsMessage.
        /// </summary>
        public bool TryGetCompositionType(out CompositionType value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionType(out value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region TryGet methods for DelegationPorts

        /// <summary>
        /// Uses the same TryGet pattern for delegation ports.
        /// </summary>
        private bool TryGetDelegationPorts(out IReadOnlyDelegationPortCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetDelegationPorts(errorHandling, messages))
                value = GetDelegationPorts();
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        public bool TryGetDelegationPorts(out IReadOnlyDelegationPortCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetDelegationPorts(out value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region TryGet methods for PortConnections
        
        /// <summary>
        /// Uses the same TryGet pattern for port connections.
        /// </summary>
        private bool TryGetPortConnections(out IReadOnlyConnectionCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetPortConnections(errorHandling, messages))
                value = GetPortConnections();
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        public bool TryGetPortConnections(out IReadOnlyConnectionCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetPortConnections(out value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region TryGet methods for QualifiedName

        /// <summary>
        /// Calls the overridden CheckGetQualifiedName, so this class's chain gates the base
        /// GetQualifiedName.
        /// </summary>
        private bool TryGetQualifiedName(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetQualifiedName(errorHandling, messages))
                value = GetQualifiedName();
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        public override bool TryGetQualifiedName(out Pathname value, params EntityMessageContainer[] messages)
        {
            return TryGetQualifiedName(out value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region TryGet methods for SoftwareComponents

        /// <summary>
        /// Uses the same TryGet pattern for software components.
        /// </summary>
        private bool TryGetSoftwareComponents(out IReadOnlySoftwareComponentCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckGetSoftwareComponents(errorHandling, messages))
                value = GetSoftwareComponents();
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        public bool TryGetSoftwareComponents(out IReadOnlySoftwareComponentCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetSoftwareComponents(out value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion

        #region TrySet methods for CompositionType

        /// <summary>
        /// Calls SetCompositionType only if CheckSetCompositionType passes. Otherwise it returns
        /// false without changing Owner.
        /// </summary>
        private bool TrySetCompositionType(CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
            if (CheckSetCompositionType(value, errorHandling, messages))
                SetCompositionType(value);
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Internal overload that reports failures with showAsMessage, unlike the property setter,
        /// which uses ignoreError.
        /// </summary>
        internal bool TrySetCompositionType(CompositionType value, params EntityMessageContainer[] messages)
        {
            return TrySetCompositionType(value, ErrorHandlingEnum.showAsMessage, messages);
        }

        #endregion


    }//class
}//namespace
