/*
 * Exposes the 3D part of a page to COM automation by mapping each property and method onto the
 * page's PageElement3D and its ViewPort, Grid and Surface objects. Each explicit
 * IViGraphicalView3D member does one of two things. It either reroutes itself through m_STAInvoker
 * as a delegate, or it opens an AutomationFlag scope, refuses use once IsValid is false, and
 * forwards to the public member reached through IGraphicalView3DInternal. The public members
 * convert values: colours via the OBGR helpers, enums only when defined, and doubles only when
 * finite and clamped to float range. Splitter and Background wrappers are built once in the
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Provides access to a graphical view in 3D.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IViGraphicalView3D))]
    public class GraphicalView3DAutomation : BasePageAutomation, IViGraphicalView3D, IGraphicalView3DInternal
    {
        #region Fields

        /// <summary>
        /// Captured once from the page in the constructor and never replaced. Every public property
        /// reads or writes through this object, so all automation access targets the 3D element
        /// that existed when the wrapper was created.
        /// </summary>
        private readonly PageElement3D pageElement3D;
        /// <summary>
        /// One invoker per wrapper instance. Every explicit member asks it whether the call has to
        /// be rerouted before touching pageElement3D, and hands it a delegate to itself when it
        /// does.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #endregion

        #region Constructors

        /// <summary>
        /// Internal, so only code in this assembly can create the wrapper. page must be non-null,
        /// because its members are dereferenced straight away, and base(page) runs before this body
        /// per C# constructor order.
        /// </summary>
        internal GraphicalView3DAutomation(Page page)
            : base(page)
        {
            // Cached before the child wrappers are created, because BackgroundAutomation receives
            // this same element as its second argument.
            pageElement3D = page.PageElement3D;
            // Splitter and Background have private setters and are assigned only here, so the COM
            // getters hand out the same wrapper instances on every read instead of building new
            // ones.
            this.Splitter = new SplitterAutomation(page, page.Splitter2Dto3D);
            this.Background = new BackgroundAutomation(page, pageElement3D);
        }

        #endregion

        #region Explicit IViGraphicalView3D Members

        /// <summary>
        /// Every explicit IViGraphicalView3D member below repeats the pattern seen here: a reroute
        /// check, then a validity check inside an AutomationFlag scope, then a call into the public
        /// IGraphicalView3DInternal member of the same name. Implementing the interface explicitly
        /// keeps these COM entry points off the class's public surface, while ComDefaultInterface
        /// makes IViGraphicalView3D the default interface COM exposes.
        /// </summary>
        object[] IViGraphicalView3D.AdditionalSurfaceColors
        {
            get
            {
                // When the invoker says the call must be rerouted, the getter does none of its own
                // work and returns whatever the rerouted call yields.
                if (m_STAInvoker.InvokeRequired)
                {
                    // The method-name string must match the compiler-generated name of this
                    // explicit accessor: the interface's full name followed by get_ and the
                    // property name. Renaming the interface, its namespace or the property breaks
                    // this only at run time, when CreateDelegate throws because no method binds.
                    var call = (STAInvoker.STACallWrapper<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object[]>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_AdditionalSurfaceColors");
                    // The delegate targets this same explicit getter, so wherever STAInvoker runs
                    // it, that run passes through the same checks below.
                    return m_STAInvoker.Call<object[]>(call);
                }

                // The using block disposes the flag on every exit, including the COMException
                // thrown for an invalid object, so the flag's scope never outlives this accessor.
                using (new AutomationFlag(true))
                {
                    // IsValid comes from BasePageAutomation. Once it is false, the wrapper refuses
                    // all access, and COM clients receive the exception as a failed call instead
                    // of a stale value.
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    // The cast reaches the public AdditionalSurfaceColors property, which converts
                    // the surface's additional colours into an object array for the COM caller.
                    return ((IGraphicalView3DInternal)this).AdditionalSurfaceColors;
                }
            }
            // Mirrors the getter, but uses the void wrapper type and passes the incoming value
            // along as the delegate argument.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Same naming rule as the getter, with set_ in place of get_. The delegate
                    // type must also match the setter's shape (one object[] argument, no return
                    // value), or the binding fails.
                    var call = (STAInvoker.STACallWrapperVoid<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[]>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_AdditionalSurfaceColors");
                    m_STAInvoker.Call<object[]>(call, value);
                    // Returning here keeps the assignment from also running on the calling path
                    // after the rerouted call has already applied it.
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).AdditionalSurfaceColors = value;
                }
            }
        }

        /// <summary>
        /// Colours cross the COM boundary as int. The conversion to and from a colour value happens
        /// in the public AxisColor property, not here.
        /// </summary>
        int IViGraphicalView3D.AxisColor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_AxisColor");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).AxisColor;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_AxisColor");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).AxisColor = value;
                }
            }
        }

        /// <summary>
        /// Read-only on the COM side: there is no setter. The returned wrapper is the one created
        /// in the constructor, so clients change the background through that object instead of
        /// replacing it.
        /// </summary>
        IViBackground IViGraphicalView3D.Background
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<IViBackground>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViBackground>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_Background");
                    return m_STAInvoker.Call<IViBackground>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).Background;
                }
            }
        }

        /// <summary>
        /// Typed as CameraTypeConstants, but a COM client can pass any integer. Values that name no
        /// member are filtered out in the public CameraType setter, which this one forwards to.
        /// </summary>
        CameraTypeConstants IViGraphicalView3D.CameraType
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<CameraTypeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<CameraTypeConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_CameraType");
                    return m_STAInvoker.Call<CameraTypeConstants>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).CameraType;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<CameraTypeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<CameraTypeConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_CameraType");
                    m_STAInvoker.Call<CameraTypeConstants>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).CameraType = value;
                }
            }
        }

        /// <summary>
        /// Follows the CameraType flow. An undefined ChartTypeConstants value reaches the public
        /// setter and is dropped there without an error, so the COM caller gets no sign that
        /// nothing changed.
        /// </summary>
        ChartTypeConstants IViGraphicalView3D.ChartType
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<ChartTypeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<ChartTypeConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_ChartType");
                    return m_STAInvoker.Call<ChartTypeConstants>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).ChartType;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<ChartTypeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<ChartTypeConstants>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_ChartType");
                    m_STAInvoker.Call<ChartTypeConstants>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).ChartType = value;
                }
            }
        }

        /// <summary>
        /// Forwards to the public GridBackgroundColor, which stores the converted colour on
        /// pageElement3D.Grid, not on the element itself.
        /// </summary>
        int IViGraphicalView3D.GridBackgroundColor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_GridBackgroundColor");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).GridBackgroundColor;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_GridBackgroundColor");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).GridBackgroundColor = value;
                }
            }
        }

        /// <summary>
        /// Like GridBackgroundColor, the value lands on the Grid object, so both properties act on
        /// the same grid instance.
        /// </summary>
        int IViGraphicalView3D.GridLineColor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_GridLineColor");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).GridLineColor;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_GridLineColor");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).GridLineColor = value;
                }
            }
        }

        /// <summary>
        /// Boolean values pass straight through to Grid.LinesVisible with no conversion on either
        /// side.
        /// </summary>
        bool IViGraphicalView3D.GridLinesVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_GridLinesVisible");
                    return m_STAInvoker.Call<bool>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).GridLinesVisible;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_GridLinesVisible");
                    m_STAInvoker.Call<bool>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).GridLinesVisible = value;
                }
            }
        }

        /// <summary>
        /// The int is forwarded unchanged. Neither this member nor the public PointSize applies a
        /// range check, so any limits are left to PageElement3D.
        /// </summary>
        int IViGraphicalView3D.PointSize
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_PointSize");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).PointSize;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_PointSize");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).PointSize = value;
                }
            }
        }

        /// <summary>
        /// Read-only like Background. Returns the SplitterAutomation built from the page's
        /// Splitter2Dto3D in the constructor.
        /// </summary>
        IViSplitter IViGraphicalView3D.Splitter
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<IViSplitter>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViSplitter>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_Splitter");
                    return m_STAInvoker.Call<IViSplitter>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).Splitter;
                }
            }
        }

        /// <summary>
        /// Setting this through COM also discards the additional surface colours, because the
        /// public setter clears them before assigning the single colour.
        /// </summary>
        int IViGraphicalView3D.SurfaceColor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_SurfaceColor");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).SurfaceColor;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_SurfaceColor");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).SurfaceColor = value;
                }
            }
        }

        /// <summary>
        /// Unlike SurfaceColor, this setter leaves AdditionalColors alone; it only converts and
        /// stores the line colour.
        /// </summary>
        int IViGraphicalView3D.SurfaceLinesColor
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_SurfaceLinesColor");
                    return m_STAInvoker.Call<int>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).SurfaceLinesColor;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_SurfaceLinesColor");
                    m_STAInvoker.Call<int>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).SurfaceLinesColor = value;
                }
            }
        }

        /// <summary>
        /// Forwards a plain bool to Surface.LinesVisible. The setter does not touch the line colour
        /// stored through SurfaceLinesColor.
        /// </summary>
        bool IViGraphicalView3D.SurfaceLinesVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_SurfaceLinesVisible");
                    return m_STAInvoker.Call<bool>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).SurfaceLinesVisible;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_SurfaceLinesVisible");
                    m_STAInvoker.Call<bool>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).SurfaceLinesVisible = value;
                }
            }
        }

        /// <summary>
        /// Exposes only a getter, so callers adjust the font through the returned IFontWrapper. The
        /// public TextFont property takes that wrapper straight from pageElement3D on every read.
        /// </summary>
        IFontWrapper IViGraphicalView3D.TextFont
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<IFontWrapper>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IFontWrapper>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_TextFont");
                    return m_STAInvoker.Call<IFontWrapper>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).TextFont;
                }
            }
        }

        /// <summary>
        /// Declared as double for COM, while the viewport stores float. The narrowing, the clamping
        /// and the rejection of NaN or infinity all happen in the public TranslationX setter.
        /// </summary>
        double IViGraphicalView3D.TranslationX
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_TranslationX");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).TranslationX;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_TranslationX");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).TranslationX = value;
                }
            }
        }

        /// <summary>
        /// Same double-to-float handling as TranslationX, applied to the viewport's TranslationY.
        /// </summary>
        double IViGraphicalView3D.TranslationY
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_TranslationY");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).TranslationY;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_TranslationY");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).TranslationY = value;
                }
            }
        }

        /// <summary>
        /// Maps to ViewPort.RotationX. The automation name and the viewport member differ, so a
        /// search for ViewAngle will not find the storage side.
        /// </summary>
        double IViGraphicalView3D.ViewAngleX
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_ViewAngleX");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).ViewAngleX;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_ViewAngleX");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).ViewAngleX = value;
                }
            }
        }

        /// <summary>
        /// Maps to ViewPort.RotationY, with the same finite-value filter and float clamp as the
        /// other angle setters.
        /// </summary>
        double IViGraphicalView3D.ViewAngleY
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_ViewAngleY");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).ViewAngleY;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_ViewAngleY");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).ViewAngleY = value;
                }
            }
        }

        /// <summary>
        /// Maps to ViewPort.RotationZ. No wrapping into a 0 to 360 range is applied on this path,
        /// so an angle such as 720 is passed on as is.
        /// </summary>
        double IViGraphicalView3D.ViewAngleZ
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_ViewAngleZ");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).ViewAngleZ;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_ViewAngleZ");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).ViewAngleZ = value;
                }
            }
        }

        /// <summary>
        /// Toggles PageElement3D.Visible. The Splitter exposed by this wrapper is a separate object
        /// and is not changed by this call.
        /// </summary>
        bool IViGraphicalView3D.Visible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_Visible");
                    return m_STAInvoker.Call<bool>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).Visible;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_Visible");
                    m_STAInvoker.Call<bool>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).Visible = value;
                }
            }
        }

        /// <summary>
        /// Forwards to the public Zoom. That setter accepts any finite value, including zero and
        /// negatives, and clamps it to float range.
        /// </summary>
        double IViGraphicalView3D.Zoom
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapper<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.get_Zoom");
                    return m_STAInvoker.Call<double>(call);
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    return ((IGraphicalView3DInternal)this).Zoom;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    var call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViGraphicalView3D.set_Zoom");
                    m_STAInvoker.Call<double>(call, value);
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (!IsValid)
                    {
                        throw new COMException("Object is invalid.");
                    }

                    ((IGraphicalView3DInternal)this).Zoom = value;
                }
            }
        }

        /// <summary>
        /// Methods follow the same pattern as the properties, using the parameterless void wrapper,
        /// so Call takes only the delegate.
        /// </summary>
        void IViGraphicalView3D.Reset()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                var call = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViGraphicalView3D.Reset");
                m_STAInvoker.Call(call);
                return;
            }

            using (new AutomationFlag(true))
            {
                if (!IsValid)
                {
                    throw new COMException("Object is invalid.");
                }

                ((IGraphicalView3DInternal)this).Reset();
            }
        }

        /// <summary>
        /// Passes through the validity check first, so on an invalid object it throws even though
        /// the public method itself tolerates a null element or viewport.
        /// </summary>
        void IViGraphicalView3D.RestoreUserDefault()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                var call = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViGraphicalView3D.RestoreUserDefault");
                m_STAInvoker.Call(call);
                return;
            }

            using (new AutomationFlag(true))
            {
                if (!IsValid)
                {
                    throw new COMException("Object is invalid.");
                }

                ((IGraphicalView3DInternal)this).RestoreUserDefault();
            }
        }

        /// <summary>
        /// Together with RestoreUserDefault, this gives COM clients a save-and-recall pair for
        /// viewport values. Both go through the same reroute and validity checks as the properties.
        /// </summary>
        void IViGraphicalView3D.SetAsUserDefault()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                var call = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViGraphicalView3D.SetAsUserDefault");
                m_STAInvoker.Call(call);
                return;
            }

            using (new AutomationFlag(true))
            {
                if (!IsValid)
                {
                    throw new COMException("Object is invalid.");
                }

                ((IGraphicalView3DInternal)this).SetAsUserDefault();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///  Gets or sets the additional surface colors.
        /// </summary>
        public object[] AdditionalSurfaceColors
        {
            // Nothing is cached here: the getter converts Surface.AdditionalColors on each read,
            // and the setter replaces the whole collection at once. Changing one colour therefore
            // means reading the array, altering it and assigning it back in full.
            get
            {
                return ColorConversion.FromAdditionalColorsToObjectArray(pageElement3D.Surface.AdditionalColors);
            }
            set
            {
                // A later SurfaceColor assignment sets AdditionalColors back to null. When both
                // are wanted, assign this after SurfaceColor.
                pageElement3D.Surface.AdditionalColors = ColorConversion.FromObjectArrayToAdditionalColors(value);
            }
        }

        /// <summary>
        ///  Gets or sets the axis color.
        /// </summary>
        public int AxisColor
        {
            get
            {
                // ConvertColorToOBGR turns the element's colour into the int form used by COM, and
                // ConvertOBGRToColor in the setter goes the other way.
                return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(pageElement3D.AxisColor);
            }
            set
            {
                pageElement3D.AxisColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        ///  Gets the background.
        /// </summary>
        public IViBackground Background
        {
            // Assigned only by the constructor, through the private setter. The value is the
            // BackgroundAutomation bound to pageElement3D.
            get;

            private set;
        }

        /// <summary>
        /// Gets or sets the camera type.
        /// </summary>
        public CameraTypeConstants CameraType
        {
            get
            {
                // Translates between the viewport's camera type and the automation enum, in both
                // directions, through ConverterFunctions.
                return ConverterFunctions.ToAutomationCameraType(pageElement3D.ViewPort.CameraType);
            }
            set
            {
                // Enum.IsDefined rejects integers outside the declared members, which a COM caller
                // can send because the enum travels as a plain integer. Such values are ignored
                // silently, and the camera type stays as it was.
                if (Enum.IsDefined(typeof(CameraTypeConstants), value))
                {
                    pageElement3D.ViewPort.CameraType = ConverterFunctions.ToChartCameraType(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the chart type.
        /// </summary>
        public ChartTypeConstants ChartType
        {
            get
            {
                // ChartType lives on pageElement3D itself, whereas CameraType lives on its
                // ViewPort.
                return ConverterFunctions.ToAutomationType(pageElement3D.ChartType);
            }
            set
            {
                // Same guard as CameraType: an undefined value leaves pageElement3D.ChartType
                // unchanged, and no error is raised.
                if (Enum.IsDefined(typeof(ChartTypeConstants), value))
                {
                    pageElement3D.ChartType = ConverterFunctions.ToChartLibraryType(value);
                }
            }
        }

        /// <summary>
        ///  Gets or sets the grid background color.
        /// </summary>
        public int GridBackgroundColor
        {
            get
            {
                // Reads the grid's background colour and converts it to the int form used by COM.
                return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(pageElement3D.Grid.BackgroundColor);
            }
            set
            {
                pageElement3D.Grid.BackgroundColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        ///  Gets or sets the grid line color.
        /// </summary>
        public int GridLineColor
        {
            get
            {
                return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(pageElement3D.Grid.LineColor);
            }
            set
            {
                pageElement3D.Grid.LineColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        ///  Gets or sets if the grid lines are visible.
        /// </summary>
        public bool GridLinesVisible
        {
            get
            {
                return pageElement3D.Grid.LinesVisible;
            }
            set
            {
                pageElement3D.Grid.LinesVisible = value;
            }
        }

        /// <summary>
        ///  Gets or sets the point size.
        /// </summary>
        public int PointSize
        {
            get
            {
                // Stored as int on the element, with no conversion or range check in either
                // direction.
                return pageElement3D.PointSize;
            }
            set
            {
                pageElement3D.PointSize = value;
            }
        }

        /// <summary>
        /// Gets the view splitter.
        /// </summary>
        public IViSplitter Splitter
        {
            // Set once in the constructor to a SplitterAutomation over page.Splitter2Dto3D. The
            // private setter has no other caller in this class.
            get;

            private set;
        }

        /// <summary>
        ///  Gets or sets the surface color.
        /// </summary>
        public int SurfaceColor
        {
            get
            {
                return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(pageElement3D.Surface.Color);
            }
            set
            {
                // AdditionalColors is cleared before the new colour is stored, so after this
                // setter only Surface.Color remains set among the surface colours. A client that
                // wants both must assign AdditionalSurfaceColors after SurfaceColor.
                pageElement3D.Surface.AdditionalColors = null;
                pageElement3D.Surface.Color = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        ///  Gets or sets the surface lines color.
        /// </summary>
        public int SurfaceLinesColor
        {
            get
            {
                return torneTec.Visualization.ConversionHelper.ConvertColorToOBGR(pageElement3D.Surface.LineColor);
            }
            set
            {
                pageElement3D.Surface.LineColor = torneTec.Visualization.ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        ///  Gets or sets if the surface lines are visible.
        /// </summary>
        public bool SurfaceLinesVisible
        {
            get 
            { 
                return pageElement3D.Surface.LinesVisible; 
            }
            set 
            { 
                pageElement3D.Surface.LinesVisible = value; 
            }
        }

        /// <summary>
        /// Gets the text font.
        /// </summary>
        public IFontWrapper TextFont
        {        
            get
            {
                // Returns the element's font wrapper object itself. With no setter, the font is
                // changed only through that wrapper.
                return pageElement3D.TextFontWrapper;
            }
        }

        /// <summary>
        /// Gets or sets the translation in x-direction as [mm] based on the view volume width at distance = -zoom.
        /// </summary>
        public double TranslationX
        {
            get
            {
                // The viewport holds a float, which widens to double on return. A value set as 0.1
                // reads back as about 0.100000001490116, the nearest float to 0.1.
                return pageElement3D.ViewPort.TranslationX;
            }
            set
            {
                // NaN and positive or negative infinity are dropped without an exception, leaving
                // the translation as it was.
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    // Clamping before the cast keeps large finite doubles from turning into float
                    // infinity. 1e300 passes the Max step unchanged, the Min step lowers it to
                    // float.MaxValue (about 3.4e38), and the cast yields that finite float. -1e300
                    // is raised to float.MinValue the same way.
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    // The cast is the only narrowing step. Values inside float range still lose
                    // precision beyond about seven significant digits.
                    pageElement3D.ViewPort.TranslationX = (float)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the translation in y-direction as [mm] based on the view volume width at distance = -zoom.
        /// </summary>
        public double TranslationY
        {
            get
            {
                // Same float storage as TranslationX, so reads return the stored float widened to
                // double.
                return pageElement3D.ViewPort.TranslationY;
            }
            set
            {
                // Non-finite input is ignored here too: a COM client that sets NaN sees no change
                // and gets no error.
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    pageElement3D.ViewPort.TranslationY = (float)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the view angle along x-axis of camera in [deg].
        /// </summary>
        public double ViewAngleX
        {
            get
            {
                // Reads RotationX from the viewport. The automation name ViewAngleX and the
                // viewport name differ but refer to the same value.
                return pageElement3D.ViewPort.RotationX;
            }
            set
            {
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    // The float range is the only bound. Angles are not normalised, so 450 is
                    // stored as 450, not 90.
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    pageElement3D.ViewPort.RotationX = (float)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the view angle along y-axis of camera in [deg].
        /// </summary>
        public double ViewAngleY
        {
            get
            {
                return pageElement3D.ViewPort.RotationY;
            }
            set
            {
                // Same filter as ViewAngleX: only finite values reach the clamp, and the clamp
                // only affects magnitudes beyond float range.
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    pageElement3D.ViewPort.RotationY = (float)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the view angle along z-axis of camera in [deg].
        /// </summary>
        public double ViewAngleZ
        {
            get
            {
                return pageElement3D.ViewPort.RotationZ;
            }
            set
            {
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    // A finite value such as -1e39 lies beyond float range. It is raised to
                    // float.MinValue (about -3.4e38) before being stored as RotationZ.
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    pageElement3D.ViewPort.RotationZ = (float)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the 3D view.
        /// </summary>
        public bool Visible
        {
            get
            {
                // Reads and writes pageElement3D.Visible with no conversion. Nothing in this class
                // checks this flag, so the other properties keep acting on the element while it is
                // hidden.
                return pageElement3D.Visible;
            }
            set
            {
                pageElement3D.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the zoom for camera viewing.
        /// </summary>
        public double Zoom
        {
            get
            {
                return pageElement3D.ViewPort.Zoom;
            }
            set
            {
                // Zero and negative zoom values pass this filter. Only NaN and infinity are
                // rejected, and the clamp only limits magnitudes beyond float range.
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    value = Math.Max(float.MinValue, value);
                    value = Math.Min(float.MaxValue, value);
                    pageElement3D.ViewPort.Zoom = (float)value;
                }
            }
        }

        #endregion

        #region IGraphicalView3DInternal Members

        /// <summary>
        /// Unlike the two user-default methods, this calls pageElement3D without a null-conditional
        /// and resets the element itself rather than only its ViewPort.
        /// </summary>
        public void Reset()
        {
            pageElement3D.Reset();
        }

        /// <summary>
        /// Restores the user default view port values.
        /// </summary>
        public void RestoreUserDefault()
        {
            // The null-conditional chain makes this a no-op when either pageElement3D or its
            // ViewPort is null, so no exception is raised on that path.
            pageElement3D?.ViewPort?.RestoreUserDefault();
        }

        /// <summary>
        /// Sets the current view port values as new user default ones.
        /// </summary>
        public void SetAsUserDefault()
        {
            // Uses the same null-tolerant chain as RestoreUserDefault. Both are called on the
            // ViewPort, while Reset goes to the element itself.
            pageElement3D?.ViewPort?.SetAsUserDefault();
        }

        #endregion
    }
}
