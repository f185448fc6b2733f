/*
 * Hosts three tabs (general, data elements with event messages, and advanced attributes) and feeds
 * them all from one SenderReceiverInterfaceType. DataObjects finds that type from an interface
 * value, a part or the type itself, and passes a one-element list to the base class. The
 * overridden Additional hooks then hand the data, the container object, the binding source and the
 * change handler on to the tabs. IsValid holds only when all three tabs report valid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using CC = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal class SenderReceiverInterfacePropertyDialog : PropertiesBaseControlSenderReceiverInterfaceType
    {
        #region Private Members
        private System.ComponentModel.IContainer components;
        private TabControl tabSenderReceiverInterfaceValue;
        private TabPage tabGeneral;
        private TabPage tabDataElementValuesEventMessageValues;
        private TabPage tabAdvanced;
        private SenderReceiverInterfaceGeneral senderReceiverInterfaceValueGeneral;
        private SenderReceiverInterfaceDataElementsEventMessage senderReceiverInterfaceDataelementsEventmesage;
        private CC.Advanced senderReceiverInterfaceValueAdvanced;
        #endregion

        /// <summary>
        /// <b>Public</b><br/>
        /// Constructor
        /// </summary>
        public SenderReceiverInterfacePropertyDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// <b>Protected</b><br/>
        /// Add Other container objects
        /// </summary>
        /// <param name="value"></param>
        protected override void AdditionalContainerObjects(object value)
        {
            // The parameter is not read; both controls get the object held in the inherited
            // containerObject field.
            this.senderReceiverInterfaceDataelementsEventmesage.ContainerObject = this.containerObject;
            this.senderReceiverInterfaceValueAdvanced.CustomAttribute.ContainerObject = this.containerObject;
        }

        /// <summary>
        /// <b>Protected</b><br/>
        /// Additional Bind To DataSources
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // Binds the advanced tab's author input to the inherited bindingSource.
            this.senderReceiverInterfaceValueAdvanced.BindingToAuthor(this.bindingSource);
        }

        /// <summary>
        /// <b>Protected</b><br/>
        /// sets the DataObject of other controls
        /// </summary>
        protected override void AdditionalDataObjects(IList value)
        {
            // The general tab binds the first element of this list as a
            // SenderReceiverInterfaceType.
            this.senderReceiverInterfaceValueGeneral.DataObjects = value;

            // ShallowCopyOfChilds is called on each collection before the control that shows it
            // receives its data.
            this.editableEntity.DataElements.ShallowCopyOfChilds();
            this.editableEntity.EventMessages.ShallowCopyOfChilds();

            this.senderReceiverInterfaceDataelementsEventmesage.DataObjects = value;

            // Advanced
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

            // Both custom attribute lists go to the advanced tab straight from editableEntity, not
            // from the list passed in.
            this.senderReceiverInterfaceValueAdvanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
            this.senderReceiverInterfaceValueAdvanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }

        /// <summary>
        /// <b>Protected</b><br/>
        /// sets the DataChanged EventHandler of other controls
        /// </summary>
        /// <param name="value"></param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // The same handler goes to all three tabs, so a change on any tab reaches one place.
            this.senderReceiverInterfaceValueGeneral.DataChanged = value;
            this.senderReceiverInterfaceDataelementsEventmesage.DataChanged = value;
            this.senderReceiverInterfaceValueAdvanced.DataChanged = value;
        }

        #region Control Properties

        /// <summary>
        /// <b>Internal</b><br/>
        /// The SenderReceiverInterface Property Object
        /// </summary>
        /// <value></value>
        /// <returns>
        /// Data object
        /// </returns>
        public override IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null list is ignored and the current data stays in place.
                if (null != value)
                {
                    // objectList keeps the caller's list, while the base receives a new list that
                    // holds only the resolved interface type.
                    this.objectList = value;

                    // An empty list is stored but never reaches the base.
                    if (this.objectList.Count > 0)
                    {
                        SenderReceiverInterfaceType entity = null;

                        // The interface type is resolved from the first object. For a
                        // SenderReceiverInterfaceValue it is the SenderReceiverEntityType of its
                        // SenderReceiverInterfaceEntityPartTarget. For a
                        // SenderReceiverInterfacePart it is the part's own
                        // SenderReceiverEntityType, and a SenderReceiverInterfaceType is used as
                        // it is.
                        if (this.objectList[0] is SenderReceiverInterfaceValue)
                        {
                            SenderReceiverInterfaceValue senderReceiverInterfaceValueTmp = this.objectList[0] as SenderReceiverInterfaceValue;
                            entity = senderReceiverInterfaceValueTmp.SenderReceiverInterfaceEntityPartTarget.SenderReceiverEntityType;
                        }
                        else if (this.objectList[0] is SenderReceiverInterfacePart)
                        {
                            SenderReceiverInterfacePart senderReceiverInterfaceValueTmp = this.objectList[0] as SenderReceiverInterfacePart;
                            entity = senderReceiverInterfaceValueTmp.SenderReceiverEntityType;
                        }
                        else if (this.objectList[0] is SenderReceiverInterfaceType)
                        {
                            entity = this.objectList[0] as SenderReceiverInterfaceType;
                        }

                        // Any other kind of object leaves entity null, so the base keeps its
                        // earlier data while objectList already holds the new list.
                        if (null == entity)
                        {
                            return;
                        }

                        List<object> bLst = new List<object>();
                        bLst.Add(entity);

                        base.DataObjects = bLst;
                    }
                }
            }
        }

        /// <summary>
        /// <b>Internal</b><br/>
        /// tells if the entity is valid
        /// </summary>
        /// <value></value>
        /// <returns>
        /// Validation state
        /// </returns>
        public override bool IsValid
        {
            get
            {
                // The check short-circuits, so once one tab is invalid the later tabs are not
                // asked.
                return this.senderReceiverInterfaceValueGeneral.IsValid && this.senderReceiverInterfaceDataelementsEventmesage.IsValid && this.senderReceiverInterfaceValueAdvanced.IsValid;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the tab control, its pages and this control is suspended while the children
        /// are built and resumed at the end. SetChildIndex with 0 puts the tab control at the front
        /// of the z-order among this control's children.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SenderReceiverInterfacePropertyDialog));
            this.tabSenderReceiverInterfaceValue = new TabControl();
            this.tabGeneral = new TabPage();
            this.senderReceiverInterfaceValueGeneral = new SenderReceiverInterfaceGeneral();
            this.tabDataElementValuesEventMessageValues = new TabPage();
            this.senderReceiverInterfaceDataelementsEventmesage = new SenderReceiverInterfaceDataElementsEventMessage();
            this.tabAdvanced = new TabPage();
            this.senderReceiverInterfaceValueAdvanced = new CC.Advanced();
            this.tabSenderReceiverInterfaceValue.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabDataElementValuesEventMessageValues.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSenderReceiverInterfaceValue
            // 
            this.tabSenderReceiverInterfaceValue.Controls.Add(this.tabGeneral);
            this.tabSenderReceiverInterfaceValue.Controls.Add(this.tabDataElementValuesEventMessageValues);
            this.tabSenderReceiverInterfaceValue.Controls.Add(this.tabAdvanced);
            resources.ApplyResources(this.tabSenderReceiverInterfaceValue, "tabSenderReceiverInterfaceValue");
            this.tabSenderReceiverInterfaceValue.Name = "tabSenderReceiverInterfaceValue";
            this.tabSenderReceiverInterfaceValue.SelectedIndex = 0;
            this.tabSenderReceiverInterfaceValue.Tag = "730";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.senderReceiverInterfaceValueGeneral);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Tag = "303";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // senderReceiverInterfaceValueGeneral
            // 
            this.senderReceiverInterfaceValueGeneral.DataChanged = null;
            this.senderReceiverInterfaceValueGeneral.DataObjects = null;
            resources.ApplyResources(this.senderReceiverInterfaceValueGeneral, "senderReceiverInterfaceValueGeneral");
            this.senderReceiverInterfaceValueGeneral.Name = "senderReceiverInterfaceValueGeneral";
            // 
            // tabDataElementValuesEventMessageValues
            // 
            this.tabDataElementValuesEventMessageValues.Controls.Add(this.senderReceiverInterfaceDataelementsEventmesage);
            resources.ApplyResources(this.tabDataElementValuesEventMessageValues, "tabDataElementValuesEventMessageValues");
            this.tabDataElementValuesEventMessageValues.Name = "tabDataElementValuesEventMessageValues";
            this.tabDataElementValuesEventMessageValues.Tag = "304";
            this.tabDataElementValuesEventMessageValues.UseVisualStyleBackColor = true;
            // 
            // senderReceiverInterfaceDataelementsEventmesage
            // 
            this.senderReceiverInterfaceDataelementsEventmesage.ContainerObject = null;
            this.senderReceiverInterfaceDataelementsEventmesage.DataChanged = null;
            this.senderReceiverInterfaceDataelementsEventmesage.DataObjects = null;
            resources.ApplyResources(this.senderReceiverInterfaceDataelementsEventmesage, "senderReceiverInterfaceDataelementsEventmesage");
            this.senderReceiverInterfaceDataelementsEventmesage.Name = "senderReceiverInterfaceDataelementsEventmesage";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.senderReceiverInterfaceValueAdvanced);
            resources.ApplyResources(this.tabAdvanced, "tabAdvanced");
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Tag = "361";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // senderReceiverInterfaceValueAdvanced
            // 
            this.senderReceiverInterfaceValueAdvanced.DataChanged = null;
            this.senderReceiverInterfaceValueAdvanced.DataObjects = null;
            resources.ApplyResources(this.senderReceiverInterfaceValueAdvanced, "senderReceiverInterfaceValueAdvanced");
            this.senderReceiverInterfaceValueAdvanced.Name = "senderReceiverInterfaceValueAdvanced";
            // 
            // SenderReceiverInterfacePropertyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabSenderReceiverInterfaceValue);
            this.Name = "SenderReceiverInterfacePropertyDialog";
            this.Controls.SetChildIndex(this.tabSenderReceiverInterfaceValue, 0);
            this.tabSenderReceiverInterfaceValue.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabDataElementValuesEventMessageValues.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
