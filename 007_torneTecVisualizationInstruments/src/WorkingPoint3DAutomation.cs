/*
 * Presents a page's working point to COM clients as a color, a visibility flag and X, Y and Z
 * input quantities. Each COM-facing member hands itself to the STA invoker when a marshalled call
 * is required. Otherwise it checks IsValid inside an AutomationFlag scope, forwards to the
 * internal interfaces, and throws COMException on an invalid page. Color and Visible read the
 * first entry of the page's working-point list and write through the page's working-point property
 * grid. Both fall back to defaults when that list is empty. The three input-quantity wrappers are
 * created once in the constructor and returned unchanged.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViWorkingPoint3D))]
    public class WorkingPoint3DAutomation : BasePageAutomation, IViWorkingPoint3D, IWorkingPoint3DInternal, IWorkingPointInternal, IPointInternal
    {
        readonly InputQuantitiesZAutomation inputQuantitiesZAutomation;
        readonly InputQuantityAutomation inputQuantityXAutomation;
        readonly InputQuantityAutomation inputQuantityYAutomation;

        int IViWorkingPoint3D.Color
        {
            get
            {
                // A marshalled call re-enters this same getter through the invoker, and the
                // invoker's result is returned unchanged.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> d = () => ((IViWorkingPoint3D)this).Color;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IPointInternal)this).Color;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The setter gives the invoker the incoming value along with a delegate that
                    // repeats the assignment, so the write happens in the re-entered call.
                    STAInvoker.STACallWrapperVoid<int> d = v => ((IViWorkingPoint3D)this).Color = v;
                    m_STAInvoker.Call(d, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((IPointInternal)this).Color = value;
                        return;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        bool IViWorkingPoint3D.Visible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> d = () => ((IViWorkingPoint3D)this).Visible;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IPointInternal)this).Visible;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> d = v => ((IViWorkingPoint3D)this).Visible = v;
                    m_STAInvoker.Call(d, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((IPointInternal)this).Visible = value;
                        return;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViInputQuantity IViWorkingPoint3D.X
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViInputQuantity> d = () => ((IViWorkingPoint3D)this).X;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // X resolves through IWorkingPointInternal, whereas Y and Z resolve
                        // through IWorkingPoint3DInternal.
                        return ((IWorkingPointInternal)this).X;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViInputQuantity IViWorkingPoint3D.Y
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViInputQuantity> d = () => ((IViWorkingPoint3D)this).Y;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IWorkingPoint3DInternal)this).Y;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViInputQuantitiesZ IViWorkingPoint3D.Z
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViInputQuantitiesZ> d = () => ((IViWorkingPoint3D)this).Z;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IWorkingPoint3DInternal)this).Z;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        private STAInvoker m_STAInvoker = new STAInvoker();

        internal WorkingPoint3DAutomation(Page page) : base(page)
        {
            // X and Y each get the page plus the container's matching input quantity as read at
            // this moment, while Z is built from the page alone.
            inputQuantityXAutomation = new InputQuantityAutomation(page, page.DataContainer.XInputQuantity);
            inputQuantityYAutomation = new InputQuantityAutomation(page, page.DataContainer.YInputQuantity);
            inputQuantitiesZAutomation = new InputQuantitiesZAutomation(page);
        }

        public IViInputQuantity X
        {
            get
            {
                return inputQuantityXAutomation;
            }
        }

        public IViInputQuantity Y
        {
            get
            {
                return inputQuantityYAutomation;
            }
        }

        public IViInputQuantitiesZ Z
        {
            get
            {
                return inputQuantitiesZAutomation;
            }
        }

        public int Color
        {
            get
            {
                // Only the first working point is consulted; further entries in the list do not
                // affect the value.
                if (Page.WorkingPoint.Count > 0)
                {
                    return ConversionHelper.ConvertColorToOBGR(Page.WorkingPoint[0].Color);
                }

                // With no working point the getter still answers, returning the Lime default in
                // the same OBGR integer form instead of failing.
                return ConversionHelper.ConvertColorToOBGR(System.Drawing.Color.Lime);
            }
            set
            {
                // With an empty list the write is dropped silently. For example, setting a color
                // on an empty page and reading it back gives the Lime value again.
                if (Page.WorkingPoint.Count > 0)
                {
                    // The new color is converted from the OBGR integer and goes to the page's
                    // working-point property grid, not to WorkingPoint[0] directly.
                    Page.PropertyGridObject.WorkingPointPropertyGrid.Color = ConversionHelper.ConvertOBGRToColor(value);
                }
            }
        }

        public bool Visible
        {
            get
            {
                if (Page.WorkingPoint.Count > 0)
                {
                    return Page.WorkingPoint[0].Visible;
                }

                // An empty list reports visible as true.
                return true;
            }
            set
            {
                // As with Color, setting visibility on an empty list has no effect, and a later
                // read still returns true.
                if (Page.WorkingPoint.Count > 0)
                {
                    Page.PropertyGridObject.WorkingPointPropertyGrid.Visible = value;
                }
            }
        }
    }
}
