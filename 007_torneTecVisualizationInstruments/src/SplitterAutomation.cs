/*
 * Exposes a table-editor splitter to COM automation clients, translating between the splitter's
 * stored percentage and a 0 to 1 fraction and filtering orientation values. The internal members
 * tolerate a null splitter by returning defaults and ignoring writes. The explicit IViSplitter
 * members marshal through an STAInvoker when InvokeRequired is set. Otherwise they hold an
 * AutomationFlag, check the IsValid inherited from BasePageAutomation, and either forward to the
 * internal members or throw a COMException.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

using Page = torneTec.Visualization.Instruments.TableEditor.Page;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Provides the opportunity to automate a visualization object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViSplitter))]
    public class SplitterAutomation : BasePageAutomation, IViSplitter, ISplitterInternal
    {
        /// <summary>
        /// Wrapped splitter. It may be null, in which case each ISplitterInternal member falls back
        /// to a default instead of throwing.
        /// </summary>
        private readonly Splitter splitter;

        /// <summary>
        /// The page goes to BasePageAutomation, which supplies the IsValid that the COM members
        /// below check.
        /// </summary>
        internal SplitterAutomation(Page page, Splitter splitter)
            : base(page)
        {
            this.splitter = splitter;
        }

        #region ISplitterInternal

        public OrientationConstants Orientation
        {
            get
            {
                // A null splitter reports vertical orientation.
                return splitter?.Orientation ?? OrientationConstants.vi3PVOrientationVertical;
            }
            set
            {
                // Values outside the defined OrientationConstants members, which a COM caller can
                // send as raw integers, are silently ignored, as is any write when splitter is
                // null.
                if (splitter != null && Enum.IsDefined(typeof(OrientationConstants), value))
                {
                    splitter.Orientation = value;
                }
            }
        }

        public double Position
        {
            get
            {
                // Callers see a fraction while the splitter stores a percentage, so a stored 25
                // reads as 0.25 and a null splitter reads 0.0.
                return splitter != null ? splitter.Position / 100 : 0.0;
            }
            set
            {
                if (splitter != null)
                {
                    // Zero or negative input stores 0; other values are scaled by 100 and capped
                    // at 100, so 0.4 stores 40 and 1.5 stores 100.
                    splitter.Position = value <= 0.0 ? 0.0 : Math.Min(100.0, value * 100.0);
                }
            }
        }

        public PositionModeConstants PositionMode
        {
            get
            {
                // Read-only, and not taken from the splitter itself: only whether splitter is null
                // decides the result, auto-hide when present and fixed distance otherwise.
                return splitter != null ? PositionModeConstants.vi3PVPositionModeAutoHide : PositionModeConstants.vi3PVPositionFixedDistance;
            }
        }

        #endregion
        #region STA Callbacks

        /// <summary>
        /// Each instance gets its own invoker. When InvokeRequired is true, each COM member below
        /// re-enters itself through Call instead of running its body directly.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        OrientationConstants IViSplitter.Orientation
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<OrientationConstants>(() => ((IViSplitter)this).Orientation);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISplitterInternal)this).Orientation;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The enum value passes through unchanged here; undefined values are filtered
                    // out only in the internal setter.
                    m_STAInvoker.Call<OrientationConstants>(newValue => ((IViSplitter)this).Orientation = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISplitterInternal)this).Orientation = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        double IViSplitter.Position
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<double>(() => ((IViSplitter)this).Position);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISplitterInternal)this).Position;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<double>(newValue => ((IViSplitter)this).Position = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISplitterInternal)this).Position = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        /// <summary>
        /// COM sees only a getter, matching the read-only internal property; it still throws a
        /// COMException when IsValid is false.
        /// </summary>
        PositionModeConstants IViSplitter.PositionMode
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<PositionModeConstants>(() => ((IViSplitter)this).PositionMode);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISplitterInternal)this).PositionMode;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        #endregion
    }
}
