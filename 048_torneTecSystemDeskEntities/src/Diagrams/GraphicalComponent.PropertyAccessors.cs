namespace torneTec.SystemDesk.Entities.Diagrams {
    using System;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System.ComponentModel;
    using System.Drawing;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.Diagrams;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    
    
    /// <summary>
    /// Abstract class representing a graphical component displayed in a diagram.
    /// </summary>
    public abstract partial class GraphicalComponent : GraphicalNodeElement, IBoundaryElementInternal {
        
        /// <summary>
        /// Nothing is shared or reset for a shallow copy of this class.
        /// </summary>
        private void InitializeForShallowCopy(GraphicalComponent source) {
        }
        
        /// <summary>
        /// Only value-typed display fields are copied here. The boundary, owner, technical-entity
        /// link and assembly ports are not copied, so a copy starts without those links unless
        /// other code sets them.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalComponent source) {
            backgroundColor = source.backgroundColor;
            labelAlignment = source.labelAlignment;
            lineColor = source.lineColor;
            showsCategory = source.showsCategory;
            showsName = source.showsName;
            size = source.size;
            visible = source.visible;
        }
        
        /// <summary>
        /// This member overrides InitializeSubsettedRolls.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            // The boundary reference and the assembly-port list are registered as owned before the
            // base registrations run. This lets the owner bookkeeping track them together with
            // what the base class registers.
            this.OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
            this.OwnedEntities.RegisterEntityList(this.assemblyPorts);
            base.InitializeSubsettedRolls();
        }
        
        /// <summary>
        /// Every InternalCheck method below returns true without inspecting its arguments. As
        /// written, reads and writes of these attributes are never rejected at this level.
        /// </summary>
        private bool InternalCheckAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckComponentDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetLabelAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetShowsCategory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckGetVisible(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckLabelAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// The proposed value is accepted unconditionally, including null.
        /// </summary>
        internal bool InternalCheckSetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetLabelAlignment(LabelAlignment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetLineColor(System.Drawing.Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetShowsCategory(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetShowsName(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// The proposed value is accepted unconditionally, including null.
        /// </summary>
        internal bool InternalCheckSetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// The proposed value is accepted unconditionally, including null.
        /// </summary>
        internal bool InternalCheckSetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal bool InternalCheckSetVisible(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckShowsCategory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckShowsName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool InternalCheckVisible(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal void SetBackgroundColor(System.Drawing.Color value) {
            // Equal values return early, so re-assigning the same colour creates no undo entry and
            // raises no PropertyChanged.
            if ((this.backgroundColor != value)) {
                // The undo command captures the old value before the field is overwritten. Moving
                // this line after the assignment would record the new value twice.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "BackgroundColor", this.backgroundColor, value);
                this.backgroundColor = value;
                // Listeners are notified only after the field holds the new value, so handlers
                // that read it back see the change.
                this.NotifyPropertyChanged("BackgroundColor");
            }
        }
        
        internal void SetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // The comparison with != is the reference operator unless ObjectReference overloads
            // it. No undo command is recorded for a boundary change.
            if ((this.boundary != value)) {
                this.boundary = value;
                this.NotifyPropertyChanged("Boundary");
            }
        }
        
        internal void SetCompositionDiagram(GraphicalCompositionTypeDiagram value) {
            // The composition diagram is stored as the Owner, so setting it re-parents this
            // element. No undo command is recorded for the move.
            if ((this.Owner != value)) {
                this.Owner = value;
                this.NotifyPropertyChanged("CompositionDiagram");
            }
        }
        
        internal void SetLabelAlignment(LabelAlignment value) {
            if ((this.labelAlignment != value)) {
                // The old alignment is recorded for undo before the field changes.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "LabelAlignment", this.labelAlignment, value);
                this.labelAlignment = value;
                this.NotifyPropertyChanged("LabelAlignment");
            }
        }
        
        internal void SetLineColor(System.Drawing.Color value) {
            if ((this.lineColor != value)) {
                // The old line colour is recorded for undo before the field changes. An unchanged
                // colour is filtered out above.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "LineColor", this.lineColor, value);
                this.lineColor = value;
                this.NotifyPropertyChanged("LineColor");
            }
        }
        
        internal void SetShowsCategory(bool value) {
            if ((this.showsCategory != value)) {
                // The old flag is recorded for undo before the field is overwritten.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ShowsCategory", this.showsCategory, value);
                this.showsCategory = value;
                this.NotifyPropertyChanged("ShowsCategory");
            }
        }
        
        internal void SetShowsName(bool value) {
            if ((this.showsName != value)) {
                // The old flag is recorded for undo before the field is overwritten.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ShowsName", this.showsName, value);
                this.showsName = value;
                this.NotifyPropertyChanged("ShowsName");
            }
        }
        
        internal void SetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // SoftwareComponentPart and SoftwareComponentType both write the single
            // TechnicalEntity reference. Setting one therefore replaces whatever the other held,
            // and both getters can report the same reference.
            if ((this.TechnicalEntity != value)) {
                // Unlike the display setters, this change records no undo command, so undo does
                // not restore the previous link.
                this.TechnicalEntity = value;
                this.NotifyPropertyChanged("SoftwareComponentPart");
            }
        }
        
        internal void SetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // This writes the same TechnicalEntity slot as SetSoftwareComponentPart. Only the
            // change notification name differs, so listeners of "SoftwareComponentPart" are not
            // told when the link changes here.
            if ((this.TechnicalEntity != value)) {
                this.TechnicalEntity = value;
                this.NotifyPropertyChanged("SoftwareComponentType");
            }
        }
        
        internal void SetVisible(bool value) {
            if ((this.visible != value)) {
                // The old visibility is recorded for undo before the field is overwritten.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Visible", this.visible, value);
                this.visible = value;
                this.NotifyPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Gets or sets the preferred alignment of the label of the graphical component.
        /// </summary>
        [CategoryAttribute("Debug")]
        public LabelAlignment LabelAlignment {
            get {
                LabelAlignment value;
                // Reading with ThrowException means a failed read check surfaces as an exception,
                // never as the Bottom fallback value.
                TryGetLabelAlignment(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set {
                TrySetLabelAlignment(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Same as LabelAlignment with modified GUI display information.
        /// </summary>
        [GlobalizedCategory("Content")]
        public LabelAlignment LabelAlignmentGui {
            get {
                LabelAlignment value;
                // The Gui variant passes ShowMessage instead of ThrowException. When the read
                // check fails, the user sees a message and the getter returns the TryGet fallback
                // value, LabelAlignment.Bottom.
                TryGetLabelAlignment(out value, ErrorHandlingEnum.ShowMessage);
                return value;
            }
            set {
                TrySetLabelAlignment(value, ErrorHandlingEnum.ShowMessage);
            }
        }
        
        /// <summary>
        /// Gets or sets the line <see cref="System.Drawing.Color"/>.
        /// </summary>
        [CategoryAttribute("Debug")]
        public System.Drawing.Color LineColor {
            get {
                Color value;
                // With ThrowException, a failing check raises an exception instead of returning
                // Color.Empty.
                TryGetLineColor(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set {
                TrySetLineColor(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Same as LineColor with modified GUI display information.
        /// </summary>
        [GlobalizedCategory("Content")]
        public System.Drawing.Color LineColorGui {
            get {
                Color value;
                // ShowMessage reports a failure to the user and returns Color.Empty instead of
                // throwing.
                TryGetLineColor(out value, ErrorHandlingEnum.ShowMessage);
                return value;
            }
            set {
                TrySetLineColor(value, ErrorHandlingEnum.ShowMessage);
            }
        }
        
        /// <summary>
        /// Gets or sets whether the category/type of the component is displayed beside the component.
        /// </summary>
        public bool ShowsCategory {
            get {
                bool value;
                TryGetShowsCategory(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set {
                TrySetShowsCategory(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Same as ShowsCategory with modified GUI display information.
        /// </summary>
        [GlobalizedCategory("Content")]
        public bool ShowsCategoryGui {
            get {
                bool value;
                // ShowMessage reports a failure to the user and returns false instead of throwing.
                TryGetShowsCategory(out value, ErrorHandlingEnum.ShowMessage);
                return value;
            }
            set {
                TrySetShowsCategory(value, ErrorHandlingEnum.ShowMessage);
            }
        }
        
        /// <summary>
        /// Gets or sets whether the name of the component instance is displayed beside the component.
        /// </summary>
        public bool ShowsName {
            get {
                bool value;
                TryGetShowsName(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set {
                TrySetShowsName(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Same as ShowsName with modified GUI display information.
        /// </summary>
        [GlobalizedCategory("Content")]
        public bool ShowsNameGui {
            get {
                bool value;
                // ShowMessage reports a failure to the user and returns false instead of throwing.
                TryGetShowsName(out value, ErrorHandlingEnum.ShowMessage);
                return value;
            }
            set {
                TrySetShowsName(value, ErrorHandlingEnum.ShowMessage);
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:torneTec.SystemDesk.Entities.OwnableEntityBase.ObjectReference"/> to a SoftwareComponentPart to which the graphical component is
        /// linked to (same as TechnicalEntity;)
        /// </summary>
        [CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference SoftwareComponentPart {
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;
                TryGetSoftwareComponentPart(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            // The setter is protected and routes through TrySet with ThrowException, so only
            // subclasses can relink the component this way.
            protected set {
                TrySetSoftwareComponentPart(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Gets the target of SoftwareComponentPart attribute (type: torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)
        /// </summary>
        [CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart SoftwareComponentPartTarget {
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference attribute;
                TryGetSoftwareComponentPart(out attribute, ErrorHandlingEnum.ThrowException);
                // The "as" cast yields null when the referenced target is not a
                // SoftwareComponentPart, for example when TechnicalEntity was last set through
                // SoftwareComponentType.
                return attribute.Target as SoftwareComponentPart;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:torneTec.SystemDesk.Entities.OwnableEntityBase.ObjectReference"/> to a SoftwareComponentType to which the graphical component is
        /// linked to (same as TechnicalEntity;)
        /// </summary>
        [CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference SoftwareComponentType {
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;
                TryGetSoftwareComponentType(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            // The setter is protected and writes the same TechnicalEntity as
            // SoftwareComponentPart.
            protected set {
                TrySetSoftwareComponentType(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Gets the target of SoftwareComponentType attribute (type: torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)
        /// </summary>
        [CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType SoftwareComponentTypeTarget {
            get {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference attribute;
                TryGetSoftwareComponentType(out attribute, ErrorHandlingEnum.ThrowException);
                // The "as" cast yields null when the referenced target is not a
                // SoftwareComponentType, for example when TechnicalEntity was last set through
                // SoftwareComponentPart.
                return attribute.Target as SoftwareComponentType;
            }
        }

        /// <summary>
        /// A failed check yields false and a null collection, so callers must test the result
        /// before enumerating.
        /// </summary>
        private bool TryGetAssemblyPorts(out IReadOnlyAssemblyPortCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetAssemblyPorts(errorHandling, messages)) {
                value = this.GetAssemblyPorts();
            } else {
                successfully = false;
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetAssemblyPorts(torneTec.SystemDesk.Entities.Diagrams.IReadOnlyAssemblyPortCollection@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.AssemblyPorts"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// An empty <see cref="T:torneTec.SystemDesk.Entities.Diagrams.IReadOnlyAssemblyPortCollection"/> to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.AssemblyPorts"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.AssemblyPorts"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetAssemblyPorts(out IReadOnlyAssemblyPortCollection value, params EntityMessageContainer[] messages) {
            // This public overload fixes error handling to AddMEntry, so errors are collected into
            // messages instead of being thrown.
            return this.TryGetAssemblyPorts(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetBackgroundColor(out System.Drawing.Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetBackgroundColor(errorHandling, messages)) {
                value = this.GetBackgroundColor();
            } else {
                successfully = false;
                // The fallback is new Color(), which equals Color.Empty and not any named colour
                // such as Black.
                value = new Color();
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetBackgroundColor(System.Drawing.Color@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.BackgroundColor"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="System.Drawing.Color"/> struct to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.BackgroundColor"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.BackgroundColor"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetBackgroundColor(out System.Drawing.Color value, params EntityMessageContainer[] messages) {
            return this.TryGetBackgroundColor(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetBoundary(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetBoundary(errorHandling, messages)) {
                value = this.GetBoundary();
            } else {
                successfully = false;
                // A failed check yields a null reference rather than an empty ObjectReference.
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetBoundary(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.Boundary"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/> to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.Boundary"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.Boundary"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetBoundary(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetBoundary(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetComponentDiagram(out GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetComponentDiagram(errorHandling, messages)) {
                value = this.GetComponentDiagram();
            } else {
                successfully = false;
                // A failed check yields null for the diagram.
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetComponentDiagram(torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.ComponentDiagram"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram"/> instance to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.ComponentDiagram"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.ComponentDiagram"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetComponentDiagram(out GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages) {
            return this.TryGetComponentDiagram(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetCompositionDiagram(errorHandling, messages)) {
                value = this.GetCompositionDiagram();
            } else {
                successfully = false;
                // A failed check yields null for the diagram.
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetCompositionDiagram(torneTec.SystemDesk.Entities.Diagrams.GraphicalCompositionTypeDiagram@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.CompositionDiagram"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.Diagrams.GraphicalCompositionTypeDiagram"/> instance to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.CompositionDiagram"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement.CompositionDiagram"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) {
            return this.TryGetCompositionDiagram(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetLabelAlignment(out LabelAlignment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetLabelAlignment(errorHandling, messages)) {
                value = this.GetLabelAlignment();
            } else {
                successfully = false;
                // Bottom is the value returned when the read check fails. It cannot be told apart
                // from a stored Bottom without the boolean result.
                value = LabelAlignment.Bottom;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetLabelAlignment(torneTec.SystemDesk.Entities.Diagrams.LabelAlignment@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LabelAlignment"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.Diagrams.LabelAlignment"/> value to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LabelAlignment"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LabelAlignment"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetLabelAlignment(out LabelAlignment value, params EntityMessageContainer[] messages) {
            return this.TryGetLabelAlignment(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetLineColor(out System.Drawing.Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetLineColor(errorHandling, messages)) {
                value = this.GetLineColor();
            } else {
                successfully = false;
                // On a failed check the colour is Color.Empty. Inspect the return value to
                // distinguish this from a stored empty colour.
                value = new Color();
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetLineColor(System.Drawing.Color@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LineColor"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="System.Drawing.Color"/> struct to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LineColor"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.LineColor"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetLineColor(out System.Drawing.Color value, params EntityMessageContainer[] messages) {
            return this.TryGetLineColor(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetShowsCategory(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetShowsCategory(errorHandling, messages)) {
                value = this.GetShowsCategory();
            } else {
                successfully = false;
                // On a failed check this returns false, which looks the same as a stored false.
                value = false;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetShowsCategory(System.Boolean@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsCategory"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="System.Boolean"/> value to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsCategory"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsCategory"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetShowsCategory(out bool value, params EntityMessageContainer[] messages) {
            return this.TryGetShowsCategory(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetShowsName(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetShowsName(errorHandling, messages)) {
                value = this.GetShowsName();
            } else {
                successfully = false;
                // On a failed check this returns false, which looks the same as a stored false.
                value = false;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetShowsName(System.Boolean@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsName"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="System.Boolean"/> value to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsName"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.ShowsName"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetShowsName(out bool value, params EntityMessageContainer[] messages) {
            return this.TryGetShowsName(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetSoftwareComponentPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetSoftwareComponentPart(errorHandling, messages)) {
                value = this.GetSoftwareComponentPart();
            } else {
                successfully = false;
                // A failed check yields a null reference.
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetSoftwareComponentPart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentPart"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/> to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentPart"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentPart"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetSoftwareComponentPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetSoftwareComponentPart(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
        
        private bool TryGetSoftwareComponentType(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool successfully = true;
            if (this.CheckGetSoftwareComponentType(errorHandling, messages)) {
                value = this.GetSoftwareComponentType();
            } else {
                successfully = false;
                // A failed check yields a null reference.
                value = null;
            }
            return successfully;
        }
        
        /// <summary>
        /// Tries to <see cref="M:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.TryGetSoftwareComponentType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference@,torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum,torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/> getting the value of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentType"/> 
        /// and optionally returns <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s in case of errors (default error handling: 
        /// <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/>).
        /// </summary>
        /// <param name="value">
        /// A <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/> to hold the value
        /// of <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentType"/>. 
        /// </param>
        /// <param name="messages">
        /// A collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessage"/>s, which is 
        /// filled when an error occurs and <see cref="F:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddMEntry"/> is used.
        /// </param>
        /// <returns>
        /// Returns TRUE if getting <see cref="P:torneTec.SystemDesk.Entities.Diagrams.GraphicalComponent.SoftwareComponentType"/> succeeded; FALSE otherwise.
        /// </returns>
        public bool TryGetSoftwareComponentType(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetSoftwareComponentType(out value, ErrorHandlingEnum.AddMEntry, messages);
        }
    }
}
