using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using DialogResult = System.Windows.Forms.DialogResult;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{


    /// <summary>
    /// defines a dialog for selecting an Software System Entity to make a reference to a SoftwareSystemEntityType
    /// </summary>
    /// <typeparam name="TSoftwareSystemEntityType">The type of the Interface to select</typeparam>
    /// <typeparam name="TPropertyDialog">Propertydialog of the Interface to select</typeparam>
    public partial class InterfacesSelectionDialog<TSoftwareSystemEntityType, TPropertyDialog> : BaseSelectionDialog
        where TSoftwareSystemEntityType : SoftwareSystemEntityType
        where TPropertyDialog : IPropertyDialog
    {

        #region constructors

        /// <summary>
        /// Constructor build up the form
        /// </summary>
        public InterfacesSelectionDialog()
        {
            //
            // Required for Designer support
            //
            this.InitializeComponent();
            // The library folder must be set before GetOneInterfaceType runs, because the
            // preselected type comes from it.
            this.libraryFolder = Project.RootProject.ProjectLibrary;
            // SelectedType is set before the tree is filled so that loading can select the node of
            // this type; it stays null when the library holds no type of this kind.
            this.SelectedType = this.GetOneInterfaceType(libraryFolder);

            //
            // adding PropertyDialog
            //
            this.InitializePropertyDialog();

            //
            // Read SoftwareSystemTypes from library
            //
            this.InitializeLibraryObjects();

            // Update RootNode if it holds an exact instance of a interfaces
            this.UpdateRootNode();

            //
            // Append all Object Types to the treeview
            //
            this.InitializeTreeView();

            // Disable Dialog on default
            this.EnableDialog(false);
        }


        /// <summary>
        /// Updates the RootNode to another TreeNode if the RootNode holds an instance of TSoftwareSystemEntityType
        /// </summary>
        private void UpdateRootNode()
        {
            // The tree starts with the single "ProjectLibrary" node built in InitializeComponent;
            // only that node's first child is checked, so any other child folders are dropped when
            // it is promoted.
            if (this.tvwInterfaces.Nodes[0].Nodes.Count>0)
            {
                // Replacing the root with its first child hides the extra "ProjectLibrary" level,
                // since loading adds the library folder itself as a child of that node.
                this.tvwInterfaces.Nodes[0] = this.tvwInterfaces.Nodes[0].Nodes[0];
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Caption of the dialog.
        /// </summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Set the ContainerObject
        /// </summary>
        public Container ContainerObject
        {
            // Passed straight to the property dialog; it has no effect before the dialog is
            // created in InitializeComponent.
            set { this.propertyDialog.ContainerObject = value; }
        }

        /// <summary>
        /// Set the DataChanged
        /// </summary>
        public EventHandler DataChanged
        {
            // The handler is held by the property dialog, so the dialog itself stores no copy.
            get { return this.propertyDialog.DataChanged; }
            set 
            {              
                this.propertyDialog.DataChanged = value;
            }
        }
       
        /// <summary>
        /// SoftwareSystemEntityType of the selected interface
        /// </summary>
        public TSoftwareSystemEntityType SelectedType
        {
            get { return this.interfaceType; }
            set { this.interfaceType = value; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Gets one Interface from a LibraryFolder
        /// </summary>
        /// <param name="libraryFolder">Library to get an Interface from</param>
        /// <returns>Entity of the Library</returns>
        protected virtual TSoftwareSystemEntityType GetOneInterfaceType(LibraryFolder libraryFolder)
        {
            // The base returns null, so the OK button yields Cancel unless a derived dialog finds
            // a type.
            return default(TSoftwareSystemEntityType); 
        }

        /// <summary>
        /// Initializes the TreeView to show
        /// </summary>
        protected void InitializeTreeView()
        {
            this.tvwInterfaces.ExpandAll();
        }

        #endregion

        #region private methods

        /// <summary>
        /// sets the Icon of the dialog
        /// </summary>
        private void SetIcon()
        {
            // The dialog icon is shown only when the selected type supplies an image.
            IContainsIcons icons = this.interfaceType as IContainsIcons;
            if ((icons != null) && (icons.ActualImage != null))
            {
                ImageList img = new ImageList();
                img.Images.Add(icons.ActualImage);
                img.TransparentColor = Color.Magenta;
                img.ImageSize = new Size(16, 16);

                // Only bitmap images can be turned into an icon handle here; other image kinds
                // leave the default icon in place.
                Bitmap bmp = img.Images[0] as Bitmap;
                if (bmp != null)
                {
                    this.Icon = Icon.FromHandle(bmp.GetHicon());
                    this.ShowIcon = true;
                }
            }
        }

        /// <summary>
        /// enabled or disables a dialog
        /// </summary>
        /// <param name="flag"></param>
        protected void EnableDialog(bool flag)
        {
            if (this.propertyDialog == null)
            {
                return;
            }
            
            // This is a plain cast, so a property dialog that is not a UserControl makes the next
            // line throw.
            UserControl common = this.propertyDialog as UserControl;

            if (common.Controls.Count < 1)
            {
                return;
            }

            TabControl tabs = null;
            // If several tab controls exist, all are docked but only the last one found is enabled
            // or disabled.
            foreach (Control o in common.Controls)
            {
                if (o is TabControl)
                {                    
                    tabs = o as TabControl;
                    tabs.Dock = DockStyle.Fill;
                }
            }

            if (tabs == null)
            {
                return;
            }

            // Pages are enabled or disabled one by one, so the tab headers can still be switched
            // while the contents are locked.
            foreach (Control o in tabs.Controls)
            {
                o.Enabled = flag;
            }
        }


        /// <summary>
        /// OK clicked in dialog
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">The Event args</param>
        private void BtnOKClick(object sender, EventArgs e)
        {
            // With nothing selected, OK behaves like Cancel, so callers can read SelectedType only
            // after an OK result.
            if (this.interfaceType == null)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            this.DialogResult = DialogResult.OK; 
        }

        /// <summary>
        /// fills the library objects in the treeview
        /// </summary>
        protected virtual void InitializeLibraryObjects()
        {            
        }

        #endregion

        #region GUI code

        #region protected attributes

        /// <summary>
        /// TreeView of the interfaces
        /// </summary>
        protected TreeView tvwInterfaces;

        /// <summary>
        /// a container for the components
        /// </summary>
        protected IContainer components;

        /// <summary>
        /// A Dialog to show the properties of interface
        /// </summary>
        protected TPropertyDialog propertyDialog;

        /// <summary>
        /// the selected TSoftwareSystemEntityType type
        /// </summary>
        protected TSoftwareSystemEntityType interfaceType;

        #endregion

        /// <summary>
        /// a SplitContainer
        /// </summary>
        private SplitContainer pnlBase;

        /// <summary>
        /// Root library folder
        /// </summary>
        protected LibraryFolder libraryFolder;

        /// <summary>
        /// Initializes the components
        /// </summary>
        protected virtual void InitializeComponent()
        {
            TreeNode root = new TreeNode("ProjectLibrary");
            this.tvwInterfaces = new TreeView();
            this.pnlBase = new SplitContainer();
            this.pnlBase.Panel1.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.Location = new Point(389, 414);
            this.btnOK.Click += new EventHandler(this.BtnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(470, 414);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(12, 414);
            this.btnHelp.TabIndex = 2;
            // 
            // tvwInterfaces
            // 
            this.tvwInterfaces.BorderStyle = BorderStyle.None;
            this.tvwInterfaces.Dock = DockStyle.Fill;
            this.tvwInterfaces.HideSelection = false;
            this.tvwInterfaces.Location = new Point(0, 0);
            this.tvwInterfaces.Margin = new Padding(0);
            this.tvwInterfaces.Name = "tvwInterfaces";
            root.Name = "tvnLibraryInterface";
            root.Text = "ProjectLibrary";
            this.tvwInterfaces.Nodes.AddRange(new TreeNode[] { root });
            this.tvwInterfaces.Size = new Size(153, 400);
            this.tvwInterfaces.TabIndex = 0;
            this.tvwInterfaces.AfterSelect += new TreeViewEventHandler(this.tvwInterfaces_AfterSelect);
            // 
            // pnlBase
            //             
            this.pnlBase.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.pnlBase.Location = new Point(3, 3);
            this.pnlBase.MinimumSize = new Size(532, 400);
            this.pnlBase.Name = "pnlBase";
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.tvwInterfaces);
            this.pnlBase.Panel1MinSize = 120;
            this.pnlBase.Panel2MinSize = 380;
            this.pnlBase.Size = new Size(550, 400);
            this.pnlBase.SplitterDistance = 153;
            this.pnlBase.SplitterWidth = 1;
            this.pnlBase.TabIndex = 1;
            this.pnlBase.TabStop = false;
            // 
            // InterfacesSelectionDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(557, 446);
            this.Controls.Add(this.pnlBase);
            this.MinimumSize = new Size(565, 480);
            this.Name = "InterfacesSelectionDialog";            
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.pnlBase.Panel1.ResumeLayout(false);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

            }

        #endregion

    }
}
