/*
 * Lets users drop shell files onto ProcessorBoard or MpSystem nodes of a platform tree. DragOver
 * checks the target node, records the mouse button state and switches the effect to Copy when the
 * node qualifies. DragDrop repeats the target checks, then uses the recorded button state to
 * choose between two callbacks, passing them the file paths. The left-button callback comes from
 * the constructor; the right-button one is set through RightMouseKeyDropOnFunctor. DragDrop
 * therefore depends on an earlier DragOver, and the remaining drag events do nothing.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructures;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.GUIDataStructures;
using torneTec.Common.Foundation.GUIInterfaces;
using torneTec.Common.TreeView;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

namespace torneTec.Common.PlatformNavigator
{
	internal class PNViewControllerDragDrop : IViewControllerDragDrop
	{
		/// <summary>
		/// Bit values of DragEventArgs.KeyState for the left and right mouse buttons.
		/// </summary>
		private int LEFT_MOUSE_KEY = 1;
		private int RIGHT_MOUSE_KEY = 2;

        private System.Action<IPlatformNode, string[]> dropOnFunctor;
	    /// <summary>
	    /// Captured during DragOver because the button has been released by the time the drop
	    /// fires. At that point KeyState no longer shows which button dragged.
	    /// </summary>
	    private int lastDetectedKeyState;

        internal PNViewControllerDragDrop(System.Action<IPlatformNode, string[]> dropOnFunctor)
        {
            this.dropOnFunctor = dropOnFunctor;
        }

        /// <summary>
        /// When true, neither handler offers Copy or invokes a callback; the drag only shows
        /// Scroll.
        /// </summary>
        internal bool DragDropDisabled { get; set; }

        /// <summary>
        /// Write-only from outside. It receives the paths, the node and the drop point in screen
        /// coordinates.
        /// </summary>
        internal System.Action<string[], IPlatformNode, Point> RightMouseKeyDropOnFunctor { private get; set; }

		#region IViewControllerDragDrop Members

		public void DragOver(object sender, ViewControllerEventArgs eA)
		{
			// Scroll is set first as the default, so any target failing the checks below refuses a
			// copy.
			if ( sender is torneTec.Common.TreeView.TreeView<object> && eA.OriginalEventArgs is DragEventArgs )
			{
				((DragEventArgs)eA.OriginalEventArgs).Effect = DragDropEffects.Scroll;

				// Queries the tree view for the drop target under the cursor. The target is a Set
				// whose first element is taken as the node.
				IDropOnDescription<object> dropOn = eA.Info.Query("AtPoint", "DropOnDescription") as IDropOnDescription<object>;
				if ( dropOn != null )
				{
					object dropOnObject = null;
					if ( dropOn.HasDropOn(ref dropOnObject) )
					{
						if ( dropOnObject != null )
						{
							Set<object> set = dropOnObject as Set<object>;
							if ( set != null )
							{
								IPlatformNode pNode = set.FirstOrDefault() as IPlatformNode;
								if ( pNode != null )
								{
									object value = ((DragEventArgs)eA.OriginalEventArgs).Data.GetData("FileDrop");
									// Only these two hardware types accept files.
									if ( (pNode.Source as IHardwareNode).HardwareType == "ProcessorBoard" || (pNode.Source as IHardwareNode).HardwareType == "MpSystem" )
									{
										if ( value is string[] && !this.DragDropDisabled )
										{
											// Overwritten on every qualifying DragOver, so the
											// last state before release decides which callback
											// DragDrop uses.
											lastDetectedKeyState = ((DragEventArgs)eA.OriginalEventArgs).KeyState;
											if ( (((DragEventArgs)eA.OriginalEventArgs).AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy )
											{
												((DragEventArgs)eA.OriginalEventArgs).Effect = DragDropEffects.Copy;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		public void DragDrop(object sender, ViewControllerEventArgs eA)
		{
			if ( sender is torneTec.Common.TreeView.TreeView<object> && eA.OriginalEventArgs is DragEventArgs )
			{
				IDropOnDescription<object> dropOn = eA.Info.Query("AtPoint", "DropOnDescription") as IDropOnDescription<object>;
				if ( dropOn != null )
				{
					object dropOnObject = null;
					if ( dropOn.HasDropOn(ref dropOnObject) )
					{
						if ( dropOnObject != null )
						{
							Set<object> set = dropOnObject as Set<object>;
							if ( set != null )
							{
								IPlatformNode pNode = set.FirstOrDefault() as IPlatformNode;
								if ( pNode != null )
								{
									DragEventArgs args = ((DragEventArgs)eA.OriginalEventArgs);
									if ( ( args.AllowedEffect & DragDropEffects.Copy ) == DragDropEffects.Copy )
									{
										object value = ((DragEventArgs)eA.OriginalEventArgs).Data.GetData("FileDrop");
										if ( (pNode.Source as IHardwareNode).HardwareType == "ProcessorBoard" || (pNode.Source as IHardwareNode).HardwareType == "MpSystem" )
										{
											if ( value is string[] && !this.DragDropDisabled )
											{
                                                // Left takes precedence: if both bits were recorded,
                                                // only dropOnFunctor runs. If neither bit was
                                                // recorded, for example because no qualifying
                                                // DragOver occurred, nothing runs.
                                                if ( (this.lastDetectedKeyState & LEFT_MOUSE_KEY) == LEFT_MOUSE_KEY && dropOnFunctor != null )
                                                {
                                                    dropOnFunctor(pNode, (string[])value);
                                                }
                                                else if ( (this.lastDetectedKeyState & RIGHT_MOUSE_KEY) == RIGHT_MOUSE_KEY && this.RightMouseKeyDropOnFunctor != null )
                                                {
                                                    this.RightMouseKeyDropOnFunctor((string[])value, pNode, new Point(args.X, args.Y));
                                                }
											}
										}	
										
									}
                                    // Reset whenever the target is a platform node, even if no
                                    // callback ran, so a stale button state does not carry into
                                    // the next drag.
                                    this.lastDetectedKeyState = 0;
									
								}
							}
						}
					}
				}
			}            
		}

		/// <summary>
		/// Empty, like the other drag callbacks below; only DragOver and DragDrop act.
		/// </summary>
		public void DragEnter(object sender, ViewControllerEventArgs eA)
		{
		}

		public void DragLeave(object sender, ViewControllerEventArgs eA)
		{
		}

		public void GiveFeedbackDrag(object sender, ViewControllerEventArgs eA)
		{
		}

		public void QueryContinueDrag(object sender, ViewControllerEventArgs eA)
		{
		}

		public void StartDrag(object sender, ViewControllerEventArgs eA)
		{
		}

		#endregion

	}
}
