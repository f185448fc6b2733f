/*
 * Exposes a 2D projection view to COM automation clients through the IViProjection interface, and
 * every member takes the same path. If m_STAInvoker reports InvokeRequired, the same member is
 * wrapped in a delegate and handed to m_STAInvoker.Call, which re-enters it. Otherwise, inside an
 * AutomationFlag(true) scope, IsValid is checked and the call is forwarded to the matching
 * IProjectionInternal member, or a COMException is thrown. The four public properties at the end
 * work directly on the PageElement2D captured from the Page at construction. They skip the thread
 * dispatch, the flag and the validity check, and two of them silently drop undefined enum values.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach the object only through the interfaces it implements, and ComDefaultInterface makes
    /// IViProjection the one a late-bound client sees by default. The IViProjection members are
    /// implemented explicitly, so they are not part of the class's public surface: managed code
    /// holding a ProjectionViewAutomation reference sees the unchecked public properties instead.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(torneTec.Visualization.Automation.IViProjection))]
    public class ProjectionViewAutomation : GraphicalView2DAutomation, torneTec.Visualization.Automation.IViProjection, torneTec.Visualization.Automation.Internal.IProjectionInternal
    {
        /// <summary>
        /// The PageElement2D read once from the Page in the constructor. Because it is readonly, a
        /// different PageElement2D that the Page exposes later is never picked up here. The public
        /// properties at the end read and write this element without any IsValid check.
        /// </summary>
        private readonly PageElement2D pageElement2D;

        /// <summary>
        /// Internal, so only code in this assembly can create the view. The base constructor runs
        /// first with the same page, and only then is the field below assigned.
        /// </summary>
        internal ProjectionViewAutomation(Page page) : base(page)
        {
            // page is dereferenced here, so a null page cannot produce a usable instance.
            this.pageElement2D = page.PageElement2D;
        }

        /// <summary>
        /// Returns an object that represents a background of the current projection view.
        /// </summary>
        torneTec.Visualization.Automation.IViBackground torneTec.Visualization.Automation.IViProjection.Background
        {
            // Read-only through IViProjection: it has no setter. The returned object comes from
            // IProjectionInternal.Background after the same thread and validity checks that every
            // other member here goes through.
            get
            {
                // InvokeRequired decides whether this call is re-dispatched through the
                // STAInvoker. When it is true, the validity check and the forwarding below are
                // left entirely to the delegated call.
                if (m_STAInvoker.InvokeRequired)
                {
                    // The lambda casts this to IViProjection so that it re-enters this explicit
                    // accessor rather than any other member of the same name. The re-entered call
                    // therefore repeats both the InvokeRequired test and the IsValid check in
                    // whatever context Call runs it.
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Visualization.Automation.IViBackground> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).Background;
                    // Call<T> is typed with the interface type, and the value produced by the
                    // re-entered getter is returned from here.
                    return this.m_STAInvoker.Call<torneTec.Visualization.Automation.IViBackground>(callWrapper);
                }

                // The AutomationFlag is created with true and disposed when the using block exits,
                // including when the COMException below is thrown. Its scope therefore covers both
                // the validity check and the forwarded read.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // IsValid is not declared in this class, so it comes from the base class
                    // hierarchy. It is read once into a local, and that value alone decides
                    // between forwarding and throwing.
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        // Casting to IProjectionInternal rather than IViProjection sends the call
                        // to the implementation instead of back into this accessor, which would
                        // otherwise recurse without end.
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).Background;
                    }
                    else
                    {
                        // Only a message is supplied, so an invalid object reaches COM clients as
                        // a COMException carrying that text and the exception's default HRESULT.
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the data axis is scaled to fit all visible traces, or to fit the traces in the projection view along that data axis. 
        /// (returns & sets True / False)
        /// </summary>
        bool torneTec.Visualization.Automation.IViProjection.DataAxisScalingFixed
        {
            // This forwards to IProjectionInternal.DataAxisScalingFixed. The class's own public
            // DataAxisScalingFixed further down returns pageElement2D.UseAllValuesForScaling
            // unchanged.
            get
            {
                // The same dispatch test as Background. Because the getter returns early, the code
                // after the if runs only when no re-dispatch is needed.
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).DataAxisScalingFixed;
                    return this.m_STAInvoker.Call<bool>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).DataAxisScalingFixed;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Unlike the getters, the setter uses an explicit else instead of an early return, but
            // the effect is the same: either the STAInvoker path or the checked path runs, never
            // both.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // STACallWrapperVoid<bool> receives the new value as a parameter rather than
                    // capturing value. The lambda assigns it back through IViProjection, so the
                    // re-entered setter performs its own checks.
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).DataAxisScalingFixed = newValue;
                    // value travels to Call next to the wrapper, which supplies it as newValue,
                    // and nothing is returned to the COM caller.
                    this.m_STAInvoker.Call<bool>(callWrapper, value);
                }
                else
                {
                    // The flag is held only around the validity check and the assignment, and it
                    // is released even when the throw below runs.
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        // On an invalid object the assignment is skipped and the exception below
                        // is thrown, so the internal member never sees the new value.
                        if (isValid) 
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).DataAxisScalingFixed = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the background color of the grid in the current projection view.
        /// (returns & sets Windows Color)
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.GridBackgroundColor
        {
            // Colors cross this interface as plain ints. Nothing in this accessor converts or
            // range-checks them, so whatever the internal member returns goes to the client
            // unchanged.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The wrapper is typed STACallWrapper<int>, matching Call<int> on the next
                    // line, so the color int comes back through the invoker without conversion.
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).GridBackgroundColor;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridBackgroundColor;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Any int, including negative values, is handed to
            // IProjectionInternal.GridBackgroundColor as given; this accessor adds no range rule
            // of its own.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The setter re-enters itself through IViProjection with newValue, so the int
                    // assigned on the invoker's side is the one the caller passed.
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).GridBackgroundColor = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridBackgroundColor = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the grid line color in the current projection view.
        /// (returns & sets Windows Color)
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.GridLineColor
        {
            // GridLineColor uses the same int-for-color exchange and dispatch path as
            // GridBackgroundColor, but it reads a separate internal member, so the two colors are
            // independent.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).GridLineColor;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridLineColor;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Like the other color setters, it passes any int through unchecked once IsValid
            // holds.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).GridLineColor = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridLineColor = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the grid lines in the current projection view. (returns & sets True / False)
        /// </summary>
        bool torneTec.Visualization.Automation.IViProjection.GridLinesVisible
        {
            // A bool read that goes through the same dispatch and validity path as the colors. An
            // invalid object throws rather than reporting false.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).GridLinesVisible;
                    return this.m_STAInvoker.Call<bool>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridLinesVisible;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Setting false on an invalid object still throws, so a client cannot hide grid lines
            // on an object that IsValid rejects.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).GridLinesVisible = newValue;
                    this.m_STAInvoker.Call<bool>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).GridLinesVisible = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the legend is visible.
        /// </summary>
        bool torneTec.Visualization.Automation.IViProjection.LegendVisible
        {
            // Through this path the value comes from IProjectionInternal.LegendVisible. The
            // class's public LegendVisible, by contrast, is a constant false.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).LegendVisible;
                    return this.m_STAInvoker.Call<bool>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LegendVisible;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // The setter still checks IsValid, so a COM client assigning LegendVisible on an
            // invalid object gets the COMException even though the public LegendVisible property
            // discards any value.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).LegendVisible = newValue;
                    this.m_STAInvoker.Call<bool>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LegendVisible = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the current line color. (returns & sets Windows color).
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.LineColor
        {
            // LineColor is another int color and follows the same read path; the Call<int> type
            // argument must match the wrapper's int type.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).LineColor;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LineColor;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // The int is forwarded to IProjectionInternal.LineColor without any check once the
            // object is valid.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).LineColor = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LineColor = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the current line width.
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.LineWidth
        {
            // A width in an int, read through the usual dispatch and IsValid path.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).LineWidth;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LineWidth;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // This accessor sets no lower or upper bound, so zero or negative widths reach
            // IProjectionInternal.LineWidth as given.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).LineWidth = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).LineWidth = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the point color. (returns & sets Windows color).
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.PointColor
        {
            // PointColor is an int color like LineColor but is held by its own internal member.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).PointColor;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointColor;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).PointColor = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointColor = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the point size.
        /// </summary>
        int torneTec.Visualization.Automation.IViProjection.PointSize
        {
            // PointSize is read as an int; a negative or zero size is not filtered on the way out
            // either.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<int> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).PointSize;
                    return this.m_STAInvoker.Call<int>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointSize;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Like LineWidth, the size is forwarded unvalidated when IsValid holds.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<int> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).PointSize = newValue;
                    this.m_STAInvoker.Call<int>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointSize = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the representation of points. See constants.
        /// </summary>
        torneTec.Common.Automation.Enums.PointStyleConstants torneTec.Visualization.Automation.IViProjection.PointStyle
        {
            // This member is typed with PointStyleConstants, and Call is instantiated with that
            // enum, so the delegated getter hands back the enum value itself.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Common.Automation.Enums.PointStyleConstants> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).PointStyle;
                    return this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.PointStyleConstants>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointStyle;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // This accessor performs no Enum.IsDefined check, unlike the public ProjectionType and
            // VisiblePanes setters below. An undefined PointStyleConstants value is forwarded to
            // IProjectionInternal.PointStyle as given.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<torneTec.Common.Automation.Enums.PointStyleConstants> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).PointStyle = newValue;
                    this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.PointStyleConstants>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).PointStyle = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stets or returns an integer value that determines the project view layout.
        /// </summary>
        torneTec.Common.Automation.Enums.ProjectionTypeConstants torneTec.Visualization.Automation.IViProjection.ProjectionType
        {
            // The getter never filters: it returns whatever IProjectionInternal.ProjectionType
            // yields. Here the dispatch check is followed directly by the flag block with no blank
            // line, with the same behavior as the other getters.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Common.Automation.Enums.ProjectionTypeConstants> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).ProjectionType;
                    return this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.ProjectionTypeConstants>(callWrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).ProjectionType;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // Any filtering of undefined layout values is left to
            // IProjectionInternal.ProjectionType; this accessor adds only the thread and validity
            // checks.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<torneTec.Common.Automation.Enums.ProjectionTypeConstants> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).ProjectionType = newValue;
                    this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.ProjectionTypeConstants>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).ProjectionType = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a Splitter automation object representing the splitter between the panels of the current projection view (LEGACY).
        /// </summary>
        torneTec.Visualization.Automation.IViSplitter torneTec.Visualization.Automation.IViProjection.Splitter
        {
            // Splitter is read-only through IViProjection, and the IViSplitter instance comes from
            // IProjectionInternal.Splitter after the usual checks.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Visualization.Automation.IViSplitter> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).Splitter;
                    return this.m_STAInvoker.Call<torneTec.Visualization.Automation.IViSplitter>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).Splitter;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Returns a font object that represents the font of the text in the current projection view.
        /// </summary>
        torneTec.Common.Automation.IFontWrapper torneTec.Visualization.Automation.IViProjection.TextFont
        {
            // TextFont is read-only; the IFontWrapper returned is whatever
            // IProjectionInternal.TextFont provides, checked for validity first.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Common.Automation.IFontWrapper> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).TextFont;
                    return this.m_STAInvoker.Call<torneTec.Common.Automation.IFontWrapper>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).TextFont;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a boolean value that determines whether the Projection view is visible.
        /// </summary>
        bool torneTec.Visualization.Automation.IViProjection.Visible
        {
            // Visible is read through the checked path, so querying an invalid object throws
            // instead of reporting false.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).Visible;
                    return this.m_STAInvoker.Call<bool>(callWrapper);
                }

                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).Visible;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // The new visibility reaches IProjectionInternal.Visible only after the thread
            // dispatch and IsValid check.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).Visible = newValue;
                    this.m_STAInvoker.Call<bool>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).Visible = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an integer value that determines the number of visible panes.
        /// </summary>
        torneTec.Common.Automation.Enums.VisiblePaneCountConstants torneTec.Visualization.Automation.IViProjection.VisiblePanes
        {
            // The pane count is an enum, VisiblePaneCountConstants, passed through the invoker
            // with a matching Call type argument.
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.Common.Automation.Enums.VisiblePaneCountConstants> callWrapper = () => ((torneTec.Visualization.Automation.IViProjection)this).VisiblePanes;
                    return this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.VisiblePaneCountConstants>(callWrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    bool isValid = IsValid;
                    if (isValid)
                    {
                        return ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).VisiblePanes;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
            // As with ProjectionType, the value is forwarded to the internal member without an
            // IsDefined check at this layer.
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<torneTec.Common.Automation.Enums.VisiblePaneCountConstants> callWrapper = newValue => ((torneTec.Visualization.Automation.IViProjection)this).VisiblePanes = newValue;
                    this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.VisiblePaneCountConstants>(callWrapper, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        bool isValid = IsValid;
                        if (isValid)
                        {
                            ((torneTec.Visualization.Automation.Internal.IProjectionInternal)this).VisiblePanes = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each instance creates its own STAInvoker in a field initializer. C# runs instance field
        /// initializers before the base constructor, so the invoker already exists while
        /// GraphicalView2DAutomation's constructor runs. Every explicit IViProjection accessor
        /// consults it before doing anything else.
        /// </summary>
        private torneTec.Common.Automation.STAInvoker m_STAInvoker = new torneTec.Common.Automation.STAInvoker();

        /// <summary>
        /// Gets or sets whether all values are used for scaling the data axis.
        /// </summary>
        public bool DataAxisScalingFixed
        {
            // Reads pageElement2D.UseAllValuesForScaling directly, without thread dispatch,
            // AutomationFlag or IsValid check, so callers of this public property get none of
            // those checks.
            get
            {
                return this.pageElement2D.UseAllValuesForScaling;
            }
            // true is stored as UseAllValuesForScaling = true with no inversion, so fixed scaling
            // here means scaling over all values.
            set
            {
                this.pageElement2D.UseAllValuesForScaling = value;
            }
        }

        /// <summary>
        /// The legend is not supported; always returns false and ignores new values.
        /// </summary>
        public bool LegendVisible
        {
            get
            {
                // A constant that does not depend on the page element or on any earlier
                // assignment.
                return false;
            }
            // The empty setter accepts true without error, and a later get still returns false.
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the projection layout; undefined values are ignored.
        /// </summary>
        public torneTec.Common.Automation.Enums.ProjectionTypeConstants ProjectionType
        {
            get
            {
                // No IsDefined check on read: whatever Projection currently holds is returned.
                return this.pageElement2D.Projection;
            }
            set
            {
                // Enum.IsDefined checks the boxed value against the named members of
                // ProjectionTypeConstants. An integer cast to the enum that matches no name, such
                // as (ProjectionTypeConstants)(-1) when no member is -1, fails the test. The
                // assignment is then dropped silently, Projection keeps its previous value, and no
                // exception is raised.
                if (Enum.IsDefined(typeof(torneTec.Common.Automation.Enums.ProjectionTypeConstants), value))
                {
                    this.pageElement2D.Projection = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of visible panes; undefined values are ignored.
        /// </summary>
        public torneTec.Common.Automation.Enums.VisiblePaneCountConstants VisiblePanes
        {
            get
            {
                // Returns pageElement2D.NumberOfPanes unchanged and unchecked.
                return this.pageElement2D.NumberOfPanes;
            }
            set
            {
                // Enum.IsDefined matches only single named values. A bitwise combination of two
                // members is rejected unless that combined value is itself named, and a rejected
                // value leaves NumberOfPanes unchanged without error.
                if (Enum.IsDefined(typeof(torneTec.Common.Automation.Enums.VisiblePaneCountConstants), value))
                {
                    this.pageElement2D.NumberOfPanes = value;
                }
            }
        }
    }
}
