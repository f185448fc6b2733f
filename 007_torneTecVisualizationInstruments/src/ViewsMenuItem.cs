/*
 * Builds the Views submenu for a page: the grid and 2D element submenus, the 3D submenu only for
 * 3D data, and a rescale command. The element submenus are enabled only when
 * VisualizationFeatures.Full is set.
 */
using System;
using System.Windows.Forms;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
	/// <summary>
	/// Description of ViewsMenuItem.
	/// </summary>
	internal class ViewsMenuItem : ToolStripMenuItem
	{
		#region Fields

		private readonly Page page;

		#endregion

		#region Constructor

		internal ViewsMenuItem(Page page)
		{
			this.page = page;
			Initialize();
		}
		#endregion

		#region Private Methods

		private void Initialize()
		{
			Text = Resources.CONTEXTMENU_VIEWS;
            if (page != null)
			{
                var pageElementGridMenuItem = new PageElementGridMenuItem(page) { Enabled = VisualizationFeatures.Full };
                DropDownItems.Add(pageElementGridMenuItem);
                var pageElement2DMenuItem = new PageElement2DMenuItem(page) { Enabled = VisualizationFeatures.Full };
                DropDownItems.Add(pageElement2DMenuItem);
                // With 2D data no 3D submenu is added, so the separator follows the 2D entry
                // directly.
                if (page.DataContainer.IsData3D)
				{
					var pageElement3DMenuItem = new PageElement3DMenuItem(page) { Enabled = VisualizationFeatures.Full };
                    DropDownItems.Add(pageElement3DMenuItem);
				}
				DropDownItems.Add(new ToolStripSeparator());
				// The rescale command is always enabled, regardless of VisualizationFeatures.Full.
				var rescaleDataAxisToolStripMenuItem = new ToolStripMenuItem
				{
					Text = Resources.CONTEXTMENU_RESCALEDATAAXIS
				};
				var rescaleDataAxisStripMenuItem = rescaleDataAxisToolStripMenuItem;
				rescaleDataAxisStripMenuItem.Click += RescaleDataAxis_Click;
				DropDownItems.Add(rescaleDataAxisStripMenuItem);	// Rescale
			}
		}

		/// <summary>
		/// Rescales the 3D element first, then the 2D one; either is skipped when missing.
		/// </summary>
		private void RescaleDataAxis_Click(object sender, EventArgs e)
		{
			page?.PageElement3D?.Rescale();
			page?.PageElement2D?.Rescale();
		}

		#endregion
    }
}
