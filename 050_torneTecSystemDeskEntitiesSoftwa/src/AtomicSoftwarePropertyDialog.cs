/*
 * Shows an atomic software component's properties on four tabs (general, ports, internal
 * behaviour, advanced) and routes data to each tab's control. The DataObjects setter first
 * rewrites the incoming list so its first element is the component type, then hands it to the base
 * class. The Additional overrides then give each tab its part of that entity, the shared container
 * object and the shared change handler. The dialog is valid only when all four tabs are valid.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  internal class AtomicSoftwarePropertyDialog : PropertyBaseControlAtomicSoftware
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AtomicSoftwarePropertyDialog() : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Binds the properties of the containing dialog to the remaining (not derived) Atomic Software Property-Dialog-GUI.
    /// </summary>
    protected override void AdditionalBindToDataSources()
    {
      // Nothing is bound until the base class has an editable entity, because the author binding
      // and the property-changed subscription both need it.
      if (editableEntity !=  null)
      {
        this.advanced.BindingToAuthor(this.bindingSource);

        editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Editable_PropertyChanged);
      }
    }

    /// <summary>
    /// Sets the remaining container objects
    /// </summary>
    /// <param name="value">Object which belongs to the data.</param>
    protected override void AdditionalContainerObjects(object value)
    {
      // The ports tab casts this container to IServiceProvider to find the dialog manager, so port
      // dialogs open only if it provides that service.
      this.ports.ContainerObject = value;
      this.internalBehaviourAtomicSoftware.ContainerObject = value;
      this.advanced.CustomAttribute.ContainerObject = value;
    }

    /// <summary>
    /// Each child control reads its data from the first element of a list, so every collection is
    /// wrapped in a one-element list. Nothing is handed out when the list, the entity or its
    /// internal behaviours are null.
    /// </summary>
    protected override void AdditionalDataObjects(System.Collections.IList value)
    {
      if (value != null && editableEntity != null && editableEntity.InternalBehavioursGui != null)
      {
        System.Collections.Generic.List<object> internalBehaviourList = new System.Collections.Generic.List<object>();
        internalBehaviourList.Add(editableEntity.InternalBehavioursGui);

        System.Collections.Generic.List<object> winPorts = new System.Collections.Generic.List<object>();
        // The editable entity must be a SoftwareComponentType; any other type makes this cast
        // throw.
        winPorts.Add(((SoftwareComponent.SoftwareComponentType)editableEntity).AssemblyPortsGui);

        this.atomicSoftwareGeneral.DataObjects = value;
        this.ports.DataObjects = winPorts;
        this.internalBehaviourAtomicSoftware.DataObjects = internalBehaviourList;

        // Custom attributes are assigned only when both collections exist; otherwise the advanced
        // tab keeps what it had.
        if (editableEntity.CustomFileAttributesGui != null && editableEntity.CustomStringAttributesGui != null)
        {
          // copying important to not access foregin data
          editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
          editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

          advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
          advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
        }
      }
    }

    /// <summary>
    /// Holds the data changes for all remaining Atomic Software Property-Dialog-GUI.
    /// </summary>
    /// <param name="value">EventHandler.</param>
    protected override void AdditionalDataChanged(System.EventHandler value)
    {
      // All four tabs share one handler, so a change in any tab raises the same event.
      this.atomicSoftwareGeneral.DataChanged = value;
      this.ports.DataChanged = value;
      this.internalBehaviourAtomicSoftware.DataChanged = value;
      this.advanced.DataChanged = value;
    }

    /// <summary>
    /// Replaces the first element of the caller's list, in place, with the
    /// AtomicSoftwareComponentType it refers to, and returns that same list. Types are matched
    /// exactly with GetType, so a subclass of the value or part type falls to the last branch.
    /// Example: a list holding a component part comes back holding that part's entity type. An
    /// element of an unrelated type becomes null.
    /// </summary>
    private static System.Collections.IList GetObjects(System.Collections.IList objectList)
    {
      SoftwareComponent.AtomicSoftwareComponentType swc = null;
      if (objectList != null && objectList.Count > 0)
      {
        if (objectList[0].GetType() == typeof(SoftwareComponent.AtomicSoftwareComponentValue))
        {
          swc = (objectList[0] as SoftwareComponent.AtomicSoftwareComponentValue).AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType;
        }
        else if (objectList[0].GetType() == typeof(SoftwareComponent.AtomicSoftwareComponentPart))
        {
          swc = (objectList[0] as SoftwareComponent.AtomicSoftwareComponentPart).AtomicSoftwareComponentEntityType;
        }
        else
        {
          swc = objectList[0] as SoftwareComponent.AtomicSoftwareComponentType;
        }
        objectList[0] = swc;
      }

      return objectList;
    }

    /// <summary>
    /// Sets the data objects for the Atomic Software properties dialog.
    /// </summary>
    public override System.Collections.IList DataObjects
    {
      get
      {
        return objectList;
      }
      set
      {
        if (null != value)
        {
          // Modify Reference to the SWC-Type
          System.Collections.IList objectList = GetObjects(value);
          // An empty list is ignored and the data already shown stays.
          if (objectList != null && objectList.Count > 0)
          {
            base.DataObjects = objectList;
          }
        }
      }
    }

    /// <summary>
    /// Is Data of all Atomic Software-GUI valid?
    /// </summary>
    public override bool IsValid
    {
      get
      {
        // The && chain stops at the first invalid tab, so later tabs are not queried.
        return this.atomicSoftwareGeneral.IsValid
               && this.ports.IsValid
               && this.internalBehaviourAtomicSoftware.IsValid
               && this.advanced.IsValid;
      }
    }

    /// <summary>
    /// Cleans up all used resources.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; 
    /// otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code
    
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AtomicSoftwarePropertyDialog));
        this.tabAtomicSoftware = new System.Windows.Forms.TabControl();
        this.tabGeneral = new System.Windows.Forms.TabPage();
        this.atomicSoftwareGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AtomicSoftwareGeneral();
        this.tabPorts = new System.Windows.Forms.TabPage();
        this.ports = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Ports();
        this.tabInternalBehaviour = new System.Windows.Forms.TabPage();
        this.internalBehaviourAtomicSoftware = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AtomicSoftwareInternalBehaviour();
        this.tabAdvanced = new System.Windows.Forms.TabPage();
        this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
        this.tabAtomicSoftware.SuspendLayout();
        this.tabGeneral.SuspendLayout();
        this.tabPorts.SuspendLayout();
        this.tabInternalBehaviour.SuspendLayout();
        this.tabAdvanced.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabAtomicSoftware
        // 
        this.tabAtomicSoftware.Controls.Add(this.tabGeneral);
        this.tabAtomicSoftware.Controls.Add(this.tabPorts);
        this.tabAtomicSoftware.Controls.Add(this.tabInternalBehaviour);
        this.tabAtomicSoftware.Controls.Add(this.tabAdvanced);
        resources.ApplyResources(this.tabAtomicSoftware, "tabAtomicSoftware");
        this.tabAtomicSoftware.Name = "tabAtomicSoftware";
        this.tabAtomicSoftware.SelectedIndex = 0;
        this.tabAtomicSoftware.Tag = "730";
        // 
        // tabGeneral
        // 
        this.tabGeneral.Controls.Add(this.atomicSoftwareGeneral);
        resources.ApplyResources(this.tabGeneral, "tabGeneral");
        this.tabGeneral.Name = "tabGeneral";
        this.tabGeneral.Tag = "440";
        this.tabGeneral.UseVisualStyleBackColor = true;
        // 
        // atomicSoftwareGeneral
        // 
        resources.ApplyResources(this.atomicSoftwareGeneral, "atomicSoftwareGeneral");
        this.atomicSoftwareGeneral.ContainerObject = null;
        this.atomicSoftwareGeneral.DataChanged = null;
        this.atomicSoftwareGeneral.DataObjects = null;
        this.atomicSoftwareGeneral.MinimumSize = new System.Drawing.Size(300, 125);
        this.atomicSoftwareGeneral.Name = "atomicSoftwareGeneral";
        // 
        // tabPorts
        // 
        this.tabPorts.Controls.Add(this.ports);
        resources.ApplyResources(this.tabPorts, "tabPorts");
        this.tabPorts.Name = "tabPorts";
        this.tabPorts.Tag = "441";
        this.tabPorts.UseVisualStyleBackColor = true;
        // 
        // ports
        // 
        this.ports.ContainerObject = null;
        this.ports.DataChanged = null;
        this.ports.DataObjects = null;
        resources.ApplyResources(this.ports, "ports");
        this.ports.Entity = null;
        this.ports.Name = "ports";
        // 
        // tabInternalBehaviour
        // 
        this.tabInternalBehaviour.Controls.Add(this.internalBehaviourAtomicSoftware);
        resources.ApplyResources(this.tabInternalBehaviour, "tabInternalBehaviour");
        this.tabInternalBehaviour.Name = "tabInternalBehaviour";
        this.tabInternalBehaviour.Tag = "442";
        this.tabInternalBehaviour.UseVisualStyleBackColor = true;
        // 
        // internalBehaviourAtomicSoftware
        // 
        this.internalBehaviourAtomicSoftware.ContainerObject = null;
        this.internalBehaviourAtomicSoftware.DataChanged = null;
        this.internalBehaviourAtomicSoftware.DataObjects = null;
        resources.ApplyResources(this.internalBehaviourAtomicSoftware, "internalBehaviourAtomicSoftware");
        this.internalBehaviourAtomicSoftware.Entity = null;
        this.internalBehaviourAtomicSoftware.Name = "internalBehaviourAtomicSoftware";
        // 
        // tabAdvanced
        // 
        this.tabAdvanced.Controls.Add(this.advanced);
        resources.ApplyResources(this.tabAdvanced, "tabAdvanced");
        this.tabAdvanced.Name = "tabAdvanced";
        this.tabAdvanced.Tag = "361";
        this.tabAdvanced.UseVisualStyleBackColor = true;
        // 
        // advanced
        // 
        resources.ApplyResources(this.advanced, "advanced");
        this.advanced.DataChanged = null;
        this.advanced.DataObjects = null;
        this.advanced.Name = "advanced";
        // 
        // AtomicSoftwarePropertyDialog
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tabAtomicSoftware);
        this.Name = "AtomicSoftwarePropertyDialog";
        this.Controls.SetChildIndex(this.tabAtomicSoftware, 0);
        this.tabAtomicSoftware.ResumeLayout(false);
        this.tabGeneral.ResumeLayout(false);
        this.tabPorts.ResumeLayout(false);
        this.tabInternalBehaviour.ResumeLayout(false);
        this.tabAdvanced.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.TabControl tabAtomicSoftware;
    private System.Windows.Forms.TabPage tabGeneral;
    private System.Windows.Forms.TabPage tabPorts;
    private System.Windows.Forms.TabPage tabInternalBehaviour;
    private System.Windows.Forms.TabPage tabAdvanced;
    /// <summary>
    /// Child controls of the four tabs; the Additional overrides give them their data.
    /// </summary>
    private AtomicSoftwareInternalBehaviour internalBehaviourAtomicSoftware;
    private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced advanced;
    private Ports ports;
    private AtomicSoftwareGeneral atomicSoftwareGeneral;
  }
}
