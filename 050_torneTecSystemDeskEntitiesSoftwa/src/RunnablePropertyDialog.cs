/*
 * Edits one runnable through working copies of its owning internal behaviour and writes them back
 * only on Apply. AdditionalDataObjects builds the copies: it shallow-copies the owner and its
 * runnable and RTE-event lists, takes the runnable copy with the same Id, and repoints trigger
 * references in both directions to copies. It then hands a shared value list to the tab pages.
 * IsValid requires all seven pages to be valid, and Apply pushes the edited owner back with
 * DeepUpdate.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  internal class RunnablePropertyDialog : PropertiesBaseControlRunnable
  {
    /// <summary>
    /// Owner as it was before editing; Apply writes the edited copy into it, so both fields are set
    /// only when originalEntity was non-null.
    /// </summary>
    InternalBehaviourEntity originalInternalBehaviour;
    InternalBehaviourEntity editableInternalBehaviour;

    public RunnablePropertyDialog()
    {
      InitializeComponent();
    }

    #region override AdditionalBindToDataSources
    protected override void AdditionalBindToDataSources()
    {
      if (editableEntity != null)
      {
        runnableAdvanced.BindingToAuthor(bindingSource);
        // Changes made on the copied runnable are reported to the base handler.
        editableEntity.PropertyChanged += base.Editable_PropertyChanged;
      }
    }
    #endregion override AdditionalBindToDataSources

    #region override AdditionalContainerObjects
    protected override void AdditionalContainerObjects(object value)
    {
      runnableDataAccess.ContainerObject = value;
      runnableOperations.ContainerObject = value;
      runnableTriggers.ContainerObject = value;
      runnableWaitPoints.ContainerObject = value;
      runnableExclusiveArea.ContainerObject = value;
      runnableAdvanced.CustomAttribute.ContainerObject = value;
    }
    #endregion override AdditionalContainerObjects

    #region override AdditionalDataChanged
    protected override void AdditionalDataChanged(EventHandler value)
    {
      // All seven pages share one handler, so a change on any tab raises the same notification.
      runnableGeneral.DataChanged = value;
      runnableDataAccess.DataChanged = value;
      runnableTriggers.DataChanged = value;
      runnableOperations.DataChanged = value;
      runnableWaitPoints.DataChanged = value;
      runnableExclusiveArea.DataChanged = value;
      runnableAdvanced.DataChanged = value;
    }
    #endregion override AdditionalDataChanged

    #region override AdditionalDataObjects
    protected override void AdditionalDataObjects(System.Collections.IList value)
    {
      if (originalEntity != null)
      {
        originalInternalBehaviour = originalEntity.Owner as InternalBehaviourEntity;
        // Edits go to this copy, so the model keeps its old values until Apply.
        editableInternalBehaviour = originalInternalBehaviour.ShallowCopy() as InternalBehaviourEntity;
        editableInternalBehaviour.RunnablesGui.ShallowCopyOfChilds();
        editableInternalBehaviour.RteEventsGui.ShallowCopyOfChilds();
        // Swaps editableEntity for the runnable inside the copied list, so edits land in the
        // copied owner; with no Id match, editableEntity stays as it came in.
        foreach(Runnable runnable in editableInternalBehaviour.RunnablesGui)
        {
          if (runnable.Id == editableEntity.Id)
          {
            editableEntity = runnable;
            break;
          }
        }
      }
      if (editableEntity == null)
      {
        return;
      }
      editableEntity.TriggerEvents.ShallowCopyOfChilds();
      editableEntity.WaitPointsGui.ShallowCopyOfChilds();
      // Trigger references are pointed at the copied RTE events rather than at the model's events.
      editableEntity.SetObjectReferencesToShallowCopies(editableEntity.TriggerEvents, editableInternalBehaviour.RteEventsGui);
      // For each trigger that resolves to an RTE event, that event's runnable reference is pointed
      // back at the edited runnable, so both sides of the link refer to copies.
      foreach (ObjectReference objectRef in editableEntity.TriggerEvents)
      {
        if ((objectRef.CheckGetTarget()) && (objectRef.Target != null)) 
        {
          RteEvent rteEvent = objectRef.Target as RteEvent;
          rteEvent.RunnableGui.SetObjectReferenceToShallowCopy(rteEvent.RunnableGui, editableEntity);
        }
      }
      // Needs at least one element in value; for example, a list holding the incoming entity
      // becomes [runnable copy, copied RTE events].
      value[0] = editableEntity;
      value.Add(editableInternalBehaviour.RteEventsGui);
      runnableGeneral.DataObjects = value;
      runnableTriggers.DataObjects = value;

      // Each page gets value only after the child lists it shows have been copied, so it never
      // binds to model collections.
      editableEntity.DataAccessGui.ShallowCopyOfChilds();
      editableEntity.UsedInterRunnableVariablesDetailGui.ShallowCopyOfChilds();
      runnableDataAccess.DataObjects = value;
      
      editableEntity.OperationAccessGui.ShallowCopyOfChilds();
      runnableOperations.DataObjects = value;

      runnableWaitPoints.DataObjects = value;
      editableEntity.UsedExclusiveAreasDetailsGui.ShallowCopyOfChilds();
      runnableExclusiveArea.DataObjects = value;

      editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
      // The custom attribute grids take the copied collections directly, not the shared value
      // list.
      runnableAdvanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
      editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
      runnableAdvanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
    }
    #endregion override AdditionalDataObjects

    #region override Apply
    public override void Apply()
    {
      try
      {
        // Pending window messages are handled before the wait cursor is shown for the update.
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        Cursor.Show();

        originalInternalBehaviour.DeepUpdate(editableInternalBehaviour);
      }
      finally
      {
        // Runs even when DeepUpdate throws, so the wait cursor is never left on screen.
        Cursor.Current = Cursors.Default;
      }
    }
    #endregion override Apply

    #region override IsValid
    public override bool IsValid
    {
      get
      {
        // && stops at the first page that is not valid, so the pages after it are not checked.
        return runnableGeneral.IsValid && runnableTriggers.IsValid && runnableDataAccess.IsValid &&
          runnableOperations.IsValid && runnableWaitPoints.IsValid && runnableExclusiveArea.IsValid &&
          runnableAdvanced.IsValid;
      }
    }
    #endregion override IsValid

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      // The designer container is released only on an explicit dispose, not during finalization.
      if ((disposing) && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunnablePropertyDialog));
            this.tabRunnablePropertyDialog = new System.Windows.Forms.TabControl();
            this.pageGeneral = new System.Windows.Forms.TabPage();
            this.runnableGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableGeneral();
            this.pageTrigger = new System.Windows.Forms.TabPage();
            this.runnableTriggers = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableTriggers();
            this.pageDataAccess = new System.Windows.Forms.TabPage();
            this.runnableDataAccess = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableDataAccess();
            this.pageOperations = new System.Windows.Forms.TabPage();
            this.runnableOperations = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableOperations();
            this.pageWaitPoints = new System.Windows.Forms.TabPage();
            this.runnableWaitPoints = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableWaitPoints();
            this.pageExclusiveAreas = new System.Windows.Forms.TabPage();
            this.runnableExclusiveArea = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RunnableExclusiveArea();
            this.pageAdvanced = new System.Windows.Forms.TabPage();
            this.runnableAdvanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabRunnablePropertyDialog.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageTrigger.SuspendLayout();
            this.pageDataAccess.SuspendLayout();
            this.pageOperations.SuspendLayout();
            this.pageWaitPoints.SuspendLayout();
            this.pageExclusiveAreas.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabRunnablePropertyDialog
            // 
            this.tabRunnablePropertyDialog.Controls.Add(this.pageGeneral);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageTrigger);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageDataAccess);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageOperations);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageWaitPoints);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageExclusiveAreas);
            this.tabRunnablePropertyDialog.Controls.Add(this.pageAdvanced);
            resources.ApplyResources(this.tabRunnablePropertyDialog, "tabRunnablePropertyDialog");
            this.tabRunnablePropertyDialog.Name = "tabRunnablePropertyDialog";
            this.tabRunnablePropertyDialog.SelectedIndex = 0;
            this.tabRunnablePropertyDialog.Tag = "730";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.runnableGeneral);
            resources.ApplyResources(this.pageGeneral, "pageGeneral");
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Tag = "530";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // runnableGeneral
            // 
            this.runnableGeneral.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.runnableGeneral.DataChanged = null;
            resources.ApplyResources(this.runnableGeneral, "runnableGeneral");
            this.runnableGeneral.Name = "runnableGeneral";
            // 
            // pageTrigger
            // 
            this.pageTrigger.Controls.Add(this.runnableTriggers);
            resources.ApplyResources(this.pageTrigger, "pageTrigger");
            this.pageTrigger.Name = "pageTrigger";
            this.pageTrigger.Tag = "531";
            this.pageTrigger.UseVisualStyleBackColor = true;
            // 
            // runnableTriggers
            // 
            this.runnableTriggers.ContainerObject = null;
            this.runnableTriggers.DataChanged = null;
            this.runnableTriggers.DataObjects = null;
            resources.ApplyResources(this.runnableTriggers, "runnableTriggers");
            this.runnableTriggers.Entity = null;
            this.runnableTriggers.Name = "runnableTriggers";
            this.runnableTriggers.ShowTypeProperties = false;
            // 
            // pageDataAccess
            // 
            this.pageDataAccess.Controls.Add(this.runnableDataAccess);
            resources.ApplyResources(this.pageDataAccess, "pageDataAccess");
            this.pageDataAccess.Name = "pageDataAccess";
            this.pageDataAccess.Tag = "532";
            this.pageDataAccess.UseVisualStyleBackColor = true;
            // 
            // runnableDataAccess
            // 
            this.runnableDataAccess.ContainerObject = null;
            this.runnableDataAccess.DataChanged = null;
            resources.ApplyResources(this.runnableDataAccess, "runnableDataAccess");
            this.runnableDataAccess.Name = "runnableDataAccess";
            // 
            // pageOperations
            // 
            this.pageOperations.Controls.Add(this.runnableOperations);
            resources.ApplyResources(this.pageOperations, "pageOperations");
            this.pageOperations.Name = "pageOperations";
            this.pageOperations.Tag = "535";
            this.pageOperations.UseVisualStyleBackColor = true;
            // 
            // runnableOperations
            // 
            this.runnableOperations.ContainerObject = null;
            this.runnableOperations.DataChanged = null;
            this.runnableOperations.DataObjects = null;
            resources.ApplyResources(this.runnableOperations, "runnableOperations");
            this.runnableOperations.Entity = null;
            this.runnableOperations.Name = "runnableOperations";
            this.runnableOperations.ShowTypeProperties = false;
            // 
            // pageWaitPoints
            // 
            this.pageWaitPoints.Controls.Add(this.runnableWaitPoints);
            resources.ApplyResources(this.pageWaitPoints, "pageWaitPoints");
            this.pageWaitPoints.Name = "pageWaitPoints";
            this.pageWaitPoints.Tag = "537";
            this.pageWaitPoints.UseVisualStyleBackColor = true;
            // 
            // runnableWaitPoints
            // 
            this.runnableWaitPoints.ContainerObject = null;
            this.runnableWaitPoints.DataChanged = null;
            this.runnableWaitPoints.DataObjects = null;
            resources.ApplyResources(this.runnableWaitPoints, "runnableWaitPoints");
            this.runnableWaitPoints.Entity = null;
            this.runnableWaitPoints.Name = "runnableWaitPoints";
            this.runnableWaitPoints.ShowTypeProperties = false;
            // 
            // pageExclusiveAreas
            // 
            this.pageExclusiveAreas.Controls.Add(this.runnableExclusiveArea);
            resources.ApplyResources(this.pageExclusiveAreas, "pageExclusiveAreas");
            this.pageExclusiveAreas.Name = "pageExclusiveAreas";
            this.pageExclusiveAreas.Tag = "539";
            this.pageExclusiveAreas.UseVisualStyleBackColor = true;
            // 
            // runnableExclusiveArea
            // 
            this.runnableExclusiveArea.ContainerObject = null;
            this.runnableExclusiveArea.DataChanged = null;
            this.runnableExclusiveArea.DataObjects = null;
            resources.ApplyResources(this.runnableExclusiveArea, "runnableExclusiveArea");
            this.runnableExclusiveArea.Entity = null;
            this.runnableExclusiveArea.Name = "runnableExclusiveArea";
            this.runnableExclusiveArea.ShowTypeProperties = false;
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.runnableAdvanced);
            resources.ApplyResources(this.pageAdvanced, "pageAdvanced");
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // runnableAdvanced
            // 
            this.runnableAdvanced.DataChanged = null;
            this.runnableAdvanced.DataObjects = null;
            resources.ApplyResources(this.runnableAdvanced, "runnableAdvanced");
            this.runnableAdvanced.Name = "runnableAdvanced";
            // 
            // RunnablePropertyDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabRunnablePropertyDialog);
            resources.ApplyResources(this, "$this");
            this.Name = "RunnablePropertyDialog";
            this.Controls.SetChildIndex(this.tabRunnablePropertyDialog, 0);
            this.tabRunnablePropertyDialog.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageTrigger.ResumeLayout(false);
            this.pageDataAccess.ResumeLayout(false);
            this.pageOperations.ResumeLayout(false);
            this.pageWaitPoints.ResumeLayout(false);
            this.pageExclusiveAreas.ResumeLayout(false);
            this.pageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion
    private System.ComponentModel.IContainer components;
    private TabControl tabRunnablePropertyDialog;
    private TabPage pageDataAccess;
    private TabPage pageOperations;
    private TabPage pageWaitPoints;
    private TabPage pageExclusiveAreas;
    private TabPage pageAdvanced;
    private RunnableWaitPoints runnableWaitPoints;
    private RunnableExclusiveArea runnableExclusiveArea;
    private RunnableDataAccess runnableDataAccess;
    private RunnableOperations runnableOperations;
    private TabPage pageTrigger;
    private RunnableTriggers runnableTriggers;
    private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced runnableAdvanced;
    private TabPage pageGeneral;
    private RunnableGeneral runnableGeneral;
  }
}
