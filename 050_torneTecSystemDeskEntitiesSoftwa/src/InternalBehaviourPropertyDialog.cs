/*
 * Hosts a tab control with eight pages (general, runnables, RTE events, inter-runnable variables,
 * exclusive areas, port arguments, per-instance memory and advanced), each holding one sub-control
 * for the same internal behaviour entity. The Additional* overrides pass a container object, a
 * shared change handler and data to those sub-controls. The data step first makes shallow copies
 * of the runnable and event collections and redirects their cross references to each other, so the
 * tabs edit one consistent set of copies. IsValid requires every tab to be valid, and Apply pushes
 * port arguments before the base apply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

using EntitiesSoftwarePresentationResource = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Provides the internal behaviour elements tabs.
    /// </summary>
    internal class InternalBehaviourPropertyDialog : InternalBehaviourPropertyControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parent of all eight tab pages; the constructor subscribes to its page-change event.
        /// </summary>
        private System.Windows.Forms.TabControl tabInternalBehaviour;
        private System.Windows.Forms.TabPage tabRunnables;
        private System.Windows.Forms.TabPage tabRTEEvents;
        private System.Windows.Forms.TabPage tabInterrunnableVaraible;
        private System.Windows.Forms.TabPage tabExclusiveArea;
        private System.Windows.Forms.TabPage tabAdvanced;
        private InternalBehaviourRTEEvents internalBehaviourRTEEvents;
        private InternalBehaviourInterrunnableVariable internalBehaviourInterrunnableVariable;
        private InternalBehaviourExclusiveArea internalBehaviourExclusiveArea;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabPortArguments;
        private PortArguments portArguments;
        private InternalBehaviourGeneral internalBehaviourGeneral;
        private System.Windows.Forms.TabPage tabPerInstanceMemory;
        private PerInstanceMemoryControl perInstanceMemory;
        private InternalBehaviourRunnables internalBehaviourRunnables;
        private Advanced advanced;

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalBehaviourPropertyDialog"/> class.
        /// </summary>
        public InternalBehaviourPropertyDialog()
        {
            this.InitializeComponent();
            // Subscribed after InitializeComponent because the tab control only exists once that
            // has run.
            this.tabInternalBehaviour.SelectedIndexChanged += new System.EventHandler(this.TabInternalBehaviour_SelectedIndexChanged);
        }

        /// <summary>
        /// Additional bind to sourceses of data model entities.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // With no entity under edit, neither the author binding nor the property-change
            // subscription happens.
            if (null != this.editableEntity)
            {
                this.advanced.BindingToAuthor(this.bindingSource);
                this.editableEntity.PropertyChanged += new PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }

        /// <summary>
        /// Sets the container object to entity list control.
        /// </summary>
        /// <param name="value">Holds the container object value.</param>
        protected override void AdditionalContainerObjects(object value)
        {
            // The general and exclusive area controls get no container object here. The RTE events
            // control casts this value to IServiceProvider to look up its dialog manager.
            this.internalBehaviourRunnables.ContainerObject = value;
            this.internalBehaviourRTEEvents.ContainerObject = value;
            this.internalBehaviourInterrunnableVariable.ContainerObject = value;
            this.portArguments.ContainerObject = value;
            this.perInstanceMemory.ContainerObject = value;
            this.advanced.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// Sets the data changed event handler to entity list control.
        /// </summary>
        /// <param name="value">Holds the event Handler.</param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // Every tab's control receives the same handler, so an edit on any tab is reported
            // through one notification.
            this.internalBehaviourGeneral.DataChanged = value;
            this.internalBehaviourRunnables.DataChanged = value;
            this.internalBehaviourRTEEvents.DataChanged = value;
            this.internalBehaviourInterrunnableVariable.DataChanged = value;
            this.internalBehaviourExclusiveArea.DataChanged = value;
            this.portArguments.DataChanged = value;
            this.perInstanceMemory.DataChanged = value;
            this.advanced.DataChanged = value;
        }

        /// <summary>
        /// Sets the data objects to each entity list control.
        /// </summary>
        /// <param name="value">Holds the internal behaviour.</param>
        protected override void AdditionalDataObjects(IList value)
        {
            // The entity is dereferenced below without a null check, so it must already be set
            // when this runs.
            this.internalBehaviourGeneral.DataObjects = value;
            // Both copies must exist before the two loops, which redirect references into these
            // copied collections.
            this.editableEntity.RunnablesGui.ShallowCopyOfChilds();
            this.editableEntity.RteEventsGui.ShallowCopyOfChilds();

            // Each runnable's trigger list is copied, then its triggers are pointed at the
            // matching entries in the copied event collection rather than the originals.
            foreach (Runnable item in this.editableEntity.RunnablesGui)
            {
                item.TriggerEvents.ShallowCopyOfChilds();
                item.SetObjectReferencesToShallowCopies(item.TriggerEvents, this.editableEntity.RteEventsGui);
            }

            // This is the reverse direction: each copied event's runnable reference is redirected
            // into the copied runnables.
            foreach (RteEvent item in this.editableEntity.RteEventsGui)
            {
                item.RunnableGui.SetObjectReferenceToShallowCopy(item.RunnableGui, (IEntityList)this.editableEntity.RunnablesGui);
            }

            this.internalBehaviourRunnables.DataObjects = this.editableEntity.RunnablesGui;
            // The RTE events and port argument controls receive the raw list. The RTE events
            // control takes the entity from index 0 and ignores an empty or null list.
            this.internalBehaviourRTEEvents.DataObjects = value;
            // Port argument lists are copied before the port arguments control is bound to them.
            this.editableEntity.PortArgumentLists.ShallowCopyOfChilds();
            this.portArguments.DataObjects = value;
            this.internalBehaviourInterrunnableVariable.InternalBehaviour = this.editableEntity;
            this.internalBehaviourInterrunnableVariable.DataObjects = this.editableEntity.InterRunnableVariablesGui;
            // The exclusive area tab is given the same copied runnables the runnables tab edits,
            // so both see the same objects.
            this.internalBehaviourExclusiveArea.Runnables = this.editableEntity.RunnablesGui;
            this.internalBehaviourExclusiveArea.DataObjects = this.editableEntity.ExclusiveAreasGui;
            this.perInstanceMemory.DataObjects = this.editableEntity.PerInstanceMemorySectionsGui;
            // Custom file and string attributes are copied just before each collection is bound
            // into the advanced tab.
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
            this.advanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }

        /// <summary>
        /// Indexs the change event handler for the grid.
        /// </summary>
        /// <param name="sender">Holds the tab control object.</param>
        /// <param name="e">event arguments.</param>
        private void TabInternalBehaviour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only these three grids are redrawn when the selected tab changes, because their rows
            // reference runnables and events that other tabs can edit.
            this.internalBehaviourRunnables.RefreshGrid();
            this.internalBehaviourRTEEvents.RefreshGrid();
            this.internalBehaviourExclusiveArea.RefreshGrid();
        }

        #region Public Members

        /// <summary>
        /// Gets a value indicating whether tabs are valid or not.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // The && operator short-circuits, so once a tab reports invalid, the later tabs'
                // IsValid is not evaluated.
                bool valid = this.internalBehaviourGeneral.IsValid && this.internalBehaviourRunnables.IsValid
                    && this.internalBehaviourRTEEvents.IsValid && this.internalBehaviourInterrunnableVariable.IsValid
                    && this.internalBehaviourExclusiveArea.IsValid && this.perInstanceMemory.IsValid
                    && this.portArguments.IsValid && this.advanced.IsValid;
                return valid;
            }
        }

        /// <summary>
        /// Apply the changes in the properties.
        /// </summary>
        public override void Apply()
        {
            // Port arguments are applied before the base apply runs.
            this.portArguments.Apply();
            base.Apply();
        }

        /// <summary>
        /// Releases the resources used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> then release the managed and unmanaged resources, otherwise release only the unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components may not have been assigned.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Public Members

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourPropertyDialog));
            this.tabInternalBehaviour = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.internalBehaviourGeneral = new InternalBehaviourGeneral();
            this.tabRunnables = new System.Windows.Forms.TabPage();
            this.internalBehaviourRunnables = new InternalBehaviourRunnables();
            this.tabRTEEvents = new System.Windows.Forms.TabPage();
            this.internalBehaviourRTEEvents = new InternalBehaviourRTEEvents();
            this.tabInterrunnableVaraible = new System.Windows.Forms.TabPage();
            this.internalBehaviourInterrunnableVariable = new InternalBehaviourInterrunnableVariable();
            this.tabExclusiveArea = new System.Windows.Forms.TabPage();
            this.internalBehaviourExclusiveArea = new InternalBehaviourExclusiveArea();
            this.tabPortArguments = new System.Windows.Forms.TabPage();
            this.portArguments = new PortArguments();
            this.tabPerInstanceMemory = new System.Windows.Forms.TabPage();
            this.perInstanceMemory = new PerInstanceMemoryControl();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new Advanced();
            this.tabInternalBehaviour.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabRunnables.SuspendLayout();
            this.tabRTEEvents.SuspendLayout();
            this.tabInterrunnableVaraible.SuspendLayout();
            this.tabExclusiveArea.SuspendLayout();
            this.tabPortArguments.SuspendLayout();
            this.tabPerInstanceMemory.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.SuspendLayout();

            // tabInternalBehaviour
            this.tabInternalBehaviour.Controls.Add(this.tabGeneral);
            this.tabInternalBehaviour.Controls.Add(this.tabRunnables);
            this.tabInternalBehaviour.Controls.Add(this.tabRTEEvents);
            this.tabInternalBehaviour.Controls.Add(this.tabInterrunnableVaraible);
            this.tabInternalBehaviour.Controls.Add(this.tabExclusiveArea);
            this.tabInternalBehaviour.Controls.Add(this.tabPortArguments);
            this.tabInternalBehaviour.Controls.Add(this.tabPerInstanceMemory);
            this.tabInternalBehaviour.Controls.Add(this.tabAdvanced);
            resources.ApplyResources(this.tabInternalBehaviour, "tabInternalBehaviour");
            this.tabInternalBehaviour.Name = "tabInternalBehaviour";
            this.tabInternalBehaviour.SelectedIndex = 0;
            this.tabInternalBehaviour.Tag = "730";

            // tabGeneral
            this.tabGeneral.Controls.Add(this.internalBehaviourGeneral);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Tag = "510";
            this.tabGeneral.UseVisualStyleBackColor = true;

            // internalBehaviourGeneral
            this.internalBehaviourGeneral.DataChanged = null;
            resources.ApplyResources(this.internalBehaviourGeneral, "internalBehaviourGeneral");
            this.internalBehaviourGeneral.Name = "internalBehaviourGeneral";

            // tabRunnables
            this.tabRunnables.Controls.Add(this.internalBehaviourRunnables);
            resources.ApplyResources(this.tabRunnables, "tabRunnables");
            this.tabRunnables.Name = "tabRunnables";
            this.tabRunnables.Tag = "511";
            this.tabRunnables.UseVisualStyleBackColor = true;

            // internalBehaviourRunnables
            this.internalBehaviourRunnables.ContainerObject = null;
            this.internalBehaviourRunnables.DataChanged = null;
            this.internalBehaviourRunnables.DataObjects = null;
            resources.ApplyResources(this.internalBehaviourRunnables, "internalBehaviourRunnables");
            this.internalBehaviourRunnables.Entity = null;
            ((System.Windows.Forms.Control)this.internalBehaviourRunnables).Name = "internalBehaviourRunnables";
            this.internalBehaviourRunnables.ShowTypeProperties = false;

            // tabRTEEvents
            this.tabRTEEvents.Controls.Add(this.internalBehaviourRTEEvents);
            resources.ApplyResources(this.tabRTEEvents, "tabRTEEvents");
            this.tabRTEEvents.Name = "tabRTEEvents";
            this.tabRTEEvents.Tag = "512";
            this.tabRTEEvents.UseVisualStyleBackColor = true;

            // internalBehaviourRTEEvents
            this.internalBehaviourRTEEvents.ContainerObject = null;
            this.internalBehaviourRTEEvents.DataChanged = null;
            this.internalBehaviourRTEEvents.DataObjects = null;
            resources.ApplyResources(this.internalBehaviourRTEEvents, "internalBehaviourRTEEvents");
            this.internalBehaviourRTEEvents.Entity = null;
            ((System.Windows.Forms.Control)this.internalBehaviourRTEEvents).Name = "internalBehaviourRTEEvents";
            this.internalBehaviourRTEEvents.ShowTypeProperties = false;

            // tabInterrunnableVaraible
            this.tabInterrunnableVaraible.Controls.Add(this.internalBehaviourInterrunnableVariable);
            resources.ApplyResources(this.tabInterrunnableVaraible, "tabInterrunnableVaraible");
            this.tabInterrunnableVaraible.Name = "tabInterrunnableVaraible";
            this.tabInterrunnableVaraible.Tag = "513";
            this.tabInterrunnableVaraible.UseVisualStyleBackColor = true;

            // internalBehaviourInterrunnableVariable
            this.internalBehaviourInterrunnableVariable.ContainerObject = null;
            this.internalBehaviourInterrunnableVariable.DataChanged = null;
            this.internalBehaviourInterrunnableVariable.DataObjects = null;
            resources.ApplyResources(this.internalBehaviourInterrunnableVariable, "internalBehaviourInterrunnableVariable");
            this.internalBehaviourInterrunnableVariable.Entity = null;
            this.internalBehaviourInterrunnableVariable.InternalBehaviour = null;
            ((System.Windows.Forms.Control)this.internalBehaviourInterrunnableVariable).Name = "internalBehaviourInterrunnableVariable";
            this.internalBehaviourInterrunnableVariable.ShowTypeProperties = false;

            // tabExclusiveArea
            this.tabExclusiveArea.Controls.Add(this.internalBehaviourExclusiveArea);
            resources.ApplyResources(this.tabExclusiveArea, "tabExclusiveArea");
            this.tabExclusiveArea.Name = "tabExclusiveArea";
            this.tabExclusiveArea.Tag = "514";
            this.tabExclusiveArea.UseVisualStyleBackColor = true;

            // internalBehaviourExclusiveArea
            this.internalBehaviourExclusiveArea.ContainerObject = null;
            this.internalBehaviourExclusiveArea.DataChanged = null;
            this.internalBehaviourExclusiveArea.DataObjects = null;
            resources.ApplyResources(this.internalBehaviourExclusiveArea, "internalBehaviourExclusiveArea");
            this.internalBehaviourExclusiveArea.Entity = null;
            ((System.Windows.Forms.Control)this.internalBehaviourExclusiveArea).Name = "internalBehaviourExclusiveArea";
            this.internalBehaviourExclusiveArea.Runnables = null;
            this.internalBehaviourExclusiveArea.ShowTypeProperties = false;

            // tabPortArguments
            this.tabPortArguments.Controls.Add(this.portArguments);
            resources.ApplyResources(this.tabPortArguments, "tabPortArguments");
            this.tabPortArguments.Name = "tabPortArguments";
            this.tabPortArguments.Tag = "515";
            this.tabPortArguments.UseVisualStyleBackColor = true;

            // portArguments
            this.portArguments.ContainerObject = null;
            this.portArguments.DataChanged = null;
            resources.ApplyResources(this.portArguments, "portArguments");
            this.portArguments.Name = "portArguments";

            // tabPerInstanceMemory
            this.tabPerInstanceMemory.Controls.Add(this.perInstanceMemory);
            resources.ApplyResources(this.tabPerInstanceMemory, "tabPerInstanceMemory");
            this.tabPerInstanceMemory.Name = "tabPerInstanceMemory";
            this.tabPerInstanceMemory.Tag = "517";
            this.tabPerInstanceMemory.UseVisualStyleBackColor = true;

            // perInstanceMemory
            this.perInstanceMemory.ContainerObject = null;
            this.perInstanceMemory.DataChanged = null;
            this.perInstanceMemory.DataObjects = null;
            resources.ApplyResources(this.perInstanceMemory, "perInstanceMemory");
            this.perInstanceMemory.Entity = null;
            ((System.Windows.Forms.Control)this.perInstanceMemory).Name = "perInstanceMemory";
            this.perInstanceMemory.ShowTypeProperties = false;

            // tabAdvanced
            this.tabAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.tabAdvanced, "tabAdvanced");
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Tag = "361";
            this.tabAdvanced.UseVisualStyleBackColor = true;

            // advanced
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            resources.ApplyResources(this.advanced, "advanced");
            ((System.Windows.Forms.Control)this.advanced).Name = "advanced";

            // InternalBehaviourPropertyDialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabInternalBehaviour);
            this.Name = "InternalBehaviourPropertyDialog";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.tabInternalBehaviour, 0);
            this.tabInternalBehaviour.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabRunnables.ResumeLayout(false);
            this.tabRTEEvents.ResumeLayout(false);
            this.tabInterrunnableVaraible.ResumeLayout(false);
            this.tabExclusiveArea.ResumeLayout(false);
            this.tabPortArguments.ResumeLayout(false);
            this.tabPerInstanceMemory.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
