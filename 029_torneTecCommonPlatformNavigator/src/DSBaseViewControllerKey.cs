/*
 * Handles keyboard input for a tree view by routing key-down, key-press and key-up events through
 * functors set in the constructor. Key-down and key-press go straight to the shared default
 * handlers with this class's identifying string. Key-up adds two shortcuts. Shift+F10 or the Apps
 * key opens the tree's context menu beside the focused item, and Enter runs the menu's default
 * entry. Any key-up event not consumed by the context-menu path then reaches the default key-up
 * handler.
 */
using System;
using torneTec.Common.TreeView;
using torneTec.Common.Foundation.GUIDataStructures.ViewController;
using torneTec.Common.Foundation.GUIInterfaces;
using System.Windows.Forms;
using System.Drawing;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;


namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// Defines the default key behavior of tree views
    /// </summary>
    public class DSBaseViewControllerKey : SimpleViewControllerKey
    {
        /// <summary>
        /// The tree supplies the context menu and converts the focus rectangle to screen
        /// coordinates; m_Menu is used only for the Enter shortcut.
        /// </summary>
        private TreeView<Object> m_TreeView;
        private DSContextMenu     m_Menu;

        /// <summary>
        /// Default constructor: It is necessary to set the tree the view controller belongs to
        /// </summary>
        /// <param name="tree">Tree view the view controller belongs to</param>
        /// <param name="menu">Context menu whose default entry is executed on Enter</param>
        public DSBaseViewControllerKey(TreeView<Object> tree, DSContextMenu menu)
        {
            this.m_TreeView = tree;
            this.m_Menu = menu;
            // All three functors are assigned here, so the base class dispatches key events to the
            // private handlers below as soon as the object exists.
            this.KeyDownFunctor = new VoidFunctor<object, ViewControllerEventArgs>(this.DefautKeyDown);
            this.KeyPressFunctor = new VoidFunctor<object, ViewControllerEventArgs>(this.DefautKeyPress);
            this.KeyUpFunctor = new VoidFunctor<object, ViewControllerEventArgs>(this.DefautKeyUp);
        }

        private void DefautKeyDown(Object sender, ViewControllerEventArgs eA)
        {
            DefaultViewControllerKey<Object>.DefaultKeyDownEventHandler(sender, eA, "ConfigurationManager.DSBaseViewControllerKey");
        }

        private void DefautKeyPress(Object sender, ViewControllerEventArgs eA)
        {
            DefaultViewControllerKey<Object>.DefaultKeyPressEventHandler(sender, eA, "ConfigurationManager.DSBaseViewControllerKey");
        }

        private void DefautKeyUp(Object sender, ViewControllerEventArgs eA)
        {
            // If the event did not come from the keyboard, it returns at once and the default
            // key-up handler is skipped as well.
            KeyEventArgs e = eA.OriginalEventArgs as KeyEventArgs;
            if (null == e)
            {
                return;
            }

            if (((Keys.F10 == e.KeyCode) && e.Shift) || (Keys.Apps == e.KeyCode))
            {
                ContextMenuStrip context = this.m_TreeView.ViewController.ContextMenu(sender, eA);
                if (null != context)
                {
                    // The menu opens only when the event info provides a "FocusRect"; without one,
                    // control falls through to the default handler.
                    object tmp = eA.Info.Query("FocusRect");
                    if (null != tmp)
                    {
                        Rectangle rect = (Rectangle)tmp;
                        // The focus rectangle is in tree-view client coordinates, and Show(Point)
                        // expects screen coordinates.
                        rect = this.m_TreeView.RectangleToScreen(rect);
                        // Places the menu 2 pixels inside the left edge and halfway down; a screen
                        // rect at (100,40) with height 20 gives (102,50).
                        Point p = new Point(rect.Location.X + 2, rect.Location.Y + rect.Height / 2);
                        context.Show(p);
                        // Marking the event handled and returning keeps the default key-up handler
                        // from also seeing this key.
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (Keys.Enter == e.KeyCode)
            {
                // Enter is not marked handled, so after the default entry runs, the default key-up
                // handler still runs.
                this.m_Menu.ExecuteDefaultMenuEntry();
            }
            DefaultViewControllerKey<Object>.DefaultKeyUpEventHandler(sender, eA, "ConfigurationManager.DSBaseViewControllerKey");
        }
    }
}
