/*
 * Serves as the root of the UI Automation fragment tree for a table editor instrument hosted in a
 * Windows Forms control. The constructor builds five child providers in a fixed order, and
 * first-child and last-child navigation read the two ends of that array. The root reports itself
 * as its own fragment root and takes its host provider from the control's window handle. Its
 * bounds are the control's client area grown by the instrument border. Both handle and bounds are
 * read on the control's thread, through Invoke when needed.
 */
using torneTec.Visualization.Instruments;
using torneTec.Visualization.Instruments.TableEditor;
using torneTec.Visualization.Layouter;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Automation.Provider;

namespace torneTec.Visualization.UIAutomation.TableEditor
{
    /// <summary>
    /// Implementation of the accessibility support for the TableEditorInstrument.
    /// </summary>
    public class TableEditorInstrumentProvider : BaseProvider, IRawElementProviderFragmentRoot
    {
        public TableEditorInstrumentProvider(TableEditorInstrument instrument, System.Windows.Forms.Control mainControl)
        {
            Instrument = instrument;
            Control = mainControl;

            // Order matters here: index 0 is the tab control and index 4 the data grid. The
            // integer passed to each of the other four providers equals its position in this
            // array.
            PageElementProvider = new IRawElementProviderFragment[] 
            { 
                new TabControlProvider         (this),
                new PageElementProvider        (this,Instrument.PageManager.Chart2DPanel,1,"2D View"),
                new PageElementProvider        (this,Instrument.PageManager.Chart3DPanel,2,"3D View"),
                new DimensionGridProvider      (this,Instrument.PageManager,3),
                new DataGridProvider           (this,Instrument.PageManager,4)
            };
        }

        
        #region IRawElementProviderFragmentRoot Members

        public IRawElementProviderFragment ElementProviderFromPoint(double x, double y)
        {
            return null;
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            return PageElementProvider[0];
        }

        public IRawElementProviderFragment GetFocus()
        {
            return null;
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            // The ^1 index selects the last element, so this returns the DataGridProvider.
            return PageElementProvider[^1];
        }

        #endregion

        #region IRawElementProviderFragment Members

        public override Rect BoundingRectangle
        {
            get
            {
                return GetBounds();
            }
        }
        public override string ClassName
        {
            get
            {
                // The null-conditional operator here and in Name yields null instead of throwing
                // when no instrument was given.
                return Instrument?.GetType().Name;
            }
        }
        public override IRawElementProviderFragmentRoot FragmentRoot
        {
            get
            {
                return this;
            }
        }

        public override IRawElementProviderSimple HostRawElementProvider
        {
            get
            {
                // The host provider comes from the control's window handle, which GetHandle reads
                // on the control's thread.
                return System.Windows.Automation.Provider.AutomationInteropProvider.HostProviderFromHandle(GetHandle());
            }
        }
        public override string Name
        {
            get
            {
                return Instrument?.Name;
            }
        }
        public override int[] GetRuntimeId()
        {
            return null;
        }
        #endregion 

        #region Misc
        internal TableEditorInstrument Instrument
        {
            get;
        }
        internal IRawElementProviderFragment[] PageElementProvider
        {
            get;
        }
        private System.Windows.Forms.Control Control
        {
            get;
        }
        private Rect GetBounds()
        {
            if (Control.InvokeRequired)
            {
                return (System.Windows.Rect)Control.Invoke(new Func<Rect>(GetBounds));
            }

            Rectangle complete = Control.RectangleToScreen(Control.ClientRectangle);
            //inflate rectangle so that the border is included
            IBorder border = Instrument.InstrumentBorder;
            // The border widens the rectangle only when it is both enabled and visible.
            if (border.Enabled && border.Visible)
            {
                // Starts from the border width and adds BevelWidth once for each bevel whose style
                // is not cNoBevel. For example, width 2 with both bevels set and BevelWidth 3
                // gives 8.
                int inflateAmount = border.Width;
                inflateAmount += border.BevelInnerStyle != Common.Automation.Enums.BevelStyleConstants.cNoBevel ? border.BevelWidth : 0;
                inflateAmount += border.BevelOuterStyle != Common.Automation.Enums.BevelStyleConstants.cNoBevel ? border.BevelWidth : 0;

                // Inflate grows every side by the amount, so 8 makes the rectangle 16 wider and 16
                // taller.
                complete.Inflate(inflateAmount, inflateAmount);
            }

            return complete.ToRect();
        }
        private nint GetHandle()
        {
            if (Control.InvokeRequired)
            {
                // Off the control's thread, the method re-runs itself through Invoke, so Handle is
                // read on the control's thread.
                return (nint)Control.Invoke(new Func<nint>(GetHandle));
            }

            return Control.Handle;
        }
        #endregion Misc
    }
}
