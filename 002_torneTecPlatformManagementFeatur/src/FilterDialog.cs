#if TRACE
#define TRACEREF
#endif

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

using torneTec.Common;
using torneTec.Common.BasicDotNetControls;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.HostCoreServer.DeviceListProvider;
using torneTec.HostCoreServer.DeviceListProvider.Constants;
using torneTec.PlatformManagement.FeatureProvider.Messages;

namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// This dialog is for filtering the component list of the Platform Manager. The dialog
	///   allows the add/delete/save/load of a filter and customizing of filter
	///   criteria and values.
	/// </summary>
	internal class FilterDialog : DSForm
	{
		#region Member variables
		//This should be read from HKEY_CURRENT_USER\Software\torneTec\ConfigurationDesk\Options\User_Default\ProjectExperiment\ProjectRoot
		private const string projectRegistry = "Software\\torneTec\\ConfigurationDesk\\Options\\User_Default\\ProjectExperiment\\ProjectRoot";
		//interface to the filter
		private IDeviceListProvider deviceListProvider;
		//the window containing all nodes
		private TreeView filterTreeView;
		//a map of nodes and their sub filters
		private Dictionary<TreeNode, IDeviceFilter> filterMap;
		//the interface types supported in the current filterProviderList.dll (cannot be changed at runtime)
		private object[] interfaceTypes;
		//currently supported is only arinc629
		private object[] protocolTypes;
		//the menu including the buttons
		private ToolStrip m_ToolStrip;
		//the ok button
		private Button ok_Btn;
		//amount of filters, perhaps not needed
		private int m_FilterCounter;
		//the container for ok, cancel, help button
		private FlowLayoutPanel filterDialogButtons;
		//the help provider is necessary for the tableOfContents file, otherwise the Table of Content function will fail
		private HelpProvider m_HelpProvider;
		//the filter list of the core
		private List<IDeviceFilter> filterList;
		//context menu for the filter
		private ContextMenuStrip m_FilterContextMenu;
		//context menu for the criteria
		private ContextMenuStrip m_CriteriaContextMenu;
		//context menu for the values
		private ContextMenuStrip m_ValueContextMenu;
		//button for creating a new filter
		private ToolStripItem m_newFilterToolStripItem;
		//button for creating new criteria
		private ToolStripDropDownButton m_newCriteriaDropDownToolStripItem;
		//button for creating a new value
		private ToolStripItem m_newValueToolStripItem;
		//button for deleting
		private ToolStripItem m_deleteToolStripItem;
		//button for editing
		private ToolStripItem m_editToolStripItem;
		//button for importing
		private ToolStripItem m_importToolStripItem;
		//button for saving
		private ToolStripItem m_saveToolStripItem;
		//button for loading
		private ToolStripItem m_loadToolStripItem;
		//feature manager for help and object creation
		private IFeatureManager m_FeatureManager = null;
		//panel in the middle of the menu
		private Panel m_Panel = null;
		//dialog for saving and loading
		private RENBELIXFileDialogWrapper m_RENBELIXFileDialog;
		//messageHandler
		private MessageWrapper m_MessageWrapper;
		//objectFactory
		private IObjectFactory m_ObjFactory;
		#endregion

		#region Constructors / Destructor
		/// <summary>
		///  The constructor parameters can be used to link the dialog to Platform
		/// Manager core functionality without using the core object model. Then a
		/// device list provider from the core and a Platform Manager feature
		/// manager must be passed.
		/// </summary>
		/// <param name="deviceListProvider">Instance of type
		/// IPlatformManagerDeviceListProvider. 
		/// </param>
		/// <param name="featureManager">Instance of type IPlatformManagerFeatureManager.  The dialog uses the
		/// feature manager for help and for creating filter objects. </param>
		public FilterDialog(IDeviceListProvider deviceListProvider, IFeatureManager featureManager)
		{
			if (deviceListProvider != null)
			{
				//Messagehandler for translating message into xml-file
				m_MessageWrapper = new MessageWrapper(PlatformManagementConstants.s_PlatformManagement, int.Parse(Properties.Resources.IDS_SUBMODULENUMBER), PlatformManagementConstants.GetComponentName());
				m_RENBELIXFileDialog = new RENBELIXFileDialogWrapper();
				// Reset private filter's settings
				deviceListProvider.ResetFilterList();
				// Save platform manager feature manager
				m_FeatureManager = featureManager;
				// Retrieve the object factory from the feature manager
				m_ObjFactory = m_FeatureManager as IObjectFactory;

				//set style WmPaint and OptimizedDoubleBuffer means that the blinking during resizing of the window vanish
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.ResizeRedraw, false);
				//link this filterDialog to the tableOfContents file
				m_HelpProvider = new HelpProvider();
				m_HelpProvider.SetHelpNavigator(this, HelpNavigator.TableOfContents);


				//write into local variables
				this.deviceListProvider = deviceListProvider;
				// Initialize the ( child-) controls
				// Initializes the bottom window with ok, cancel and help button
				Gripper.TabIndex = 6;
				InitializeComponent();
				AccessibleName = "dsFilterDialog";
				ShowDialog();
			}
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// This function is for initializing the button icons, context menu and dialog layout.
		/// </summary>
		private void InitializeComponent()
		{
			//needed for initializing all icons for both the menu and the context menu
			ImageList imgs = new ImageList();
			imgs.ImageSize = new System.Drawing.Size(16, 16);
			imgs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			imgs.Images.Add(Properties.Resources._042057_16);
			imgs.Images.Add(Properties.Resources._042059_16);
			imgs.Images.Add(Properties.Resources._042054_16);
			imgs.Images.Add(Properties.Resources._042053_16);
			imgs.Images.Add(Properties.Resources._042052_16);
			imgs.Images.Add(Properties.Resources._042067_16);
			imgs.Images.Add(Properties.Resources._042055_16);
			imgs.Images.Add(Properties.Resources._042058_16);
			imgs.Images.Add(Properties.Resources._042071_16);
			imgs.Images.Add(Properties.Resources._042061_16);
			
			//Initializing the filter context menu (first menu on the right click context menu)
			m_FilterContextMenu = new ContextMenuStrip();
			//initializeIPAdressItem
			ToolStripMenuItem IPAdressItem = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_CRITERIA_IPBTN);
			IPAdressItem.Click += this.IPAdressItem_Click;
			IPAdressItem.Image = imgs.Images[8];
			//initializeAliasNameItem
			ToolStripMenuItem aliasNameItem = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_CRITERIA_ALIASBTN);
			aliasNameItem.Click += this.AliasNameItem_Click;
			aliasNameItem.Image = imgs.Images[9];
			ToolStripMenuItem addNewCriteriaItem = new ToolStripMenuItem();
			addNewCriteriaItem.Text = Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTN;
			//add the two new criterias as submenus to the +Filter menu
			addNewCriteriaItem.DropDownItems.Add(IPAdressItem);
			addNewCriteriaItem.DropDownItems.Add(aliasNameItem);
			addNewCriteriaItem.Image = imgs.Images[0];
			//initalize the edit menu
			ToolStripMenuItem editToolStripItem = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_EDITBTN);
			editToolStripItem.Click += this.edit_Click;
			editToolStripItem.ShortcutKeys = Keys.F2;
			editToolStripItem.Image = imgs.Images[5];
			//initialize the delete menu
			ToolStripMenuItem deleteToolStripItem = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_DELETEBTN);
			deleteToolStripItem.ShortcutKeys = Keys.Delete;
			deleteToolStripItem.Click += this.deleteToolStripBtn_Click;
			deleteToolStripItem.Image= imgs.Images[1];
			//add all created menus to context menu
			m_FilterContextMenu.Items.Add(addNewCriteriaItem);
			m_FilterContextMenu.Items.Add(editToolStripItem);
			m_FilterContextMenu.Items.Add(deleteToolStripItem);
			//the drop down menu already has an own context menu because else it would not work
			m_FilterContextMenu.Opening += new System.ComponentModel.CancelEventHandler(m_FilterContextMenu_Opening);
			//criteria context menu (second one to be opened)
			m_CriteriaContextMenu = new ContextMenuStrip();
			//only deleting and adding is possible here
			ToolStripMenuItem deleteToolStripItemCrit = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_DELETEBTN);
			deleteToolStripItemCrit.ShortcutKeys = Keys.Delete;
			deleteToolStripItemCrit.Image = imgs.Images[1];
			deleteToolStripItemCrit.Click += this.deleteToolStripBtn_Click;
			ToolStripMenuItem NewValueToolStripItemCrit = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTN);
			NewValueToolStripItemCrit.ShortcutKeys = Keys.Insert;
			NewValueToolStripItemCrit.Image = imgs.Images[0];
			NewValueToolStripItemCrit.Click += this.ccm_AddNewValue_Click;
			m_CriteriaContextMenu.Items.Add(NewValueToolStripItemCrit);
			m_CriteriaContextMenu.Items.Add(deleteToolStripItemCrit);
			//the value context menu
			m_ValueContextMenu = new ContextMenuStrip();
			ToolStripMenuItem deleteToolStripItemValue = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_DELETEBTN);
			deleteToolStripItemValue.ShortcutKeys = Keys.Delete;
			deleteToolStripItemValue.Click += this.deleteToolStripBtn_Click;
			deleteToolStripItemValue.Image = imgs.Images[1];
			ToolStripMenuItem editToolStripItemValue = new ToolStripMenuItem(Properties.Resources.IDS_DEVICEFILTER_EDITBTN);
			editToolStripItemValue.Click += new System.EventHandler(this.edit_Click);
			editToolStripItemValue.ShortcutKeys = Keys.F2;
			editToolStripItemValue.Image = imgs.Images[5];
			//editing or deleting is possible
			m_ValueContextMenu.Items.Add(editToolStripItemValue);
			m_ValueContextMenu.Items.Add(deleteToolStripItemValue);
			/* here the vertical menu on the left side will be populated with the buttons */
			//initialize the vertical menu
			m_ToolStrip = new ToolStrip();
			m_ToolStrip.TabIndex = 2;
			m_ToolStrip.TabStop = true;
			//make the menubar non visible
			m_ToolStrip.BackColor = System.Drawing.SystemColors.Control;
			m_ToolStrip.Dock = DockStyle.Left;
			m_ToolStrip.AllowItemReorder = false;
			m_ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			//add the images
			m_ToolStrip.ImageList = imgs;
			//Add filter button with tooltip
			m_newFilterToolStripItem = new ToolStripMenuItem();
			m_newFilterToolStripItem.ImageIndex = 6;
			m_newFilterToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_ADDFILTERBTNTOOLTIP;
			m_newFilterToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_ADDFILTERBTN;
			m_newFilterToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newFilterToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newFilterToolStripItem.Click += this.newFilterToolStripBtn_Click;
			//the +Criteria menu
			m_newCriteriaDropDownToolStripItem = new ToolStripDropDownButton();
			m_newCriteriaDropDownToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTN;
			m_newCriteriaDropDownToolStripItem.ImageIndex = 0;
			m_newCriteriaDropDownToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newCriteriaDropDownToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newCriteriaDropDownToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTNTOOLTIP;
			//add alias and ipAdress to it
			m_newCriteriaDropDownToolStripItem.DropDownItems.Add(Properties.Resources.IDS_DEVICEFILTER_CRITERIA_IPBTN);
			m_newCriteriaDropDownToolStripItem.DropDownItems.Add(Properties.Resources.IDS_DEVICEFILTER_CRITERIA_ALIASBTN);
			m_newCriteriaDropDownToolStripItem.DropDownItems[0].Click += this.IPAdressItem_Click;
			m_newCriteriaDropDownToolStripItem.DropDownItems[0].Image = imgs.Images[8];
			m_newCriteriaDropDownToolStripItem.DropDownItems[1].Click += this.AliasNameItem_Click;
			m_newCriteriaDropDownToolStripItem.DropDownItems[1].Image = imgs.Images[9];
			//the new value menu
			m_newValueToolStripItem = new ToolStripMenuItem();
			m_newValueToolStripItem.ImageIndex = 0;
			m_newValueToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTN;
			m_newValueToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newValueToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_newValueToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_ADDCRITBTNTOOLTIP;
			m_newValueToolStripItem.Click += this.m_newValueToolStripItem_Click;
			//delete menu
			m_deleteToolStripItem = new ToolStripMenuItem();
			m_deleteToolStripItem.Image = imgs.Images[1];
			m_deleteToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_DELETEBTNTOOLTIP;
			m_deleteToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_DELETEBTN;
			m_deleteToolStripItem.Click += this.deleteToolStripBtn_Click;
			m_deleteToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_deleteToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//import menu
			m_importToolStripItem = new ToolStripMenuItem();
			m_importToolStripItem.Image = imgs.Images[2];
			m_importToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_IMPORTBTNTOOLTIP;
			m_importToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_IMPORTBTN;
			m_importToolStripItem.Click += this.ImportFilterItem_Click;
			m_importToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_importToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//save menu
			m_saveToolStripItem = new ToolStripMenuItem();
			m_saveToolStripItem.Image = imgs.Images[4];
			m_saveToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_SAVEBTNTOOLTIP;
			m_saveToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_SAVEBTN;
			m_saveToolStripItem.Click += this.SaveFilterItem_Click;
			m_saveToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_saveToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//load menu
			m_loadToolStripItem = new ToolStripMenuItem();
			m_loadToolStripItem.Image = imgs.Images[3];
			m_loadToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_LOADBTNTOOLTIP;
			m_loadToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_LOADBTN;
			m_loadToolStripItem.Click += this.m_loadToolStripItem_Click;
			m_loadToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_loadToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//edit menu
			m_editToolStripItem = new ToolStripMenuItem();
			m_editToolStripItem.Image = imgs.Images[5];
			m_editToolStripItem.ToolTipText = Properties.Resources.IDS_DEVICEFILTER_EDITBTNTOOLTIP;
			m_editToolStripItem.Text = Properties.Resources.IDS_DEVICEFILTER_EDITBTN;
			m_editToolStripItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_editToolStripItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_editToolStripItem.Click += new System.EventHandler(this.edit_Click);
			//add all created buttons to the vertical menu
			m_ToolStrip.Items.Add(m_newFilterToolStripItem);
			m_ToolStrip.Items.Add(m_importToolStripItem);
			m_ToolStrip.Items.Add(m_newCriteriaDropDownToolStripItem);
			m_ToolStrip.Items.Add(m_newValueToolStripItem);
			m_ToolStrip.Items.Add(m_editToolStripItem);
			m_ToolStrip.Items.Add(m_deleteToolStripItem);
			m_ToolStrip.Items.Add(new ToolStripSeparator());
			m_ToolStrip.Items.Add(m_loadToolStripItem);
			m_ToolStrip.Items.Add(m_saveToolStripItem);

			/* here the filter tree is initialized */
			filterTreeView = new TreeView();
			//add event handling for each node, for modifying the node with e.g. other navigation buttons, deleting/adding nodes etc.
			filterTreeView.AfterSelect += new TreeViewEventHandler(this.filterTreeView_AfterSelect);
			filterTreeView.MouseClick += new MouseEventHandler(this.filterTreeView_MouseClick);
			filterTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.filterTreeView_AfterLabelEdit);
			//event when saving the state of the checkbox "process the filter rules" (to be deactivatable)
			filterTreeView.AfterCheck += new TreeViewEventHandler(this.filterTreeView_AfterCheck);
			//again image list necessary for the content of the leaves(or its icons during selection etc.)
			filterTreeView.ImageList = new ImageList();
			filterTreeView.ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			filterTreeView.ImageList.Images.Add("Filter", Properties.Resources._042060_16);
			filterTreeView.ImageList.Images.Add("ipaddresscriteria", Properties.Resources._042071_16);
			filterTreeView.ImageList.Images.Add("aliasnamecriteria", Properties.Resources._042061_16);
			filterTreeView.ImageList.Images.Add("value", Properties.Resources._042056_16);
			filterTreeView.ImageList.ImageSize = new Size(16,16);
			filterTreeView.TabIndex = 1;
			filterTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filterTreeView_KeyDown);
			filterTreeView.BeforeLabelEdit += new NodeLabelEditEventHandler(this.filterTreeView_BeforeLabelEdit);
			filterTreeView.LabelEdit = true;
			filterTreeView.HideSelection = false;
			filterTreeView.FullRowSelect = false;
			//initialize the map with mapping the created nodes to the filter
			filterMap = new Dictionary<TreeNode, IDeviceFilter>();
			//the checkboxes are initially active to deactivate/activate the filter
			filterTreeView.CheckBoxes = true;
			//is scrollable
			filterTreeView.Scrollable = true;
			//different event handling
			filterTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.filterTreeView_NodeMouseClick);

			// buttons "OK", "Cancel" and "Help" are added in a container
			ok_Btn = new Button();
			ok_Btn.Size = new System.Drawing.Size(75, 23);
			ok_Btn.AccessibleName = "dsOK";
			ok_Btn.Text = Properties.Resources.IDS_DEVICEFILTER_OKBTN;
			ok_Btn.Click += new System.EventHandler(this.ok_Btn_Click);
			//The Button size and the margin are used for space buffer
			ok_Btn.Margin = new Padding(0, 10, 15, 10);
			ok_Btn.TabIndex = 3;
			//the ok button is the default button to be triggered, if "ENTER" is pressed while the focus is on the form
			this.AcceptButton = ok_Btn;
			Button cancel_Btn = new Button();
			cancel_Btn.Size = new System.Drawing.Size(75, 23);
			cancel_Btn.TabIndex = 4;
			cancel_Btn.AccessibleName = "dsCancel";
			cancel_Btn.Text = Properties.Resources.IDS_DEVICEFILTER_CANCELBTN;
			cancel_Btn.Click += new System.EventHandler(this.cancel_Btn_Click);
			cancel_Btn.Margin = new Padding(0, 10, 15, 10);
			this.CancelButton = cancel_Btn;
			Button help_Btn = new Button();
			help_Btn.Size = new System.Drawing.Size(75, 23);
			help_Btn.TabIndex = 5;
			help_Btn.AccessibleName = "dsHelp";
			help_Btn.Text = Properties.Resources.IDS_DEVICEFILTER_HELPBTN;
			help_Btn.Click += new System.EventHandler(this.help_Btn_Click);
			help_Btn.Margin = new Padding(0, 10, 15, 10);
			//initialize the container for the lower three buttons
			filterDialogButtons = new FlowLayoutPanel();
			filterDialogButtons.TabIndex = 3;
			filterDialogButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			filterDialogButtons.BorderStyle = BorderStyle.None;
			//add the three buttons
			filterDialogButtons.Controls.Add(help_Btn);
			filterDialogButtons.Controls.Add(cancel_Btn);
			filterDialogButtons.Controls.Add(ok_Btn);

			//contains the vertical menu and the filter tree
			m_Panel = new Panel();
			m_Panel.BorderStyle = BorderStyle.None;
			m_Panel.TabIndex = 0;
			m_Panel.Controls.Add(m_ToolStrip);
			//it depends on the view which would be the first control, aka which items would be first in vertical menu
			m_Panel.Controls.Add(filterTreeView);
			Controls.Add(m_Panel);
			Controls.Add(filterDialogButtons);
			ShowIcon = false;
			MinimizeBox = false;
			MaximizeBox = false;
			MinimumSize = new System.Drawing.Size(500, 300);
			SetBounds(0,0,500,400);
			ShowInTaskbar = false;
			//open the tableOfContents file if F1 help is requested
			HelpRequested += new HelpEventHandler(this.FilterDialog_HelpRequested);
			//center on screen
			StartPosition = FormStartPosition.CenterScreen;
			Name = "dsFilterDialog";
			Text = Properties.Resources.IDS_DEVICEFILTER_TITLE;
			//event when loading the form
			Load += new System.EventHandler(this.FilterDialog_Load);
			//event when resizing
			Resize += new System.EventHandler(this.FilterDialog_Resize);

			//refreshes the tree with the current filters within the core object model
			RefreshTree();
			//for setting the counter of the filters
			m_FilterCounter = filterTreeView.Nodes.Count;
			//without this the menu would be overlapping the buttons, this is for initializing
			m_Panel.SetBounds(0, 0, Width, Height - 85);
			filterTreeView.SetBounds(m_ToolStrip.Width, 0, Width - m_ToolStrip.Width - 8, Height - 85);
			filterDialogButtons.SetBounds(0, Height - 85, Width, 85);

		}

		/// <summary>
		/// Cancels opening the filter context menu while the "+Criteria" button is shown on a drop down.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_FilterContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (m_newCriteriaDropDownToolStripItem.IsOnDropDown)
				e.Cancel = true;
		}

		/// <summary>
		/// Context menu item of a criteria for inserting a new value
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ccm_AddNewValue_Click(object sender, EventArgs e)
		{
			InsertNewValue();
		}

		/// <summary>
		/// This event is for help button, opening the according html-file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="hlpevent"></param>
		private void FilterDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			m_FeatureManager.DisplayHelpMessage("", PlatformManagementHelpIDs.IDS_HELP_PLATFORMFILTER, Handle);
		}

		/// <summary>
		/// This is resizes the menu accordingly to the lower buttons
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FilterDialog_Resize(object sender, EventArgs e)
		{
			this.SuspendLayout();
			//without this, the menu would be bigger than the height of the dialog when the dialog would increase in size. This is for updating
			m_Panel.SetBounds(0, 0, Width, Height - 85);
			filterTreeView.SetBounds(m_ToolStrip.Width, 0, Width - m_ToolStrip.Width - 10, Height - 85);
			filterDialogButtons.SetBounds(0, Height - 85, Width, 85);
			this.ResumeLayout();
		}

		/// <summary>
		/// This adapts the menu buttons to the selected node
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			switch (e.Node.Name)
			{
				//the filter
				case "filter":
					//active all menu buttons
					m_ToolStrip.Items.Insert(2, m_newCriteriaDropDownToolStripItem);
					m_ToolStrip.Items.Remove(m_newValueToolStripItem);
					this.Refresh();
					AvailableButtons(FilterTypes.Filter);
					break;
				//otherwise it is at least a value node, this is because the filter does not have a criteria node is is already handled above
				default:
					//do not allow criteira to be added when a value in one if its criterias is selected
					m_ToolStrip.Items.Insert(2, m_newValueToolStripItem);
					m_ToolStrip.Items.Remove(m_newCriteriaDropDownToolStripItem);
					this.Refresh();
					//if it is the criteria node
					if (e.Node.Name.Contains("criteria"))
					{
						//do not allows value editing, adding etc.
						AvailableButtons(FilterTypes.Criteria);
					}
					else
					{
						//allow any action besides editing, as it is not meaningful
						AvailableButtons(FilterTypes.Value);
					}
					break;
			}
		}

		/// <summary>
		/// This is only inserting a new value, no changing menu etc., because of the callback
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_newValueToolStripItem_Click(object sender, EventArgs e)
		{
			InsertNewValue();
		}

		/// <summary>
		/// this is only inserting new value, menus will not be changed, because of callbacks
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_newCriteriaToolStripItem_Click(object sender, EventArgs e)
		{
			InsertNewValue();
		}

		/// <summary>
		/// This is for opening the context menu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_MouseClick(object sender, MouseEventArgs e)
		{
			//a hit test is for a click at label mouse right click context menu will only be opened when a click happens above a treenode and not anywhere in the treeview region.
			TreeViewHitTestInfo info = filterTreeView.HitTest(e.Location);
			if (info.Location.Equals(TreeViewHitTestLocations.Label) ||
				info.Location.Equals(TreeViewHitTestLocations.Image) ||
				info.Location.Equals(TreeViewHitTestLocations.PlusMinus))
			{
				filterTreeView.SelectedNode = info.Node;
			}
		}

		/// <summary>
		/// Editing mode is for text editing mode
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void edit_Click(object sender, EventArgs e)
		{
			filterTreeView.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// This is for changing the node back/delete it if the edited text is invalid, e.g. is not an ip adress when ip adress is the criteria, either deleting the value or changing it back dependent if node is empty or not
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			//if it is a value then it has to be looked for duplications and proper ip adress setting
			//back when esc is pressed. because the esc signal is null
			if ((e.Label != null) && (e.Node.Name.Equals("value")))
			{
				//if the the edit is finished but there is no value of the new value node, this value will be discard
				if ((e.Label == "") && (e.Node.Text == ""))
				{
					TreeNode tmpParent = e.Node.Parent;
					TreeNode tmpParentParent = tmpParent.Parent;
					tmpParent.Nodes.Remove(e.Node);
					//if the parent is empty (e.g. ip adress list), delete it too
					if (tmpParent.Nodes.Count == 0)
					{
						tmpParent.Parent.Nodes.Remove(tmpParent);
					}
					filterTreeView.SelectedNode = tmpParentParent;
					filterTreeView.Update();
					//choose the right menu setting: e.g index changes not on filter
					AvailableButtons(FilterTypes.Filter);
				}
				//if something is written into node, check for duplications and if it is an ip adress
				else if (e.Label != "")
				{
					switch (e.Node.Parent.Name)
					{
						case "ipaddresscriteria":
							//first check if the ip adress is in the right format
							if (IsValidIP(e.Label))
							{
								bool isDuplicate = false;
								//check if there is a duplication
								foreach (TreeNode child in e.Node.Parent.Nodes)
								{
									if (child.Text.Equals(e.Label))
									{
										isDuplicate = true;
									}
								}
								if (isDuplicate)
								{
									//throw validationfaileded duplication error
									m_MessageWrapper.Submit(new IDS_FILTERDLG_VALIDATIONFAILED_DUPLICATEVALUE(e.Label));
									//dismiss the change
									e.CancelEdit = true;
									//renter the edit mode
									e.Node.BeginEdit();
								}
								else
								{
									e.Node.Text = e.Label;
									//in case that filter is not activated, activate here the subtree color in grey
									DisEnableSubTree(e.Node, e.Node.Parent.Parent.Checked);
								}
							}
							else
							{
								//display validation failure
								m_MessageWrapper.Submit(new IDS_FILTERDLG_IPVALIDATIONFAILED(e.Label));
								//dismiss the change
								e.CancelEdit = true;
								//renter the edit mode
								e.Node.BeginEdit();
							}
							break;
						default:
							bool isDuplicate2 = false;
							//check if there is a duplication
							foreach (TreeNode child in e.Node.Parent.Nodes)
							{
								if (child.Text.Equals(e.Label))
								{
									isDuplicate2 = true;
								}
							}
							if (isDuplicate2)
							{
								//throw validationfaileded error
								m_MessageWrapper.Submit(new IDS_FILTERDLG_VALIDATIONFAILED_DUPLICATEVALUE(e.Label));
								//dismiss the change
								e.CancelEdit = true;
								//renter the edit mode
								e.Node.BeginEdit();
							}
							else
							{
								e.Node.Text = e.Label;
								//in case that filter is not activated, activate here the subtree color in grey
								DisEnableSubTree(e.Node, e.Node.Parent.Parent.Checked);
							}
							break;
					}
				}

				else if (e.Label == "")
				{
					m_MessageWrapper.Submit(new IDS_FILTERDLG_VALIDATIONFAILED_WRONGFORMAT());
					e.CancelEdit = true;
					e.Node.BeginEdit();
				}
			}
			//if it is a new node
			else
			{
				//if the the edit is finished but there is no value of the new value node, this value will be discard

				if ((e.Node.Text == "") && (e.Node.Name == "value"))
				{
					TreeNode tmpParent = e.Node.Parent;
					TreeNode tmpParentParent = tmpParent.Parent;
					tmpParent.Nodes.Remove(e.Node);
					//if the parent is empty (e.g. ip adress list), delete it too
					if (tmpParent.Nodes.Count == 0)
					{
						tmpParent.Parent.Nodes.Remove(tmpParent);
					}
					filterTreeView.SelectedNode = tmpParentParent;
					filterTreeView.Update();
					AvailableButtons(FilterTypes.Filter);
				}
			}

			//choose the right menu setting: exp1: selecting the node above ip adress and still be able to add a new value which does not suit to be in ip adress criterias
			if (filterTreeView.SelectedNode != null)
			{
				switch (filterTreeView.SelectedNode.Name)
				{
					case "filter":
						AvailableButtons(FilterTypes.Filter);
						break;
					default:
						AvailableButtons(FilterTypes.Value);
						break;
				}
			}
			else
			{
				AvailableButtons(FilterTypes.Empty);
			}
		}

		/// <summary>
		/// This events occurs when become a node checked or unchecked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			DisEnableSubTree(e.Node, e.Node.Checked);
		}
		
		/// <summary>
		/// Available buttons are a concept how the menus look depending on the tree. E.g. infiltermode you can not create
		/// new filter, or you cannot delete empty tree, or there is no need to delete a value if the filter is selected.
		/// </summary>
		/// <param name="type"></param>
		private void AvailableButtons(FilterTypes type)
		{
			switch (type)
			{
				//if it is a criterias selection node
				case FilterTypes.Criteria:
					//the criterias node does not have files or criterias as child
					m_newFilterToolStripItem.Enabled = true;
					m_newValueToolStripItem.Enabled = true;
					m_newCriteriaDropDownToolStripItem.Enabled = false;
					m_deleteToolStripItem.Enabled = true;
					m_importToolStripItem.Enabled = true;
					m_saveToolStripItem.Enabled = true;
					m_loadToolStripItem.Enabled = true;
					//you cannot edit the value, only deletion is alowed
					m_editToolStripItem.Enabled = false;
					break;
				//when a new value has been created but not yet edited
				case FilterTypes.EditMode:
					//when the edit mode is in action, no other action menu shoud be possible, even when the editmode changes back to Filter mode, because this is not handled because it happens when deselecting the node
					m_newFilterToolStripItem.Enabled = false;
					m_newCriteriaDropDownToolStripItem.Enabled = false;
					m_newValueToolStripItem.Enabled = false;
					m_deleteToolStripItem.Enabled = false;
					m_importToolStripItem.Enabled = false;
					m_saveToolStripItem.Enabled = false;
					m_loadToolStripItem.Enabled = false;
					m_editToolStripItem.Enabled = false;
					break;
				case FilterTypes.Filter:
					m_newFilterToolStripItem.Enabled = true;
					m_newCriteriaDropDownToolStripItem.Enabled = true;
					m_deleteToolStripItem.Enabled = true;
					m_newValueToolStripItem.Enabled = false;
					m_importToolStripItem.Enabled = true;
					m_saveToolStripItem.Enabled = true;
					m_loadToolStripItem.Enabled = true;
					m_editToolStripItem.Enabled = true;
					break;
				case FilterTypes.Empty:
					m_newFilterToolStripItem.Enabled = true;
					m_newCriteriaDropDownToolStripItem.Enabled = false;
					m_deleteToolStripItem.Enabled = false;
					m_newValueToolStripItem.Enabled = false;
					m_importToolStripItem.Enabled = true;
					m_saveToolStripItem.Enabled = false;
					m_loadToolStripItem.Enabled = true;
					m_editToolStripItem.Enabled = false;
					break;
				default:
					m_newFilterToolStripItem.Enabled = true;
					m_newValueToolStripItem.Enabled = true;
					m_newCriteriaDropDownToolStripItem.Enabled = false;
					m_deleteToolStripItem.Enabled = true;
					m_importToolStripItem.Enabled = true;
					m_saveToolStripItem.Enabled = true;
					m_loadToolStripItem.Enabled = true;
					m_editToolStripItem.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Triggered when a node is mouse clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			//ensure that the node has been selected be the selecting technique
			TreeViewHitTestInfo info = filterTreeView.HitTest(e.Location);
			filterTreeView.SelectedNode = e.Node;
			//maybe not needed, but it ensures that the selection is a label, image or checkbox, when not set an not default menu would start
			if (!info.Location.Equals(TreeViewHitTestLocations.Label))
			{
				if (!info.Location.Equals(TreeViewHitTestLocations.Image))
				{
					if ((!info.Location.Equals(TreeViewHitTestLocations.PlusMinus)) && (filterTreeView.SelectedNode == null))
					{
						filterTreeView.SelectedNode = filterTreeView.TopNode;
					}
				}
			}
		}

		/// <summary>
		/// Code for adding a new value.
		/// </summary>
		private void InsertNewValue()
		{
			//if a value node is selected, store new value in corresponding criteria and not in filter, to prevent errors this is not possible if a filter node is selected
			if (!filterTreeView.SelectedNode.Name.Equals("filter"))
			{
				TreeNode newValueNode = new TreeNode();
				newValueNode.Name = "value";
				//tags for the value
				newValueNode.ImageKey = "value";
				newValueNode.SelectedImageKey = "value";
				newValueNode.ContextMenuStrip = m_ValueContextMenu;
				//if a criteria node is selected add to this one
				if (filterTreeView.SelectedNode.Name.Contains("criteria"))
				{
					filterTreeView.SelectedNode.Nodes.Add(newValueNode);
				}
				//which implies that the selected node is a value selected, in this branch this new node will be stored in the same criteria
				else
				{
					filterTreeView.SelectedNode.Parent.Nodes.Add(newValueNode);
				}
				//write the logic in the nodes
				filterTreeView.SelectedNode = newValueNode;
				HideCheckboxes(newValueNode);
				filterTreeView.Update();
				//start edit because the user should insert the value
				newValueNode.BeginEdit();
			}
		}
		
		/// <summary>
		/// Keyboard response for specific key presses.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//if nothing is selected the tree is empty and no action can be performed
			if (filterTreeView.SelectedNode != null)
			{
				//ensuring that no node is selected that cannot be changed e.g. nodes with the filter name
				if (!filterTreeView.SelectedNode.Name.Equals("filter"))
				{
					switch (e.KeyCode)
					{
						//criteria and value nodes cannot be checked by the space key
						case Keys.Space:
							e.Handled = true;
							break;
						//for deleting the node
						case Keys.Delete:
							m_deleteToolStripItem.PerformClick();
							break;
						//for inserting a new value
						case Keys.Insert:
							InsertNewValue();
							break;
						//for renaming the node
						case Keys.F2:
							filterTreeView.SelectedNode.BeginEdit();
							break;
					}
				}
				//in case it is a filter node
				else
				{
					switch (e.KeyCode)
					{
						//for deleting the node
						case Keys.Delete:
							m_deleteToolStripItem.PerformClick();
							break;
						//for renaming the node
						case Keys.F2:
							filterTreeView.SelectedNode.BeginEdit();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Handle label beginning edit, because for criteria the node should not become editable.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterTreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (e.Node.Name.Contains("criteria"))
			{
				e.CancelEdit = true;
			}
			else
			{
				AvailableButtons(FilterTypes.EditMode);
			}
		}

		/// <summary>
		/// Include the method in the load event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FilterDialog_Load(object sender, System.EventArgs e)
		{
			if ((filterTreeView != null) && (filterTreeView.Nodes.Count > 0))
			{
				AvailableButtons(FilterTypes.Filter);
				HideCheckboxes();
			}
			else
			{
				AvailableButtons(FilterTypes.Empty);
			}
		}

		/// <summary>
		/// This method includes all the operations that should be performed when pressing the "Load" button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_loadToolStripItem_Click(object sender, System.EventArgs e)
		{
			//declare the default directory, initially empty
			string defaultpath = null;
			//create a load file dialog
			m_RENBELIXFileDialog.CreateFileDialog(true, Properties.Resources.IDS_DEVICEFILTER_FILEEXT_FILEDLG);
			DialogResult res;
			RegistryKey Key = Registry.CurrentUser.OpenSubKey(projectRegistry);
			//check if there is a specified default directory in registry
			if (Key != null)
			{
				//get the value of the default directory
				defaultpath = (string) (Key.GetValue("Dir01"));
			}
			//check if the is a defaultpath
			if (defaultpath != null)
			{
				m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
				//open file explorer
				res = m_RENBELIXFileDialog.ShowDialog();
			}
			//it is empty so check the tornetec root directory
			else
			{
				//check if the path is existing
				defaultpath = System.Environment.GetEnvironmentVariable("TORNETEC_ROOT");
				if (defaultpath != null)
				{
					//set the tornetec path here
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
				//nothing was found, the current directory
				else
				{
					defaultpath = System.Environment.CurrentDirectory;
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
			}
			//when pressing ok button load procedures should be started
			if (res == DialogResult.OK)
			{

				//use loading cursor
				this.Cursor = Cursors.WaitCursor;
				deviceListProvider.LoadFilterList(m_RENBELIXFileDialog.SelectedFiles[0]);
				RefreshTree();
				this.Refresh();
				this.Cursor = Cursors.Default;
			}
			m_RENBELIXFileDialog.Destroy();
		}

		/// <summary>
		/// This method includes all the operations that should be performed when pressing the "Save" button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SaveFilterItem_Click(object sender, System.EventArgs e)
		{
			//resynchronize core filter list
			ResynchronizeCoreFilterlist();
			//declare the default directory, initially empty
			string defaultpath = null;
			//create a save file dialog
			m_RENBELIXFileDialog.CreateFileDialog(false, Properties.Resources.IDS_DEVICEFILTER_FILEEXT_FILEDLG);
			DialogResult res;
			RegistryKey Key = Registry.CurrentUser.OpenSubKey(projectRegistry);
			//check if there is a specified default directory in registry
			if (Key != null)
			{
				//get the value of the default directory
				defaultpath = (string) (Key.GetValue("Dir01"));
			}
			//check if the is a defaultpath
			if (defaultpath != null)
			{
				m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
				//open file explorer
				res = m_RENBELIXFileDialog.ShowDialog();
			}
			//it is empty so check the tornetec root directory
			else
			{
				//check if the path is existing
				defaultpath = System.Environment.GetEnvironmentVariable("TORNETEC_ROOT");
				if (defaultpath != null)
				{
					//set the tornetec path here
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
				//nothing was found, the current directory
				else
				{
					defaultpath = System.Environment.CurrentDirectory;
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
			}
			//if Ok button pressed
			if (res == DialogResult.OK)
			{
				//use loading cursor
				this.Cursor = Cursors.WaitCursor;
				//get path of file
				string fileName = m_RENBELIXFileDialog.SelectedFiles[0];
				//if the file encoding is not .dsdf the file encoding will be addded
				if (Path.GetExtension(fileName) != Properties.Resources.IDS_DEVICEFILTER_FILEEXT)
				{
					fileName += Properties.Resources.IDS_DEVICEFILTER_FILEEXT;
				}
				FileInfo file = new FileInfo(fileName);

				if (!file.Exists)
				{
					deviceListProvider.SaveFilterList(file.FullName);
				}
				else
				{
					//popup a message if the file exists
					DialogResultCode dr = (DialogResultCode) m_MessageWrapper.Submit(new IDS_FILTERDLG_FILEEXISTS(file.FullName));
					//else will be overwritten
					if (dr == DialogResultCode.Yes)
					{
						//clear the read only flag
						file.Attributes = FileAttributes.Normal;
						deviceListProvider.SaveFilterList(file.FullName);
					}
				}
				this.Cursor = Cursors.Default;
			}
		}


		/// <summary>
		/// This method includes all the operations that should be performed when pressing the "Import" button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ImportFilterItem_Click(object sender, System.EventArgs e)
		{
			//resynchronize core filter list
			ResynchronizeCoreFilterlist();
			//declare the default directory, initially empty
			string defaultpath = null;
			//create an import file dialog
			m_RENBELIXFileDialog.CreateFileDialog(true, Properties.Resources.IDS_DEVICEFILTER_FILEEXT_FILEDLG);
			DialogResult res;
			RegistryKey Key = Registry.CurrentUser.OpenSubKey(projectRegistry);
			//check if there is a specified default directory in registry
			if (Key != null)
			{
				//get the value of the default directory
				defaultpath = (string) (Key.GetValue("Dir01"));
			}
			//check if the is a defaultpath
			if (defaultpath != null)
			{
				m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
				//open file explorer
				res = m_RENBELIXFileDialog.ShowDialog();
			}
			//it is empty so check the tornetec root directory
			else
			{
				//check if the path is existing
				defaultpath = System.Environment.GetEnvironmentVariable("TORNETEC_ROOT");
				if (defaultpath != null)
				{
					//set the tornetec path here
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
				//nothing was found, the current directory
				else
				{
					defaultpath = System.Environment.CurrentDirectory;
					m_RENBELIXFileDialog.SetInitialDirectory(defaultpath);
					res = m_RENBELIXFileDialog.ShowDialog();
				}
			}
			//when the ok button is pressed the operations of the import procedure is started here
			if (res == DialogResult.OK)
			{
				// use a different mouse cursor because it may take a long time
				this.Cursor = Cursors.WaitCursor;
				deviceListProvider.ImportFilterList(m_RENBELIXFileDialog.SelectedFiles[0]);
				RefreshTree();
				this.Refresh();
				// switch back to original mouse cursor
				this.Cursor = Cursors.Default;
			}
			m_RENBELIXFileDialog.Destroy();
		}

		/// <summary>
		/// this is for adding a criteria (IP Adress, Alias)
		/// </summary>
		/// <param name="criteria"> this is the actual logical criteria type for the selected criteria. IP_ADRESS or ALIAS_NAME etc. May be also additional filter values as e.g. IP_MASK or OR/NOT </param>
		/// <param name="filterNode"> the filter node the criteria is added to </param>
		private void AddCriteria(FilterCriterion criteria, TreeNode filterNode)
		{
			//just do something if an element is selected
			if (filterTreeView.SelectedNode != null)
			{
				//string for choosing the name of the criteria in tree, and be able to see which criteria is at which place
				string name = "";
				//this is the name that is visible in the leaf
				string criterianame = "";
				switch (criteria)
				{
					case FilterCriterion.IP_ADRESSES:
						name = "ipaddresscriteria";
						criterianame = Properties.Resources.IDS_DEVICEFILTER_TREEVIEW_IPADDRESSESCRIT;
						break;
					case FilterCriterion.ALIAS_NAME:
						name = "aliasnamecriteria";
						criterianame = Properties.Resources.IDS_DEVICEFILTER__TREEVIEW_ALIASNAMESCRIT;
						break;
				}
				//determines if a node with already a criteria with this name (because only one criteria with such a filterType is allowed for a filter node) already exists as child under the filter node on a level under the filter level
				TreeNode exists=null;
				//TreeNode filterNode actualy holds the parent node!
				foreach (TreeNode child in filterNode.Nodes)
				{
					if (child.Name.Equals(name))
					{
						exists = child;
					}
				}
				//only if criteria does not exist
				if (exists == null)
				{
					//start of creating the new node with its name, name and context menu
					TreeNode newCriteriaNode = new TreeNode();
					newCriteriaNode.Name = name;
					newCriteriaNode.ImageKey = name;
					newCriteriaNode.ContextMenuStrip = m_CriteriaContextMenu;
					//the criteria name is now set
					newCriteriaNode.Text = criterianame;
					newCriteriaNode.SelectedImageKey = name;
					//add the node to the filter node as child
					filterNode.Nodes.Add(newCriteriaNode);
					HideCheckboxes(newCriteriaNode);
					//because at this point of program execution only one criteria with specified name exists, so the criteria is now selected and directly a new value node will be added to satisfy a complete criteria with one value
					exists = newCriteriaNode;
				}
				filterTreeView.SelectedNode = exists;
				InsertNewValue();
			}
		}

		/// <summary>
		/// called from callback. It is used because of the non editable context menu in the filter menu (context menu cannot link right to strip maybe in future version)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AliasNameItem_Click(object sender, EventArgs e)
		{
			TreeNode parentNode = filterTreeView.SelectedNode;
			if (parentNode.Name.Contains("criteria"))
				parentNode = parentNode.Parent;
			AddCriteria(FilterCriterion.ALIAS_NAME, parentNode);
		}

		/// <summary>
		/// from callback
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void IPAdressItem_Click(object sender, EventArgs e)
		{
			//if a criteria node is selected, the criteria is added to its filter
			TreeNode parentNode = filterTreeView.SelectedNode;
			if (parentNode.Name.Contains("criteria"))
				parentNode = parentNode.Parent;
			AddCriteria(FilterCriterion.IP_ADRESSES, parentNode);
		}
		
		/// <summary>
		/// Main menu button for deleting the selected node.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void deleteToolStripBtn_Click(object sender, EventArgs e)
		{
			if (filterTreeView.SelectedNode != null)
			{
				//this node is the chosen node that should be deleted
				TreeNode selectedNode = filterTreeView.SelectedNode;
				switch (selectedNode.Name)
				{
					case "filter":
						filterTreeView.Nodes.Remove(selectedNode);
						break;
					case "value":
						TreeNode tmpParent = selectedNode.Parent;
						int choosedindex = selectedNode.Parent.Nodes.IndexOf(selectedNode);
						selectedNode.Parent.Nodes.Remove(selectedNode);
						//if the criteria is empty delete it too
						if (tmpParent.Nodes.Count == 0)
						{
							tmpParent.Parent.Nodes.Remove(tmpParent);
							//available button
							AvailableButtons(FilterTypes.Filter);
							break;
						}
						//a kind of logic: if the above node is there, select this one to still be able to select the filter node or the criteria node (menu aspects
						if (choosedindex > 0)
						{
							filterTreeView.SelectedNode = tmpParent.Nodes[choosedindex - 1];
						}
						else
						{
							filterTreeView.SelectedNode = tmpParent;
						}
						break;
					default:
						selectedNode.Parent.Nodes.Remove(selectedNode);
						break;
				}
			}
			//if all filters are deleted no other action than ctrl+N or  ctrl+O should be performed
			if (filterTreeView.Nodes.Count == 0)
			{
				AvailableButtons(FilterTypes.Empty);
			}
		}
		
		/// <summary>
		///  Main menu button for creating a new Filter. Triggered when pressing the "+Filter" button in the menu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void newFilterToolStripBtn_Click(object sender, EventArgs e)
		{
			m_FilterCounter++;
			//initialize the filter with the name and checking it to be active through this event, it can be deactivated through the value, because the filter is added to the tree at the end of the event handler
			TreeNode newFilterNode = new TreeNode(Properties.Resources.IDS_DEVICEFILTER__TREEVIEW_FILTERDEFAULTSTR + m_FilterCounter.ToString());
			newFilterNode.Name = "filter";
			newFilterNode.Checked = true;
			//add node in the root level of the tree
			filterTreeView.Nodes.Add(newFilterNode);
			filterTreeView.SelectedNode = newFilterNode;
			//complete it with the right context menu
			newFilterNode.ContextMenuStrip = m_FilterContextMenu;
		}

		/// <summary>
		/// Main menu button for help. this is for opening the according html-file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void help_Btn_Click(object sender, EventArgs e)
		{
			m_FeatureManager.DisplayHelpMessage("", PlatformManagementHelpIDs.IDS_HELP_PLATFORMFILTER, Handle);
		}

		/// <summary>
		/// this is for accepting the done changes in the filter tree and applying it
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ok_Btn_Click(object sender, EventArgs e)
		{
			//the device list provider will be parsed and synchronized with the filter tree and stored into de filterlist
			ResynchronizeCoreFilterlist();
			//reset the two variables: it is done so at cancel, too.
			deviceListProvider = null;
			m_FeatureManager = null;
			//close the dialog
			this.Close();
		}

		/// <summary>
		/// this is for keeping the filters as they were, by not deleting already preconfigured filters, for deletion use the delete button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancel_Btn_Click(object sender, EventArgs e)
		{
			deviceListProvider = null;
			m_FeatureManager = null;
			this.Close();
		}

		/// <summary>
		/// this is for handling color of the grey/blue filter nodes u can de/activate a filter rule dependent on the color
		/// </summary>
		/// <param name="root"></param>
		/// <param name="enable"></param>
		private void DisEnableSubTree(TreeNode root, bool enable)
		{
			if (enable)
			{
				root.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				root.ForeColor = System.Drawing.SystemColors.GrayText;
			}
			//recursive because the root is the node itself
			foreach (TreeNode node in root.Nodes)
			{
				DisEnableSubTree(node, enable);
			}
		}

		/// <summary>
		/// this toggles the inverted display of a subtree, the filter node label will be changed
		/// </summary>
		/// <param name="root"></param>
		private void InvertLabelsSubTree(TreeNode root)
		{
			string inverted = " [inverted]";
			//initialize the node font which specifies the logicness, becomes italic if the filter is inverted
			if (root.NodeFont != null)
			{
				if (root.NodeFont.Italic)
				{
					root.NodeFont = new Font(this.Font.SystemFontName, this.Font.SizeInPoints);
					if (root.Name.Equals("filter"))
					{
						//set the filter name to non comment filter
						root.Text = root.Text.Substring(0, (root.Text.Length - inverted.Length));
					}
				}
				else
				{
					root.NodeFont = new Font(this.Font.SystemFontName, this.Font.SizeInPoints, FontStyle.Italic);
					//add the information that the filter is inverted as followup
					if (root.Name.Equals("filter"))
					{
						root.Text = root.Text + inverted;
					}
				}
			}
			else
			{
				root.NodeFont = new Font(this.Font.SystemFontName, this.Font.SizeInPoints, FontStyle.Italic);
				//add the information that the filter is inverted as followup
				if (root.Name.Equals("filter"))
				{
					root.Text = root.Text + inverted;
				}
			}
			//the same for every child node
			foreach (TreeNode node in root.Nodes)
			{
				InvertLabelsSubTree(node);
			}
		}

		/// <summary>
		/// for ip adress validation
		/// </summary>
		/// <param name="addr"></param>
		public bool IsValidIP(string addr)
		{
			//regex expression for checking the right format of the ip adress
			string ValidIpAddressRegex = "^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
			Regex reg = new Regex(ValidIpAddressRegex);
			bool success = false;
			//regex expression does not handle empty string
			if (addr == "")
			{
				success = false;
			}
			else
			{
				//regex check
				success = reg.IsMatch(addr, 0);
			}
			return success;
		}

		/// <summary>
		/// implements the not shown checkboxes of ip adress and alias name nodes under filter nodes
		/// </summary>
		/// <param name="node"></param>
		private void HideCheckboxes(TreeNode node)
		{
			//unchecked checkboxes will be removed for the filter node because the user activates/deactivates the filter
			if (!node.Name.Equals("filter"))
			{
				//workaround to hide the checkboxes
				NativeMethods.TVITEM tv = new NativeMethods.TVITEM();
				tv.hItem = node.Handle;
				tv.mask = NativeMethods.TVIF_STATE;
				tv.stateMask = NativeMethods.TVIS_STATEIMAGEMASK;
				tv.state = 0 << 12;
				IntPtr lparam = Marshal.AllocHGlobal(Marshal.SizeOf(tv));
				Marshal.StructureToPtr(tv, lparam, false);
				IntPtr result = NativeMethods.SendMessage(filterTreeView.Handle, 0x113Fu, IntPtr.Zero, lparam);
				Marshal.FreeHGlobal(lparam);
			}
			//ensuring that all nodes have no checkboxes
			foreach (TreeNode childNode in node.Nodes)
			{
				HideCheckboxes(childNode);
			}
		}

		/// <summary>
		/// Hides the checkboxes of all nodes besides the filter nodes
		/// </summary>
		private void HideCheckboxes()
		{
			foreach (TreeNode node in filterTreeView.Nodes)
			{
				//same as above
				if (!node.Name.Equals("filter"))
				{
					//workaround to hide the checkboxes
					NativeMethods.TVITEM tv = new NativeMethods.TVITEM();
					tv.hItem = node.Handle;
					tv.mask = NativeMethods.TVIF_STATE;
					tv.stateMask = NativeMethods.TVIS_STATEIMAGEMASK;
					tv.state = 0 << 12;
					IntPtr lparam = Marshal.AllocHGlobal(Marshal.SizeOf(tv));
					Marshal.StructureToPtr(tv, lparam, false);
					IntPtr result = NativeMethods.SendMessage(filterTreeView.Handle, 0x113Fu, IntPtr.Zero, lparam);
					Marshal.FreeHGlobal(lparam);
				}
				//ensuring that all nodes have no checkboxes
				foreach (TreeNode childNode in node.Nodes)
				{
					HideCheckboxes(childNode);
				}
			}
		}
		
		/// <summary>
		/// this is for synchronizing the Core object model filterlist with the filtertree
		/// </summary>
		private void ResynchronizeCoreFilterlist()
		{
			//this is for overwriting the old tree
			deviceListProvider.FilterList.Clear();
			//for every filter there is a special operation
			foreach (TreeNode root in filterTreeView.Nodes)
			{
				//creates new filter object, sets name etc.
				IDeviceFilter fl = m_ObjFactory.CreateFromQualifiedName<IDeviceFilter>(ObjectFactoryTypeNames.DeviceListProviderDeviceFilter);
				fl.Name = root.Text;
				//only if there are manipulation criterias the filter even must be activated (to ensure that the "cancel" is proper and the filter is always inactive when no criteria is applied
				if (root.Nodes.Count > 0)
				{
					//for adding interface type filter e.g. filter only on the ethernet instruments
					fl.Add(new DeviceFilterParameter<InterfaceTypeFilter>(FilterCriterion.INTERFACE_TYPE, InterfaceTypeFilter.ETHERNET));
					//for adding protocol filter, to filter only on the arinc devices
					fl.Add(new DeviceFilterParameter<ProtocolTypeFilter>(FilterCriterion.PROTOCOL_TYPE, ProtocolTypeFilter.ARINC_629));
				}
				//for every criteria sub node, critera nodes are storing the manipulation criterias, switch needed
				foreach (TreeNode critnode in root.Nodes)
				{
					switch (critnode.Name)
					{
						//in this case the IP adess filter of the node alias name is applied and not deactivated
						case "ipaddresscriteria":
							//for every value filter nodes that contain the platform manipulation criterias
							foreach (TreeNode node in critnode.Nodes)
							{
								//fl.add in protocol
								fl.Add(new DeviceFilterParameter<string>(FilterCriterion.IP_ADRESSES, node.Text));
							}
							break;
						//analog to ip adress
						case "aliasnamecriteria":
							foreach (TreeNode node in critnode.Nodes)
							{
								fl.Add(new DeviceFilterParameter<string>(FilterCriterion.ALIAS_NAME, node.Text));
							}
							break;
						default:
							Trace.WriteLine("FilterCriteria " + critnode.Name + " not supported");
							break;
					}
				}
				//if there is now filter criteria the filter must be inactive for not affecting the general solution aka without filter no changes will be made
				if (fl.Count > 0)
				{
					fl.Active = root.Checked;
				}
				else
				{
					fl.Active = false;
				}
				//activate the filter in the tree
				deviceListProvider.FilterList.Add(fl);	
			}
			//curser shows loading
			this.Cursor = Cursors.WaitCursor;
			//apply the edited filter object
			deviceListProvider.ApplyFilterList();

			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// this is for resynchronize the filter tree with the filter tree object model
		/// </summary>
		private void RefreshTree()
		{
			//if some changes will be made the filtermap must be empty
			filterMap.Clear();
			//the Tree must be cleared too
			filterTreeView.Nodes.Clear();
			int count = 1;
			filterList = (List<IDeviceFilter>)deviceListProvider.FilterList;

			foreach (IDeviceFilter fl in deviceListProvider.FilterList)
			{
                //initialize the node with the filter name without the checkbox and of the image filter is updated later
				TreeNode nf = new TreeNode(fl.Name);
				nf.ImageKey = "Filter";
				nf.Name = "filter";
				//checked is by default
				nf.Checked = true;
				//create the inital context menu, for this version the maximum depth is 3, this will change in future version
				nf.ContextMenuStrip = m_FilterContextMenu;
				//the initial map of the filter without sub-criterias
				filterMap.Add(nf, fl);
				TreeNode ip = null;
				TreeNode alias = null;
				
				//for every single filterparameter
				foreach (IDeviceFilterParameter obj in fl)
				{
					switch (obj.Criterion)
					{
						//in this case the IP adess filter of the node alias name is applied and not deactivated
						case FilterCriterion.IP_ADRESSES:
							if (ip == null)
							{
								//new criteria node
								ip = new TreeNode();
								ip.ContextMenuStrip = m_CriteriaContextMenu;
								ip.Name = "ipaddresscriteria";
								ip.ImageKey ="ipaddresscriteria";
								ip.Text = "IP addresses";
								ip.SelectedImageKey = "ipaddresscriteria";
							}
							TreeNode val = new TreeNode(getFilterParameterString(obj.Criterion, obj.FilterValue));
							val.ImageKey = "value";
							val.Name = "value";
							val.ContextMenuStrip = m_ValueContextMenu;
							val.SelectedImageKey = "value";
							filterMap.Add(val, fl);
							//add the value as child node to the ip adress functionality
							ip.Nodes.Add(val);
							break;
						//analog to ip adress
						case FilterCriterion.ALIAS_NAME:
							if (alias == null)
							{
								alias = new TreeNode();
								alias.ContextMenuStrip = m_CriteriaContextMenu;
								alias.Name = "aliasnamecriteria";
								alias.ImageKey ="aliasnamecriteria";
								alias.Text = "Alias-Name";
								alias.SelectedImageKey = "aliasnamecriteria";
							}
							TreeNode val2 = new TreeNode((string)obj.FilterValue);
							val2.ImageKey = "value";
							val2.Name = "value";
							val2.ContextMenuStrip = m_ValueContextMenu;
							val2.SelectedImageKey = "value";
							filterMap.Add(val2, fl);
							alias.Nodes.Add(val2);
							break;
					}
				}
				//as the filter has criteria it can be added to the root node
				if (ip != null)
				{
					//no criteria then no root node for ip
					if (ip.Nodes.Count > 0)
					{
						nf.Nodes.Add(ip);
						filterMap.Add(ip, fl);
					}
				}
				//analog to ip adress
				if (alias != null)
				{
					if (alias.Nodes.Count > 0)
					{
						nf.Nodes.Add(alias);
						filterMap.Add(alias, fl);
					}
				}
				// check the filter box if filter is active
				nf.Checked = fl.Active;
				//add filter to the filtertree
				filterTreeView.Nodes.Add(nf);
				//subtree of the filter will be grayed out if the actual filter is deactivated
				DisEnableSubTree(nf, fl.Active);
				//refresh the counting value
				count++;
			}
			//if there is no filter in initial state
			if (count == 0)
			{
				filterTreeView.Nodes.Add("No filters active!");
			}
			//considering that the first element is selected and the code is shown as completed tree
			filterTreeView.ExpandAll();
			//taking the first node and select it as active node
			if (filterTreeView.Nodes.Count > 0)
			{
				filterTreeView.SelectedNode = filterTreeView.Nodes[0];
			}
			//a hack to not display the checkboxes for ip adress and alias name nodes
			HideCheckboxes();
		}

		//not needed anymore because of fixed implementation of filters
		private void fillFilterTypes()
		{
			interfaceTypes = new object[] { (object)InterfaceTypeFilter.ETHERNET, (object)InterfaceTypeFilter.ANY_OR_NO, (object)InterfaceTypeFilter.FIELDBUS };
			protocolTypes = new object[] { (object)ProtocolTypeFilter.ARINC_629 }; 
		}

		/// <summary>
		/// return the value of the critera in string representation
		/// </summary>
		/// <param name="criteria"> parameterized filter object</param>
		/// <returns> value of the criteria as string </returns>
		private string getFilterParameterString(FilterCriterion criteria, object value)
		{
			string result = criteria.ToString() + ": ";
			switch (criteria)
			{
				//case for ip adresses what is actually the only case
				case FilterCriterion.IP_ADRESSES:
					result += (value != null ? value.ToString():null);
					return (string)value;
			}
			return "error";
		}

		/// <summary>
		/// converts ip adress string in ip address type IPAddress
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private uint calculateIPAdressFromString(string s)
		{
			uint result = 0;
			//split the string into list analog to .Net System.Native.IPAdress.Parse
			List<string> vals = new List<string>();
			while (s.Contains("."))
			{
				int i = s.IndexOf(".");
				vals.Add(s.Substring(0, i));
				s = s.Substring(i + 1, s.Length - i - 1);
			}
			//last part of s is not handled yet, so add it
			vals.Add(s);
			//convert to hex, because the IPAdress class works with hex in hex
			vals[0] = Int32.Parse(vals[0]).ToString("X");
			vals[1] = Int32.Parse(vals[1]).ToString("X");
			vals[2] = Int32.Parse(vals[2]).ToString("X");
			vals[3] = Int32.Parse(vals[3]).ToString("X");
			//hex does not contain the first 0 as 00.0A.0A.0A are the hex values
			for (int i = 0; i < 4; i++)
			{
				if (vals[i].Length == 1)
				{
					vals[i] = "0" + vals[i];
				}
			}
			//this is for reversing the byte order
			result = UInt32.Parse((vals[3] + vals[2] + vals[1] + vals[0]), System.Globalization.NumberStyles.HexNumber);
			return result;
		}

		/// <summary>
		/// this method is for transforming an int32 value to ip-string as 10.44.0.1
		/// </summary>
		/// <param name="val">the 32-bit value </param>
		/// <returns> the reversed in dot-string </returns>
		private string calculateStringFromIPAdress(uint val)
		{
			//convert val to hex-string
			string st = val.ToString("X");

			// in case the value has less then 8 digits, add a leading zero
			if (st.Length < 8)
			{
				st = "0" + st;
			}

			//convert back into integer 10.44.0.1 is internally 00000A2C000001
			int n1 = Int32.Parse(st.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
			int n2 = Int32.Parse(st.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
			int n3 = Int32.Parse(st.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
			int n4 = Int32.Parse(st.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);

			//build string from the 4 integer value
			return n1.ToString() + "." + n2.ToString() + "." + n3.ToString() + "." + n4.ToString();
		}

		#endregion
	}
}
