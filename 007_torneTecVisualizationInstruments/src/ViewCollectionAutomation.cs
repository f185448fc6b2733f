/*
 * Exposes a page's four views to COM clients. Each COM-facing getter first passes itself to the
 * STA invoker when a marshalled call is required. Otherwise it checks IsValid inside an
 * AutomationFlag scope, reads the matching view through IViewsInternal, and throws COMException if
 * the page is invalid. The four view wrappers are built once per collection from the same page and
 * handed out unchanged. The public getters use the page's data container to decide whether a view
 * applies, and return null when it does not.
 */
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViViews))]
    public class ViewCollectionAutomation : BasePageAutomation, IViViews, IViewsInternal
    {
        private readonly GraphicalView2DAutomation graphicalView2DAutomation;
        private readonly GraphicalView3DAutomation graphicalView3DAutomation;
        private readonly NumericalViewAutomation numericalViewAutomation;
        private readonly ProjectionViewAutomation projectionViewAutomation;

        IViGraphicalView2D IViViews.GraphicalView2D
        {
            get
            {
                // When the invoker reports that a marshalled call is needed, the getter wraps a
                // call to itself and gives it to the invoker. The re-entered call then runs the
                // flag scope and validity check, and its result is returned here.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViGraphicalView2D> d = () => ((IViViews)this).GraphicalView2D;
                    return m_STAInvoker.Call(d);
                }

                // The using block disposes the flag on every exit, including the COMException path
                // below.
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IViewsInternal)this).GraphicalView2D;
                    }

                    // A COMException built from a message alone carries the generic E_FAIL HRESULT
                    // to the client.
                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViGraphicalView3D IViViews.GraphicalView3D
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViGraphicalView3D> d = () => ((IViViews)this).GraphicalView3D;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IViewsInternal)this).GraphicalView3D;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViNumericalView IViViews.NumericalView
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViNumericalView> d = () => ((IViViews)this).NumericalView;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IViewsInternal)this).NumericalView;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViProjection IViViews.Projection
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViProjection> d = () => ((IViViews)this).Projection;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IViewsInternal)this).Projection;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Each collection owns its own invoker, and all the explicit getters above route through
        /// it.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// All four wrappers share the page passed in and live as long as the collection, so
        /// repeated reads return the same instances.
        /// </summary>
        internal ViewCollectionAutomation(Page page) : base(page)
        {
            numericalViewAutomation = new NumericalViewAutomation(page);
            graphicalView2DAutomation = new GraphicalView2DAutomation(page);
            graphicalView3DAutomation = new GraphicalView3DAutomation(page);
            projectionViewAutomation = new ProjectionViewAutomation(page);
        }

        public IViGraphicalView2D GraphicalView2D
        {
            get
            {
                // 3D data hides the 2D view: with IsData3D true this getter yields null, otherwise
                // the shared 2D wrapper.
                if (Page.DataContainer.IsData3D)
                {
                    return null;
                }

                return graphicalView2DAutomation;
            }
        }

        public IViGraphicalView3D GraphicalView3D
        {
            get
            {
                // The 3D view is withheld only when the data is not 3D and IsConnected is true.
                // For example, IsData3D false with IsConnected false still returns the 3D wrapper,
                // as does any 3D data.
                if (!Page.DataContainer.IsData3D && Page.DataContainer.IsConnected)
                {
                    return null;
                }

                return graphicalView3DAutomation;
            }
        }

        public IViNumericalView NumericalView
        {
            get
            {
                // The numerical view has no data condition and is never null here.
                return numericalViewAutomation;
            }
        }

        public IViProjection Projection
        {
            get
            {
                // Same condition as GraphicalView3D, so the projection and the 3D view are
                // available or withheld together.
                if (!Page.DataContainer.IsData3D && Page.DataContainer.IsConnected)
                {
                    return null;
                }

                return projectionViewAutomation;
            }
        }
    }
}
