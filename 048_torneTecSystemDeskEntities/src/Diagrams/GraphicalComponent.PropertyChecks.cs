namespace torneTec.SystemDesk.Entities.Diagrams
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using System;
    using System.ComponentModel;
    using System.Drawing;


    public abstract partial class GraphicalComponent : GraphicalNodeElement, IBoundaryElementInternal, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, IEntityContainer
    {
#pragma warning disable 0169, 0612

        /// <summary>
        /// Gets or sets the value of the property "BackgroundColor".
        /// </summary>
        /// <value>Input/output value of the property.</value>
        [GlobalizedCategory("Content")]
        public Color BackgroundColorGui
        {
            // The GUI getter runs in UserNotification mode, so a failing check is reported to the
            // user through PropertyErrorMessages rather than thrown.
            get
            {
                Color value;
                // An empty container array means no caller-supplied message collection is filled.
                this.TryGetBackgroundColor(out value, ErrorHandlingEnum.UserNotification, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // The GUI setter also uses UserNotification, which lets a property grid show the
                // error in place of raising it.
                this.TrySetBackgroundColor(value, ErrorHandlingEnum.UserNotification, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Gets or sets the value of the property "Boundary".
        /// </summary>
        /// <value>Input/output value of the property.</value>
        [Category("Debug")]
        public ObjectReference Boundary
        {
            // Unlike BackgroundColorGui, this property uses Exception mode, so a failed check
            // throws.
            get
            {
                ObjectReference value;
                this.TryGetBoundary(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                this.TrySetBoundary(value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Read-only convenience over Boundary that resolves the reference to its target. Failed
        /// checks surface as exceptions because it uses ErrorHandlingEnum.Exception.
        /// </summary>
        [Category("Debug")]
        public GraphicalBoundary BoundaryTarget
        {
            get
            {
                ObjectReference tBoundaryObjectReference;
                TryGetBoundary(out tBoundaryObjectReference, ErrorHandlingEnum.Exception);
                // "as" yields null instead of throwing when the boundary reference points at
                // something other than a GraphicalBoundary. Callers must handle a null result.
                return tBoundaryObjectReference.Target as GraphicalBoundary;
            }
        }


        [Category("Debug")]
        public virtual GraphicalComponentTypeDiagram ComponentDiagram
        {
            get
            {
                GraphicalComponentTypeDiagram value;
                TryGetComponentDiagram(out value, ErrorHandlingEnum.Exception);
                return value;
            }
        }

        [Category("Debug")]
        public virtual GraphicalCompositionTypeDiagram CompositionDiagram
        {
            get
            {
                GraphicalCompositionTypeDiagram value;
                TryGetCompositionDiagram(out value, ErrorHandlingEnum.Exception);
                return value;
            }
            // Internal setter: only code in this assembly may reassign the owning composition
            // diagram, and the Owner checks still apply to it.
            internal set
            {
                TrySetCompositionDiagram(value, ErrorHandlingEnum.Exception);
            }
        }
        
        /// <summary>
        /// Constructor path: Initialize sets up the instance first, then InternalInitialize runs on
        /// top of that state. Both paths call InternalInitialize last, so per-instance setup
        /// belongs there and runs whether the instance is created in code or loaded.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
        }

        /// <summary>
        /// Loading path: the base class finishes its own loading setup before InternalInitialize
        /// runs. InternalInitialize therefore can rely on inherited state, just as it does after
        /// the constructor path.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        private void InitializeForDeepCopy(GraphicalComponent source, ICopyProtocol copyProtocol)
        {
        }


        private IReadOnlyAssemblyPortCollection GetAssemblyPorts()
        {
            return this.assemblyPorts;
        }


        private Color GetBackgroundColor()
        {
            return this.backgroundColor;
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetBoundary()
        {
            return this.boundary;
        }

        /// <summary>
        /// The cast throws InvalidCastException when Owner is a different kind of diagram, and
        /// yields null when Owner is null. CheckGetComponentDiagram runs CheckGetOwner before any
        /// read, so misuse is reported by the checks first.
        /// </summary>
        private GraphicalComponentTypeDiagram GetComponentDiagram() 
        {
            return (GraphicalComponentTypeDiagram)this.Owner;
        }

        /// <summary>
        /// This reads the same Owner as GetComponentDiagram, under the other diagram type. At most
        /// one of the two casts can succeed for a given owner.
        /// </summary>
        private GraphicalCompositionTypeDiagram GetCompositionDiagram() 
        {
            return (GraphicalCompositionTypeDiagram)this.Owner;
        }

        private LabelAlignment GetLabelAlignment()
        {
            return this.labelAlignment;
        }

        private Color GetLineColor()
        {
            return this.lineColor;
        }

        private bool GetShowsCategory()
        {
            return this.showsCategory;
        }

        private bool GetShowsName()
        {
            return this.showsName;
        }

        /// <summary>
        /// SoftwareComponentPart and SoftwareComponentType are two views of the one TechnicalEntity
        /// reference. Writing either one replaces the value that both return.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetSoftwareComponentPart() 
        {
            return this.TechnicalEntity;
        }
         
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetSoftwareComponentType() 
        {
            return this.TechnicalEntity;
        }

        private bool GetVisible()
        {
            return this.visible;
        }



        
        /// <summary>
        /// Shared per-property check used by both the get and the set preambles. The extension
        /// point is InternalCheckAssemblyPorts.
        /// </summary>
        private bool CheckAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            // ok starts true, so the result is exactly the result of the internal hook. Further
            // checks can be added to this && chain.
            ok = ok && InternalCheckAssemblyPorts(errorHandling, messages);

            return ok;
        }
        
        private bool CheckBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckBackgroundColor(errorHandling, messages);
            
            return ok;
        }

        private bool CheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            ok = ok && InternalCheckBoundary(errorHandling, messages);
            
            return ok;
        }

        private bool CheckComponentDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            ok = ok && InternalCheckComponentDiagram(errorHandling, messages);

            return ok;
        }

        private bool CheckCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            bool ok = true;

            ok = ok && InternalCheckCompositionDiagram(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "AssemblyPorts" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetAssemblyPorts(params EntityMessageContainer[] messages)
        {
            // The public check overloads use Postcondition mode. The outcome is returned as a
            // bool, and details go into the supplied message containers instead of being thrown or
            // shown.
            return this.CheckGetAssemblyPorts(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "AssemblyPorts".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetAssemblyPorts(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetAssemblyPorts" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In UserNotification mode, the earlier error for this property is cleared before the
            // checks run. That way a check that now passes leaves no stale message shown to the
            // user, and a failing one records a fresh message.
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(AssemblyPortsPropertyName); }

            // The shared property check runs before the read-specific hook. Because of the &&
            // chain, the hook runs only when the shared check has passed, and a failure adds no
            // later messages.
            bool ok = this.CheckAssemblyPorts(errorHandling, messages);
            ok = ok && this.InternalCheckGetAssemblyPorts(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Standard accessor-preamble for property "BackgroundColor".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetBackgroundColor(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetBackgroundColor" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(BackgroundColorPropertyName); }

            bool ok = this.CheckBackgroundColor(errorHandling, messages);
            ok = ok && this.InternalCheckGetBackgroundColor(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "BackgroundColor" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetBackgroundColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBackgroundColor(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Checks whether the property "Boundary" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetBoundary(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBoundary(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "Boundary".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetBoundary(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetBoundary" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(BoundaryPropertyName); }

            bool ok = this.CheckBoundary(errorHandling, messages);
            ok = ok && this.InternalCheckGetBoundary(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "ComponentDiagram" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetComponentDiagram(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComponentDiagram(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "ComponentDiagram".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetComponentDiagram(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetComponentDiagram" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetComponentDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(ComponentDiagramPropertyName); }

            bool ok = this.CheckComponentDiagram(errorHandling, messages);
            // Reading the diagram means reading Owner, so the Owner read checks must also pass.
            // They run after the property check and before the custom hook.
            ok = ok && this.CheckGetOwner(errorHandling, messages);
            ok = ok && this.InternalCheckGetComponentDiagram(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "CompositionDiagram" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetCompositionDiagram(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionDiagram(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "CompositionDiagram".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetCompositionDiagram(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetCompositionDiagram" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(CompositionDiagramPropertyName); }

            bool ok = this.CheckCompositionDiagram(errorHandling, messages);
            // Same chaining as ComponentDiagram. Owner must be readable before the typed view of
            // it can be.
            ok = ok && this.CheckGetOwner(errorHandling, messages);
            ok = ok && this.InternalCheckGetCompositionDiagram(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Standard accessor-preamble for property "LabelAlignment".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetLabelAlignment(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetLabelAlignment" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetLabelAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(LabelAlignmentPropertyName); }

            bool ok = this.CheckLabelAlignment(errorHandling, messages);
            ok = ok && this.InternalCheckGetLabelAlignment(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "LabelAlignment" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetLabelAlignment(params EntityMessageContainer[] messages)
        {
            return this.CheckGetLabelAlignment(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "LineColor".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetLineColor(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetLineColor" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(LineColorPropertyName); }

            bool ok = this.CheckLineColor(errorHandling, messages);
            ok = ok && this.InternalCheckGetLineColor(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "LineColor" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetLineColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetLineColor(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "ShowsCategory".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetShowsCategory(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetShowsCategory" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetShowsCategory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(ShowsCategoryPropertyName); }

            bool ok = this.CheckShowsCategory(errorHandling, messages);
            ok = ok && this.InternalCheckGetShowsCategory(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "ShowsCategory" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetShowsCategory(params EntityMessageContainer[] messages)
        {
            return this.CheckGetShowsCategory(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "ShowsName".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetShowsName(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetShowsName" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(ShowsNamePropertyName); }

            bool ok = this.CheckShowsName(errorHandling, messages);
            ok = ok && this.InternalCheckGetShowsName(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "ShowsName" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetShowsName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetShowsName(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Checks whether the property "SoftwareComponentPart" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetSoftwareComponentPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSoftwareComponentPart(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "SoftwareComponentPart".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetSoftwareComponentPart(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetSoftwareComponentPart" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(SoftwareComponentPartPropertyName); }

            bool ok = this.CheckSoftwareComponentPart(errorHandling, messages);
            // This property is backed by TechnicalEntity, so the TechnicalEntity read checks also
            // apply. The same holds for SoftwareComponentType.
            ok = ok && this.CheckGetTechnicalEntity(errorHandling, messages);
            ok = ok && this.InternalCheckGetSoftwareComponentPart(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "SoftwareComponentType" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetSoftwareComponentType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSoftwareComponentType(ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard accessor-preamble for property "SoftwareComponentType".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetSoftwareComponentType(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetSoftwareComponentType" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(SoftwareComponentTypePropertyName); }

            bool ok = this.CheckSoftwareComponentType(errorHandling, messages);
            ok = ok && this.CheckGetTechnicalEntity(errorHandling, messages);
            ok = ok && this.InternalCheckGetSoftwareComponentType(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Standard accessor-preamble for property "Visible".<br/>
        /// <para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckGetVisible(EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckGetVisible" />.</para>        
        /// </summary>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if accessor-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckGetVisible(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(VisiblePropertyName); }

            bool ok = this.CheckVisible(errorHandling, messages);
            ok = ok && this.InternalCheckGetVisible(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "Visible" can be read.
        /// </summary>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckGetVisible(params EntityMessageContainer[] messages)
        {
            return this.CheckGetVisible(ErrorHandlingEnum.Postcondition, messages);
        }
        
        /// <summary>
        /// Same pattern: the shared check for LabelAlignment, shared by its read and write
        /// preambles.
        /// </summary>
        private bool CheckLabelAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckLabelAlignment(errorHandling, messages);
            
            return ok;
        }

        private bool CheckLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckLineColor(errorHandling, messages);
            
            return ok;
        }

        /// <summary>
        /// Standard mutator-preamble for property "BackgroundColor".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetBackgroundColor(Color,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetBackgroundColor" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(BackgroundColorPropertyName); }

            // The writeable check comes first in every mutator preamble. A read-only instance then
            // fails at once, and the value-specific checks never run or add messages.
            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckBackgroundColor(errorHandling, messages);
            ok = ok && this.InternalCheckSetBackgroundColor(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "BackgroundColor" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetBackgroundColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBackgroundColor(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Checks whether the property "Boundary" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBoundary(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "Boundary".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetBoundary" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(BoundaryPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckBoundary(errorHandling, messages);
            ok = ok && this.InternalCheckSetBoundary(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "CompositionDiagram" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCompositionDiagram(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "CompositionDiagram".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetCompositionDiagram" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(CompositionDiagramPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckCompositionDiagram(errorHandling, messages);
            // Setting the composition diagram changes Owner, so the Owner mutator checks must
            // accept the new value as well.
            ok = ok && this.CheckSetOwner(value, errorHandling, messages);
            ok = ok && this.InternalCheckSetCompositionDiagram(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Standard mutator-preamble for property "LabelAlignment".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetLabelAlignment(LabelAlignment,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetLabelAlignment" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetLabelAlignment(LabelAlignment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(LabelAlignmentPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckLabelAlignment(errorHandling, messages);
            ok = ok && this.InternalCheckSetLabelAlignment(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "LabelAlignment" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetLabelAlignment(LabelAlignment value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetLabelAlignment(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "LineColor".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetLineColor(Color,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetLineColor" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetLineColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(LineColorPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckLineColor(errorHandling, messages);
            ok = ok && this.InternalCheckSetLineColor(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "LineColor" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetLineColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetLineColor(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "ShowsCategory".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetShowsCategory(bool,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetShowsCategory" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetShowsCategory(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(ShowsCategoryPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckShowsCategory(errorHandling, messages);
            ok = ok && this.InternalCheckSetShowsCategory(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "ShowsCategory" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetShowsCategory(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetShowsCategory(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "ShowsName".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetShowsName(bool,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetShowsName" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(ShowsNamePropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckShowsName(errorHandling, messages);
            ok = ok && this.InternalCheckSetShowsName(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "ShowsName" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetShowsName(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetShowsName(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Checks whether the property "SoftwareComponentPart" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSoftwareComponentPart(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "SoftwareComponentPart".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetSoftwareComponentPart" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(SoftwareComponentPartPropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckSoftwareComponentPart(errorHandling, messages);
            // The new reference is checked as a TechnicalEntity value too, because this property
            // stores its value there.
            ok = ok && this.CheckSetTechnicalEntity(value, errorHandling, messages);
            ok = ok && this.InternalCheckSetSoftwareComponentPart(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "SoftwareComponentType" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSoftwareComponentType(value, ErrorHandlingEnum.Postcondition, messages);
        }

        /// <summary>
        /// Standard mutator-preamble for property "SoftwareComponentType".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetSoftwareComponentType" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(SoftwareComponentTypePropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckSoftwareComponentType(errorHandling, messages);
            // Same backing store as SoftwareComponentPart, so the TechnicalEntity mutator checks
            // apply here too.
            ok = ok && this.CheckSetTechnicalEntity(value, errorHandling, messages);
            ok = ok && this.InternalCheckSetSoftwareComponentType(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Standard mutator-preamble for property "Visible".<br/>
        /// Checks:<list type = "bullet"><item>instance is writeable,</item></list><para>This method is called from public method
        /// <see cref="GraphicalComponent.CheckSetVisible(bool,EntityMessageContainer[])" />.</para>
        /// <para>Special check implementation can be done in method <see cref="InternalCheckSetVisible" />.</para>        
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="errorHandling">Error handling strategy - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">A possibly filled messages container - get more detailed info at
        ///  <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />.</param>
        /// <returns>true if mutator-preamble's checks succeed, otherwise false.</returns>
        internal bool CheckSetVisible(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UserNotification) { this.PropertyErrorMessages.Remove(VisiblePropertyName); }

            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckVisible(errorHandling, messages);
            ok = ok && this.InternalCheckSetVisible(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks whether the property "Visible" can be set to the given value.
        /// </summary>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <param name="messages">A possibly filled messages container.</param>
        /// <returns>true if the checks succeed, otherwise false.</returns>
        public bool CheckSetVisible(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetVisible(value, ErrorHandlingEnum.Postcondition, messages);
        }
        
        private bool CheckShowsCategory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckShowsCategory(errorHandling, messages);
            
            return ok;
        }

        private bool CheckShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckShowsName(errorHandling, messages);
            
            return ok;
        }

        private bool CheckSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            ok = ok && this.InternalCheckSoftwareComponentPart(errorHandling, messages);

            return ok;
        }

        private bool CheckSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            ok = ok && this.InternalCheckSoftwareComponentType(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Same pattern: the shared check for Visible, shared by its read and write preambles.
        /// </summary>
        private bool CheckVisible(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            
            ok = ok && InternalCheckVisible(errorHandling, messages);
            
            return ok;
        }

#pragma warning restore 0169, 0612
    }
}
