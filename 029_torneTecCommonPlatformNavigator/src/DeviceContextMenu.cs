/*
 * A Form used to build a context menu strip whose items (expand all, collapse all, filter,
 * customize columns) are handed out as an array for another control to host. The item handlers
 * forward to a DSContextMenu registered through SetTree, and do nothing until one is set. The
 * filter item opens a TreeFilter dialog. On OK it rebuilds an ActiveFilter flag value and a list
 * of display names from the dialog's four checkbox properties, then asks the tree connection to
 * apply them. Callers read the result back through Filter and FilterNames.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.Common.PlatformNavigator.Properties;
using torneTec.Common.Foundation.GUIInterfaces;
using torneTec.Common.TreeView;

namespace torneTec.Common.PlatformNavigator
{
	/// <summary>
	/// provides a context menu which enables a user to use the Filter
	/// functionality of the PlatformNavigator application
	/// </summary>
	public class DeviceContextMenu : Form
	{
		private IContainer m_Components;

		/// <summary>
		/// Snapshot of the strip's items taken in the constructor, in the order InitializeComponent
		/// adds them.
		/// </summary>
		private ToolStripItem[] m_ContextMenu;
		private torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter m_Filter;
		private Collection<string> m_FilterNames;
		/// <summary>
		/// Display labels for the four filter options. Filter_Click relies on this index order: 0
		/// in experiment, 1 connected, 2 online, 3 measurement.
		/// </summary>
		private string[] m_AvailableNames;
		/// <summary>
		/// Null until SetTree is called. Every handler checks it and otherwise does nothing.
		/// </summary>
		private DSContextMenu m_treeConnection;
		/// <summary>
		/// The new filter
		/// </summary>
		private TreeFilter m_TreeFilter;

		/// <summary>
		/// Constructor of the DeviceContextMenu class.
		/// Creates the ContextMenus which are availiable for using
		/// the filter functionality.
		/// </summary>
		public DeviceContextMenu()
		{
			this.InitializeComponent();

			// Copied into a separate array so callers hold the item objects independently of
			// contextMenuStrip1.Items. That collection changes if an item is added to another
			// ToolStrip.
			this.m_ContextMenu = new ToolStripItem[this.contextMenuStrip1.Items.Count];
			this.contextMenuStrip1.Items.CopyTo(this.m_ContextMenu, 0);
			this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.None;
			this.m_AvailableNames = new string[4]{Properties.Resources.LB_INEXPERIMENT,
									  Properties.Resources.LB_CONNECTED,
									  Properties.Resources.LB_Online,
									  Properties.Resources.LB_MEASUREMENT};
			this.m_FilterNames = new Collection<string>();
			// One dialog instance is created here and reused for every Filter click rather than
			// built per click.
			this.m_TreeFilter = new TreeFilter();
			this.m_TreeFilter.Name = "dsTreeFilter";
			this.m_TreeFilter.AccessibleName = this.m_TreeFilter.Name;
		}

		/// <summary>
		/// A function which enables other classes to access the ContextMenus.
		/// </summary>
		/// <returns>The List of ContextMenus.</returns>
		public ToolStripItem[] ContextMenus()
		{
			// Returns the same array instance on every call, not a copy.
			return this.m_ContextMenu;
		}

		/// <summary>
		/// A function which checks the Status of the filter options.
		/// </summary>
		/// <returns>State of filter.</returns>
		public torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter Filter
		{
			get
			{
				return this.m_Filter;
			}
		}

		public void SetTree(DSContextMenu treeConnection)
		{
			this.m_treeConnection = treeConnection;
		}

		/// <summary>
		/// A function which enables other classes to access the names of
		/// the filter options.
		/// </summary>
		/// <returns>A list of the filter options.</returns>
		public Collection<string> FilterNames()
		{
			// Returns the live collection. It is cleared and refilled on each confirmed filter
			// dialog, so a held reference sees later changes.
			return this.m_FilterNames;
		}


		/// <summary>
		/// Expands all nodes of the treeView.
		/// </summary>
		/// <param name="sender">Control which activates the Event</param>
		/// <param name="e">Declares the Event</param>
		private void ExpandAll(object sender, EventArgs e)
		{
			if ( this.m_treeConnection != null )
			{
				this.m_treeConnection.ExpandAll(true);
			}
		}

		/// <summary>
		/// Collapses all nodes of the treeView.
		/// </summary>
		/// <param name="sender">Control which activates the Event</param>
		/// <param name="e">Declares the Event</param>
		private void CollapseAll(object sender, EventArgs e)
		{
			if ( this.m_treeConnection != null )
			{
				this.m_treeConnection.ExpandAll(false);
			}
		}

		/// <summary>
		/// Opens the filter window in which the user is able to
		/// switch some filter options on or off.
		/// </summary>
		/// <param name="sender">Control which activates the Event</param>
		/// <param name="e">Declares the Event</param>
		private void Filter_Click(object sender, EventArgs e)
		{
			// On Cancel, the previous filter and names stay untouched. On OK, both are reset
			// first, so the result reflects only the current dialog state.
			if ( this.m_TreeFilter.ShowDialog() == DialogResult.OK )
			{
				this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.None;
				this.m_FilterNames.Clear();
				if ( this.m_TreeFilter.DevicesInExperiment == true )
				{
					this.m_FilterNames.Add(this.m_AvailableNames[0]);
					this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.InExperiment;
				}
				if ( this.m_TreeFilter.ConnectedDevices == true )
				{
					// Flags are combined in a fixed order. For example, checking in-experiment and
					// online gives InExperiment | Online, with names LB_INEXPERIMENT then
					// LB_Online.
					if ( this.m_Filter == torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.None )
					{
						this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.Connected;
					}
					else
					{
						this.m_Filter |= torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.Connected;
					}
					this.m_FilterNames.Add(this.m_AvailableNames[1]);
				}
				if ( this.m_TreeFilter.OnlineDevices == true )
				{
					if ( this.m_Filter == torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.None )
					{
						this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.Online;
					}
					else
					{
						this.m_Filter |= torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.Online;
					}
					this.m_FilterNames.Add(this.m_AvailableNames[2]);
				}
				if ( this.m_TreeFilter.MeasuringDevices == true )
				{
					if ( this.m_Filter == torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.None )
					{
						this.m_Filter = torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.RunningMeasurement;
					}
					else
					{
						this.m_Filter |= torneTec.InterfaceDefinitions.PlatformManagement.Internal.ActiveFilter.RunningMeasurement;
					}
					this.m_FilterNames.Add(this.m_AvailableNames[3]);
				}

				// Runs only after m_Filter and m_FilterNames are both rebuilt, so any read of
				// Filter or FilterNames during SetFilter sees the new selection.
				if ( this.m_treeConnection != null )
				{
					this.m_treeConnection.SetFilter();
				}
			}
		}

		private void CustomizeColumns(object sender, EventArgs e)
		{
			if (this.m_treeConnection != null)
			{
				this.m_treeConnection.ShowColumnForm();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.m_Components != null))
			{
				// Handlers are detached before the container disposes the strip and its items.
				this.contextMenuFilter.Click -= this.Filter_Click;
				this.expandAllToolStripMenuItem.Click -= this.ExpandAll;
				this.collapseAllToolStripMenuItem.Click -= this.CollapseAll;
				this.customizeColumnsToolStripMenuItem.Click -= this.CustomizeColumns;

				this.m_Components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the strip in the order separator, expand, collapse, filter, customize. The
		/// constructor copies that order into the array returned by ContextMenus.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_Components = new System.ComponentModel.Container();

			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.m_Components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customizeColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.treeView1 = new System.Windows.Forms.TreeView();

			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();

			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator1, this.expandAllToolStripMenuItem,
																						this.collapseAllToolStripMenuItem, this.contextMenuFilter, this.customizeColumnsToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowCheckMargin = true;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.ShowItemToolTips = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(178, 120);

			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);

			this.contextMenuFilter.Name = "contextMenuFilter";
			this.contextMenuFilter.Size = new System.Drawing.Size(177, 22);
			this.contextMenuFilter.Text = Properties.Resources.LB_Filter;
			this.contextMenuFilter.Click += new System.EventHandler(this.Filter_Click);

			this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
			this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.expandAllToolStripMenuItem.Text = Properties.Resources.LB_EXPANDALL;
			this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.ExpandAll);

			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.collapseAllToolStripMenuItem.Text = Properties.Resources.LB_COLLAPSEALL;
			this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.CollapseAll);

			this.customizeColumnsToolStripMenuItem.Name = "customizeColumnsToolStripMenuItem";
			this.customizeColumnsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.customizeColumnsToolStripMenuItem.Text = Properties.Resources.LB_CUSTOMIZECOLUMNS;
			this.customizeColumnsToolStripMenuItem.Click += new System.EventHandler(this.CustomizeColumns);

			this.treeView1.Location = new System.Drawing.Point(13, 13);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(121, 97);
			this.treeView1.TabIndex = 1;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Controls.Add(this.treeView1);
			this.Name = "DeviceContextMenu";
			this.ShowIcon = false;
			this.Text = "ContextMenu";

			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem collapseAllToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem contextMenuFilter;
		private ToolStripMenuItem expandAllToolStripMenuItem;
		private System.Windows.Forms.TreeView treeView1;
		private ToolStripMenuItem customizeColumnsToolStripMenuItem;
	}
}
