/*
 * Shows the possible application errors of a client-server interface as a tree with one root node,
 * lets the user add new errors and pick existing ones. Set clientServerInterfaceInstance before
 * calling LoadTreeView, because both loading and adding read its PossibleErrors. The New button
 * and the New context menu entry both go through AddApplicationError, which adds to that
 * collection and appends a node under the root. OK, or a double-click, closes the dialog only when
 * a level-1 node is selected, and SelectedNodes hands the tree's selection to the caller.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

    /// <summary>
    /// A dialog used in the MultiFileViews to the select an existing application error entity.
    /// </summary>
    internal partial class ApplicationErrorsSelectionDialog : BaseSelectionDialog
    {
        #region declarations

        /// <summary>
        /// Used as both the text and the Tag of the root node, while error nodes carry an
        /// ApplicationError or null in their Tag.
        /// </summary>
        private const string applicationErrorsText = "ApplicationErrors";
        /// <summary>
        /// Holds the error most recently created by AddApplicationError and is replaced on each
        /// add, whether or not CheckAdd accepted it.
        /// </summary>
        private ApplicationError applicationError;
        // view controls.
        protected System.Windows.Forms.ImageList ApplicationErrorsImages;
        protected System.Windows.Forms.ToolStripMenuItem cmnuNew;
        protected DevExpress.XtraEditors.PanelControl pnlApplicationErrors;
        protected System.Windows.Forms.ContextMenuStrip cmnuApplicationErrorsDialog;
        protected System.Windows.Forms.Button btnNew;
        protected SelectionRetainedTreeView tvwApplicationErrors;
        /// <summary>
        /// Source of the listed errors and target of new ones; while it or its PossibleErrors is
        /// null, LoadTreeView shows only the root node and adding does nothing.
        /// </summary>
        protected ClientServerInterfaceType clientServerInterface;

        private System.ComponentModel.IContainer components;
        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationErrorsSelectionDialog"/> class.
        /// </summary>
        public ApplicationErrorsSelectionDialog()
            : base()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it subscribes to events of btnNew and the
            // tree, which exist only once that method has created them.
            this.ChangeComponentProperties( );
            this.UpdateContextMenu();
        }
        #endregion

        /// <summary>
        /// Sets the ClientServer Interface Instance.
        /// </summary>
        /// <value>
        /// The client server interface instance.
        /// </value>
        public ClientServerInterfaceType clientServerInterfaceInstance
        {
            set
            {
                // Write-only, so the dialog keeps its own reference and does not raise any change
                // when it is assigned.
                clientServerInterface = value;
            }
        }
        #region public method

        /// <summary>
        /// Gets the selected application error list.
        /// </summary>
        /// <value>The selected nodes.</value>
        public System.Collections.ArrayList SelectedNodes
        {
            get
            {
                // Comes straight from the tree, which InitializeComponent sets to MultipleSelect,
                // so it may hold several nodes.
                return this.tvwApplicationErrors.SelectedNodes;
            }
        }
        #endregion

        #region protected method

        /// <summary>
        /// Changes the properties of the control collection.
        /// </summary>
        protected override void ChangeComponentProperties()
        {
            this.btnNew.Click += new EventHandler(this.Btn_Click);
            // A double-click on a node takes the same path as OK, so it also closes the dialog
            // only for level-1 nodes.
            this.tvwApplicationErrors.DoubleClickEvent += new DoubleClickDelegate(this.OkBtn_Click);           
        }

        /// <summary>
        /// Handles the Click event of the Ok button.
        /// </summary>
        protected virtual void OkBtn_Click()
        {
            // Check whether application error is selected to close the dialog on "OK" button click.
            
                if (this.tvwApplicationErrors.SelectedNode != null && this.tvwApplicationErrors.SelectedNode.Level == 1)
                {
                    // Level 1 is a direct child of the root (the root itself is level 0), so
                    // selecting the root leaves the dialog open. Grayed nodes are also level 1 and
                    // close it as well.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
        }

        /// <summary>
        /// Handles the Click event of the Added button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void Btn_Click(object sender, EventArgs e)
        {
            // Only btnNew is wired to this handler here, but the sender check keeps other senders
            // from adding an error.
            if (sender == this.btnNew)
            {
                this.AddApplicationError();
                
                // Re-enables both the button and the menu entry after each add.
                this.UpdateContextMenu();
            }
        }

        /// <summary>
        /// Adds a new application error.
        /// </summary>
        private void AddApplicationError()
        {
            if (this.clientServerInterface != null && this.clientServerInterface.PossibleErrors != null)
            {
                this.applicationError = new ApplicationError(this.clientServerInterface);
                // When CheckAdd refuses the new error, nothing is added to the collection or the
                // tree.
                if (this.clientServerInterface.PossibleErrors.CheckAdd(this.applicationError))
                {
                    this.clientServerInterface.PossibleErrors.Add(this.applicationError);                    
                    // Add the image
                    if (this.applicationError.ActualImage != null)
                    {
                        // The image is appended to the shared ImageList, but the node below uses
                        // index 0, so every node shows the first image in the list.
                        this.tvwApplicationErrors.ImageList.Images.Add(this.applicationError.ActualImage);
                    }
                    // Nodes[0] is the root created by LoadTreeView, so that method must have run
                    // before any add.
                    TreeNode newNode = this.tvwApplicationErrors.Nodes[0].Nodes.Add(this.applicationError.Name);
                    if (newNode != null)
                    {
                        newNode.Tag = this.applicationError;
                        newNode.ImageIndex = 0;
                        newNode.StateImageIndex = 0;
                        // Selecting the new node lets OK close the dialog at once with it
                        // selected.
                        this.tvwApplicationErrors.SelectedNode = newNode;
                    }

                }
            }
        }

        /// <summary>
        /// Updates the context menu.
        /// </summary>
        protected void UpdateContextMenu()
        {
            // Both New entries stay enabled in every state; nothing here ever disables them.
            this.cmnuNew.Enabled = true;
            btnNew.Enabled = true;
        }

        /// <summary>
        /// CMNUs the exclusive dialog_ item clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ToolStripItemClickedEventArgs"/> instance containing the event data.</param>
        protected virtual void CmnuExclusiveDialog_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Wired to the context menu's ItemClicked in InitializeComponent; any item other than
            // cmnuNew is ignored.
            if (e.ClickedItem == this.cmnuNew)
            {
                this.AddApplicationError();
                this.UpdateContextMenu();
            }
        }

        /// <summary>
        /// Handles the Load event of the ApplicationErrorsDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ApplicationErrorsDialog_Load(object sender, EventArgs e)
        {
            // Hide the close, minimize and maximize buttons of the underlying form.
            SystemMenu.RemoveMenu(this.Handle);
        }        

        #endregion

        #region internal method
        /// <summary>
        /// Loads the tree view.
        /// </summary>
        public void LoadTreeView(IList ApplicationErrorsList)
        {
            bool firstItem = true;
            // Each call adds another root node, so the method is meant to run once per dialog
            // instance.
            TreeNode rootNode = this.tvwApplicationErrors.Nodes.Add(applicationErrorsText);
            rootNode.Tag = ApplicationErrorsSelectionDialog.applicationErrorsText;
            rootNode.Expand();

            if (this.clientServerInterface != null && this.clientServerInterface.PossibleErrors != null)
            {
                foreach (ApplicationError error in this.clientServerInterface.PossibleErrors)
                {
                    // Only the first error's image goes into the ImageList, and all nodes use
                    // index 0. If the first error has no image, nothing is added.
                    if (firstItem)
                    {
                        if (error.ActualImage != null)
                        {
                            this.tvwApplicationErrors.ImageList.Images.Add(error.ActualImage);
                        }
                        firstItem = false;
                    }
                    TreeNode errorNode = rootNode.Nodes.Add(error.NameGui);
                    if (errorNode != null)
                    {
                        errorNode.Tag = error;
                        errorNode.ImageIndex = 0;
                        errorNode.StateImageIndex = 0;
                        // Errors missing from the given list stay visible but lose their Tag and
                        // are grayed. For example, with PossibleErrors {A, B, C} and a list of
                        // {B}, A and C are shown gray with a null Tag, while B keeps its error.
                        if (!ApplicationErrorsList.Contains(error))
                        {
                            errorNode.Tag = null;
                            errorNode.ForeColor = SystemColors.GrayText;                            
                        }
                    }
                }
                // Moves focus to the tree once it is filled; when there is no interface, focus is
                // left where it was.
                this.tvwApplicationErrors.Select();
            }
        } 


        #endregion

        #region local methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns the context menu, the image
            // list and the tree, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationErrorsSelectionDialog));
            this.cmnuApplicationErrorsDialog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ApplicationErrorsImages = new System.Windows.Forms.ImageList(this.components);
            this.pnlApplicationErrors = new DevExpress.XtraEditors.PanelControl();
            this.btnNew = new System.Windows.Forms.Button();
            this.tvwApplicationErrors = new SelectionRetainedTreeView(this.components);
            this.cmnuApplicationErrorsDialog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApplicationErrors)).BeginInit();
            this.pnlApplicationErrors.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            // 
            // cmnuApplicationErrorsDialog
            // 
            this.cmnuApplicationErrorsDialog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew});
            this.cmnuApplicationErrorsDialog.Name = "cmnuExclusiveDialog";
            this.cmnuApplicationErrorsDialog.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuApplicationErrorsDialog, "cmnuApplicationErrorsDialog");
            this.cmnuApplicationErrorsDialog.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmnuExclusiveDialog_ItemClicked);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            resources.ApplyResources(this.cmnuNew, "cmnuNew");   
            // 
            // ApplicationErrorsImages
            // 
            this.ApplicationErrorsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.ApplicationErrorsImages, "ApplicationErrorsImages");
            this.ApplicationErrorsImages.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // pnlApplicationErrors
            // 
            resources.ApplyResources(this.pnlApplicationErrors, "pnlApplicationErrors");
            this.pnlApplicationErrors.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlApplicationErrors.Controls.Add(this.btnNew);
            this.pnlApplicationErrors.Controls.Add(this.tvwApplicationErrors);
            this.pnlApplicationErrors.Name = "pnlApplicationErrors";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            // 
            // tvwApplicationErrors
            // 
            this.tvwApplicationErrors.CheckedNodes = null;
            this.tvwApplicationErrors.ContextMenuStrip = this.cmnuApplicationErrorsDialog;
            this.tvwApplicationErrors.DoubleClickEvent = null;
            resources.ApplyResources(this.tvwApplicationErrors, "tvwApplicationErrors");
            this.tvwApplicationErrors.ImageList = this.ApplicationErrorsImages;
            this.tvwApplicationErrors.MultipleSelect = true;
            this.tvwApplicationErrors.Name = "tvwApplicationErrors";
            this.tvwApplicationErrors.SelectedNodes = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlApplicationErrors);
            this.Name = "ApplicationErrorsDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Tag = "540";
            this.Load += new System.EventHandler(this.ApplicationErrorsDialog_Load);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlApplicationErrors, 0);
            this.cmnuApplicationErrorsDialog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApplicationErrors)).EndInit();
            this.pnlApplicationErrors.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
