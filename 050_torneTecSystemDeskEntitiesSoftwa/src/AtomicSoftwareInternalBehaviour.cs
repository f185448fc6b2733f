using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Creates a new <see cref="AtomicSoftwareInternalBehaviour"/> instances.
    /// Specialized dialog for AtomicSoftware, 
    /// </summary>
    internal class AtomicSoftwareInternalBehaviour : BaseGridControl
    {
        #region additional attributes
        /// <summary>
        /// Specifies the wrapper internal behavior list.
        /// </summary>
        private List<WrapperInternalBehaviourEntity> wrapperInternalBehaviourList;
        /// <summary>
        /// Specifies the editable internal behavior list.
        /// </summary>
        private AtomicSoftwareComponentType.InternalBehaviourList editableInternalBehaviourList;
        /// <summary>
        /// Specifies all controls in the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region std ctors
        /// <summary>
        /// Creates a new <see cref="AtomicSoftwareInternalBehaviour"/> instances.
        /// </summary>
        public AtomicSoftwareInternalBehaviour()
        {
            InitializeComponent();
            // The wrapper list is made once and only ever added to; the grid shows this same
            // instance.
            this.wrapperInternalBehaviourList = new List<WrapperInternalBehaviourEntity>();            
        }
        #endregion

        #region additional methods      
        /// <summary>
        /// Loads the wrapper for internal behavior. 
        /// </summary>
        protected override void LoadWrapper()
        {            
            this.wrapperInternalBehaviourList.Clear();
            if (this.editableInternalBehaviourList != null)
            {
                // Null entries are skipped, so grid rows can drift out of step with list indexes,
                // and DeleteElement then removes by the wrong index.
                foreach (InternalBehaviourEntity behaviour in this.editableInternalBehaviourList)
                {
                    if (behaviour != null)
                    {
                        // Each behaviour reports its changes to the grid so edits show up in the
                        // rows.
                        behaviour.PropertyChanged += new PropertyChangedEventHandler(this.EditableListPropertyChanged);
                        this.wrapperInternalBehaviourList.Add(new WrapperInternalBehaviourEntity(behaviour));
                    }
                }
            }
        }

        /// <summary>
        /// This method is called if the new button was pressed.   
        /// </summary> 
        protected override void AddNewElement()
        {
            InternalBehaviourEntity behaviour = null;
       
            if (this.editableInternalBehaviourList != null)
            {
                // The new behaviour is added to the entity list before the dialog opens, so
                // cancelling the dialog still leaves it in place.
                behaviour = editableInternalBehaviourList.AddNewInternalBehaviour();
                behaviour.PropertyChanged += new PropertyChangedEventHandler(this.EditableListPropertyChanged);

                this.wrapperInternalBehaviourList.Add(new WrapperInternalBehaviourEntity(behaviour));

                IServiceProvider serviceProvider = this.containerObject as IServiceProvider;

                // When containerObject is not an IServiceProvider, serviceProvider is null and
                // this call throws.
                torneTec.SystemDesk.Components.IDialogManager dialogManager = serviceProvider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
                if ((dialogManager != null))
                {
                    IList editableList = new List<object>(1);
                    ((List<object>)editableList).Add(behaviour);

                    dialogManager.ShowDialog(editableList);
                }
            }
        }

        /// <summary>
        /// This method is called if the edit button was pressed   
        /// </summary>
        /// <param name="rowIndex">Specifies the row index of the behavior in the list.</param>
        protected override void ModifyElement(int rowIndex)
        {
            InternalBehaviourEntity behaviour = null;
         
            // rowIndex is used directly as the index into the entity list, which relies on rows
            // and list entries being in the same order.
            behaviour = ((EntityList<InternalBehaviourEntity>)this.editableInternalBehaviourList)[rowIndex];
            if (behaviour != null)
            {
                List<object> editableList = new List<object>(1);
                IServiceProvider serviceProvider = this.containerObject as IServiceProvider;

                // Same service lookup as in AddNewElement; a missing provider throws here as well.
                torneTec.SystemDesk.Components.IDialogManager dialogManager = serviceProvider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
                if ((dialogManager != null))
                {
                    editableList.Add(behaviour); 
                    dialogManager.ShowDialog(editableList);                    
                }
            }
        }

        /// <summary>
        /// This method is called if the delete button was pressed   
        /// </summary>
        /// <param name="rowIndex">Specifies the index of the internal behavior.</param>
        protected override void DeleteElement(int rowIndex)
        {
            InternalBehaviourEntity behaviour = ((EntityList<InternalBehaviourEntity>)this.editableInternalBehaviourList)[rowIndex];
            if (behaviour != null)
            {
                ((EntityList<InternalBehaviourEntity>)this.editableInternalBehaviourList).Remove(behaviour);
                this.wrapperInternalBehaviourList.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Formats the columns and load the wrapped internal behavior list.
        /// </summary>
        protected override void GridItemsLoad()
        {
            this.grdData.DataSource = this.wrapperInternalBehaviourList;
            base.GridDataView();

            // The grid columns are looked up by property name on the wrapper; renaming NameGui or
            // WrapDescription makes these lookups fail.
            this.dataView.Columns["NameGui"].VisibleIndex = 0;
            // Cells are read-only; editing goes through the dialog that opens from the edit
            // button.
            this.dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;

            this.dataView.Columns["WrapDescription"].VisibleIndex = 1;
            this.dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;
        }
        #endregion

        #region overridden methods
        /// <summary>
        /// Gets or sets the data objects.
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return objectList;
            }

            set
            {
                if ((value != null))
                {
                    objectList = value;

                    if (this.objectList != null && this.objectList.Count > 0)
                    {
                        // The first element has to be the type's InternalBehaviourList; any other
                        // element gives null, and the next line throws.
                        this.editableInternalBehaviourList = this.objectList[0] as AtomicSoftwareComponentType.InternalBehaviourList;
                        this.editableInternalBehaviourList.ShallowCopyOfChilds();

                        // Each assignment adds one more ListChanged handler and loads the wrapper
                        // again.
                        this.editableInternalBehaviourList.ListChanged += new ListChangedEventHandler(EditableListChanged);

                        this.LoadWrapper();
                    }
                }   
            }
        }
        
        /// <summary>
        /// Gets a list containing all instances of the wrapper in use.
        /// </summary>
        public override IList WrapperList
        {
            get 
            { 
                return wrapperInternalBehaviourList; 
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true, if all managed resources should be discarded, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AtomicSoftwareInternalBehaviour));
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;

            this.Name = "AtomicSoftwareInternalBehaviour";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }     
    }
}
