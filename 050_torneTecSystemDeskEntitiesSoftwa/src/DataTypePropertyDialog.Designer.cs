using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  internal class DataTypePropertyDialog : PropertyBaseControlDataType
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl tabDataTypes;
    private System.Windows.Forms.TabPage typeGeneral;
    private System.Windows.Forms.TabPage typeAdvanced;
    private Advanced advanced;
    private DataTypeGeneral dataTypeGeneral;

    public DataTypePropertyDialog()
    {
      InitializeComponent();
    }

    protected override void AdditionalBindToDataSources()
    {
      base.AdditionalBindToDataSources();

      if (editableEntity != null)
      {
        this.advanced.BindingToAuthor(this.bindingSource);
        this.editableEntity.PropertyChanged += Editable_PropertyChanged;
      }
    }

    protected override void AdditionalContainerObjects(object value)
    {
      dataTypeGeneral.ContainerObject = value;
      advanced.CustomAttribute.ContainerObject = value;
    }

    protected override void AdditionalDataObjects(System.Collections.IList value)
    {
      if (value != null && value.Count > 0 && editableEntity != null)
      {
        if (editableEntity.DataTypeStructElements != null)
        {
          editableEntity.DataTypeStructElements.ShallowCopyOfChilds();
        }

        dataTypeGeneral.DataObjects = value;

        editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
        editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

        advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
        advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
      }
    }

    protected override void AdditionalDataChanged(System.EventHandler value)
    {
      base.AdditionalDataChanged(value);

      advanced.DataChanged = value;
      dataTypeGeneral.DataChanged = value;
    }

    public override void Apply()
    {
      if (editableEntity.BaseType == BaseTypeEnum.String)
      {
        if (editableEntity.Scaling != null)
        {
          editableEntity.Scaling = null;
        }
        if (editableEntity.ArrayWidthGui != null)
        {
          editableEntity.ArrayWidthGui = null;
        }  
        if (editableEntity.MaxValueGui != null)
        {
          editableEntity.MaxValueGui = null;
        }
        if (editableEntity.MinValueGui != null)
        {
          editableEntity.MinValueGui = null;
        }         
      }

      base.Apply();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTypePropertyDialog));
            this.tabDataTypes = new System.Windows.Forms.TabControl();
            this.typeGeneral = new System.Windows.Forms.TabPage();
            this.dataTypeGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeGeneral();
            this.typeAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabDataTypes.SuspendLayout();
            this.typeGeneral.SuspendLayout();
            this.typeAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDataTypes
            // 
            this.tabDataTypes.Controls.Add(this.typeGeneral);
            this.tabDataTypes.Controls.Add(this.typeAdvanced);
            resources.ApplyResources(this.tabDataTypes, "tabDataTypes");
            this.tabDataTypes.Name = "tabDataTypes";
            this.tabDataTypes.SelectedIndex = 0;
            this.tabDataTypes.Tag = "730";
            // 
            // typeGeneral
            // 
            this.typeGeneral.Controls.Add(dataTypeGeneral);
            resources.ApplyResources(this.typeGeneral, "typeGeneral");
            this.typeGeneral.Name = "typeGeneral";
            this.typeGeneral.Tag = "330";
            this.typeGeneral.UseVisualStyleBackColor = true;

            //
            //dataTypeGeneral
            //
            resources.ApplyResources(this.dataTypeGeneral, "dataTypeGeneral");
            this.dataTypeGeneral.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.dataTypeGeneral.ContainerObject = null;
            this.dataTypeGeneral.DataChanged = null;
            this.dataTypeGeneral.DataObjects = null;
            this.dataTypeGeneral.Name = "dataTypeGeneral";
            // 
            // typeAdvanced
            // 
            this.typeAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.typeAdvanced, "typeAdvanced");
            this.typeAdvanced.Name = "typeAdvanced";
            this.typeAdvanced.Tag = "361";
            this.typeAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            resources.ApplyResources(this.advanced, "advanced");
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            this.advanced.Name = "advanced";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabDataTypes);
            this.Name = "DataTypePropertyDialog";
            this.Controls.SetChildIndex(this.tabDataTypes, 0);
            this.tabDataTypes.ResumeLayout(false);
            this.typeGeneral.ResumeLayout(false);
            this.typeAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        #endregion


    }
  }
}
