/*
 * Exposes a table editor page's Y axis to COM automation clients. Each IViValueAxis member first
 * asks its STAInvoker whether the call must change threads. If so, it builds a delegate to that
 * same explicit member and lets the invoker run it again on the target thread. On the target
 * thread it holds an AutomationFlag for the whole call, throws a COMException when IsValid is
 * false, and then forwards to the internal interface implementations. The public members below act
 * on Page.YAxis and on the Y-axis variable manager from the page's data container, checking
 * shared-axis and resize permissions before changing axis points.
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
    /// Represents the Y axis automation (see <see cref="Page.YAxis"/>).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViValueAxis))]
    public class YAxisAutomation : AxisAutomation, IViValueAxis, IValueAxisInternal, ISupportsConnectionInternal
    {
        /// <summary>
        /// Internal, so only code in this assembly creates the wrapper. The page is handed to
        /// AxisAutomation, and the members below reach the axis and its data through this.Page.
        /// </summary>
        internal YAxisAutomation(Page page)
            : base(page)
        {
        }

        /// <summary>
        /// Each instance owns its own invoker, and every IViValueAxis member asks it whether the
        /// call has to be moved to another thread before touching the page.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #region IViValueAxis Members

        /// <summary>
        /// Returns the addresses of the axis elements.
        /// </summary>
        object[] IViValueAxis.Addresses
        {
            get
            {
                // When the caller is on the wrong thread, the getter does not read anything
                // itself. It dispatches itself again through the invoker and returns that result.
                if (m_STAInvoker.InvokeRequired)
                {
                    // CreateDelegate binds by name to the explicit interface implementation, which
                    // the C# compiler names with the fully qualified interface name. This string
                    // must match that name exactly, or CreateDelegate throws ArgumentException at
                    // run time. Renaming the interface, its namespace or the property breaks this
                    // silently at compile time.
                    STAInvoker.STACallWrapper<object[]> m_STACallHandler = (STAInvoker.STACallWrapper<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object[]>), this, "torneTec.Visualization.Automation.IViValueAxis.get_Addresses");
                    // The invoker runs the delegate. That enters this getter again where
                    // InvokeRequired is false, so the code below runs once on the right thread,
                    // and its value is passed back to the original caller.
                    return m_STAInvoker.Call<object[]>(m_STACallHandler);
                }
                // The flag is created before the validity check and disposed by the using block,
                // even when the check or the forwarded call throws.
                using (new AutomationFlag(true))
                {
                    // An invalid object is reported as a COMException so COM callers receive a
                    // failed HRESULT instead of a managed exception type.
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // The cast is required. Calling the IViValueAxis member here would enter this
                    // getter again, whereas the internal interface supplies the actual value.
                    return ((IValueAxisInternal)this).Addresses;
                }
            }
        }

        /// <summary>
        /// Returns or sets the variable currently assigned to the axis.
        /// </summary>
        object IViValueAxis.Connection
        {
            get
            {
                // Same thread check as for Addresses.
                if (m_STAInvoker.InvokeRequired)
                {
                    // The delegate name refers to the getter of the explicit Connection property
                    // and must match it exactly.
                    STAInvoker.STACallWrapper<object> m_STACallHandler = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViValueAxis.get_Connection");
                    return m_STAInvoker.Call<object>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // Reads through ISupportsConnectionInternal. That getter returns the
                    // connection object from the variable manager's variable info, or null.
                    return ((ISupportsConnectionInternal)this).Connection;
                }
            }
            set
            {
                // Setters use the void wrapper, which takes the assigned value as its single
                // argument.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<object> m_STACallHandler = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViValueAxis.set_Connection");
                    // The value is forwarded to the invoker, which calls set_Connection again on
                    // the target thread. The return right after it keeps the setter from also
                    // running the local path on the calling thread.
                    this.m_STAInvoker.Call<object>(m_STACallHandler, value);
                    return;
                }
                // On the target thread the assignment goes through ISupportsConnectionInternal,
                // whose setter forwards to the Variable setter of the internal interface.
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    ((ISupportsConnectionInternal)this).Connection = value;
                }
            }
        }

        /// <summary>
        /// Returns the properties for variable assignment (e.g. label, unit).
        /// </summary>
        IViConnectionAssignment IViValueAxis.ConnectionAssignment
        {
            get
            {
                // Read-only, so only the getter pattern appears: switch threads if needed, then
                // check validity and forward.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViConnectionAssignment> m_STACallHandler = (STAInvoker.STACallWrapper<IViConnectionAssignment>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViConnectionAssignment>), this, "torneTec.Visualization.Automation.IViValueAxis.get_ConnectionAssignment");
                    return m_STAInvoker.Call<IViConnectionAssignment>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // Returns the internal interface's connection assignment object unchanged.
                    return ((IValueAxisInternal)this).ConnectionAssignment;
                }
            }
        }

        /// <summary>
        /// Provides access to custom value conversions. See also: <see cref="IViCustomValueConversion"/>
        /// </summary>
        IViCustomValueConversion IViValueAxis.CustomValueConversion
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViCustomValueConversion> m_STACallHandler = (STAInvoker.STACallWrapper<IViCustomValueConversion>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViCustomValueConversion>), this, "torneTec.Visualization.Automation.IViValueAxis.get_CustomValueConversion");
                    return m_STAInvoker.Call<IViCustomValueConversion>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // The conversion object comes from the internal interface as is; this wrapper
                    // adds only the threading and validity checks.
                    return ((IValueAxisInternal)this).CustomValueConversion;
                }
            }
        }

        /// <summary>
        /// Returns the display format of the axis.
        /// </summary>
        IViDisplayFormats IViValueAxis.DisplayFormat
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViDisplayFormats> m_STACallHandler = (STAInvoker.STACallWrapper<IViDisplayFormats>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViDisplayFormats>), this, "torneTec.Visualization.Automation.IViValueAxis.get_DisplayFormat");
                    return m_STAInvoker.Call<IViDisplayFormats>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // Returns the display format object from the internal interface.
                    return ((IValueAxisInternal)this).DisplayFormat;
                }
            }
        }

        /// <summary>
        /// Returns or sets the label of the axis.
        /// </summary>
        string IViValueAxis.Label
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> m_STACallHandler = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Visualization.Automation.IViValueAxis.get_Label");
                    return m_STAInvoker.Call<string>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // The internal Label is read here, not the public Label property further
                    // below.
                    return ((IValueAxisInternal)this).Label;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Same pattern as the Connection setter, with a string argument.
                    STAInvoker.STACallWrapperVoid<string> m_STACallHandler = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Visualization.Automation.IViValueAxis.set_Label");
                    this.m_STAInvoker.Call<string>(m_STACallHandler, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    ((IValueAxisInternal)this).Label = value;
                }
            }
        }

        /// <summary>
        /// Displays/Hides the label of the axis.
        /// </summary>
        bool IViValueAxis.LabelVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Boolean getter: the generic wrapper type must be bool so the boxed result
                    // unwraps correctly.
                    STAInvoker.STACallWrapper<bool> m_STACallHandler = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViValueAxis.get_LabelVisible");
                    return m_STAInvoker.Call<bool>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    return ((IValueAxisInternal)this).LabelVisible;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The setter forwards the flag value through the void wrapper and returns
                    // immediately after the call on the target thread.
                    STAInvoker.STACallWrapperVoid<bool> m_STACallHandler = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViValueAxis.set_LabelVisible");
                    this.m_STAInvoker.Call<bool>(m_STACallHandler, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    ((IValueAxisInternal)this).LabelVisible = value;
                }
            }
        }

        /// <summary>
        /// Returns the current values of the associated axis (in engineering notation after the possibly existing conversions have been applied).
        /// </summary>
        object[] IViValueAxis.Value
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object[]> m_STACallHandler = (STAInvoker.STACallWrapper<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object[]>), this, "torneTec.Visualization.Automation.IViValueAxis.get_Value");
                    return m_STAInvoker.Call<object[]>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // Returns the internal interface's current axis values as an object array.
                    return ((IValueAxisInternal)this).Value;
                }
            }
        }

        /// <summary>
        /// Resolution, Min and Max values of the axis.
        /// </summary>
        IViValueAdjustmentAndIncrements IViValueAxis.ValueAdjustment
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements> m_STACallHandler = (STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>), this, "torneTec.Visualization.Automation.IViValueAxis.get_ValueAdjustment");
                    return m_STAInvoker.Call<IViValueAdjustmentAndIncrements>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    // Returns the resolution, minimum and maximum settings object from the
                    // internal interface.
                    return ((IValueAxisInternal)this).ValueAdjustment;
                }
            }
        }

        /// <summary>
        /// Setting Variable and setting Connection reach the same internal Variable setter, so both
        /// assign the axis variable.
        /// </summary>
        object IViValueAxis.Variable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> m_STACallHandler = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViValueAxis.get_Variable");
                    return m_STAInvoker.Call<object>(m_STACallHandler);
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    return ((IValueAxisInternal)this).Variable;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The delegate name refers to set_Variable; the value is passed through
                    // unchanged.
                    STAInvoker.STACallWrapperVoid<object> m_STACallHandler = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViValueAxis.set_Variable");
                    this.m_STAInvoker.Call<object>(m_STACallHandler, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if ((!this.IsValid))
                        throw new COMException("Object is invalid.");
                    ((IValueAxisInternal)this).Variable = value;
                }
            }
        }

        /// <summary>
        /// Deletes the specified axis point.
        /// </summary>
        /// <param name="Ind">index of the axis point to be deleted(from first)</param>
        /// <param name="SharedAxisWriteAllowed">indicates whether all instruments should be allowed to modify the axis</param>
        void IViValueAxis.DeleteAxisPoint(int Ind, bool SharedAxisWriteAllowed)
        {
            // Methods use the same pattern as the properties, with one generic wrapper argument
            // per parameter.
            if (m_STAInvoker.InvokeRequired)
            {
                // The generic arguments int and bool must match the parameter order of
                // DeleteAxisPoint, or delegate binding fails.
                STAInvoker.STACallWrapperVoid<int, bool> m_STACallHandler = (STAInvoker.STACallWrapperVoid<int, bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int, bool>), this, "torneTec.Visualization.Automation.IViValueAxis.DeleteAxisPoint");
                // Both arguments are passed to the invoker in declaration order.
                this.m_STAInvoker.Call<int, bool>(m_STACallHandler, Ind, SharedAxisWriteAllowed);
                return;
            }
            using (new AutomationFlag(true))
            {
                // After this check the call goes to the internal interface, which decides whether
                // the point may be removed.
                if ((!this.IsValid))
                    throw new COMException("Object is invalid.");
                ((IValueAxisInternal)this).DeleteAxisPoint(Ind, SharedAxisWriteAllowed);
            }
        }

        /// <summary>
        /// Inserts an additional axis point to the axis (for this purpose, there must be a minimum one point on the axis).
        /// </summary>
        /// <param name="Val">value of the added value</param>
        /// <param name="Ind">index of the axis point to be added(from first)</param>
        /// <param name="SharedAxisWriteAllowed">indicates whether all instruments should be allowed to modify the axis</param>
        /// <remarks>An only specific number of axis points can be inserted on an axis. If an axis has no axis point, no point can be added by this method.</remarks>
        void IViValueAxis.InsertAxisPoint(object Val, int Ind, bool SharedAxisWriteAllowed)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // Three-argument void wrapper: value, index and shared-axis permission, in the
                // order of the parameters.
                STAInvoker.STACallWrapperVoid<object, int, bool> m_STACallHandler = (STAInvoker.STACallWrapperVoid<object, int, bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object, int, bool>), this, "torneTec.Visualization.Automation.IViValueAxis.InsertAxisPoint");
                this.m_STAInvoker.Call<object, int, bool>(m_STACallHandler, Val, Ind, SharedAxisWriteAllowed);
                return;
            }
            using (new AutomationFlag(true))
            {
                // Insert rules such as the accepted value types and the index range are applied by
                // the internal implementation, not by this wrapper.
                if ((!this.IsValid))
                    throw new COMException("Object is invalid.");
                ((IValueAxisInternal)this).InsertAxisPoint(Val, Ind, SharedAxisWriteAllowed);
            }
        }

        /// <summary>
        /// Sets a value for the axis.
        /// </summary>
        /// <param name="AxisVal">the new value as TYPE_VARIANT single value</param>
        /// <param name="Index">the index of the element on the axis</param>
        /// <param name="Opt">write options specifying behavior of the axis if an optional new value is inserted.</param>
        void IViValueAxis.SetSpecificValue(object AxisVal, int Index, AxisWriteOptions Opt)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // AxisWriteOptions is passed through as the third generic argument unchanged.
                STAInvoker.STACallWrapperVoid<object, int, AxisWriteOptions> m_STACallHandler = (STAInvoker.STACallWrapperVoid<object, int, AxisWriteOptions>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object, int, AxisWriteOptions>), this, "torneTec.Visualization.Automation.IViValueAxis.SetSpecificValue");
                this.m_STAInvoker.Call<object, int, AxisWriteOptions>(m_STACallHandler, AxisVal, Index, Opt);
                return;
            }
            using (new AutomationFlag(true))
            {
                // Validity is checked before the single element is forwarded for writing.
                if ((!this.IsValid))
                    throw new COMException("Object is invalid.");
                ((IValueAxisInternal)this).SetSpecificValue(AxisVal, Index, Opt);
            }
        }

        /// <summary>
        /// Sets the axis.
        /// </summary>
        /// <param name="AxisVal">the new axis as a TYPE_VARIANT array</param>
        /// <param name="Opt">write options specifying behavior of the axis if an optional new value is inserted.</param>
        void IViValueAxis.SetValue(object[] AxisVal, AxisWriteOptions Opt)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The whole array and the write options are forwarded in one call, so the array is
                // passed as one argument rather than spread out.
                STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions> m_STACallHandler = (STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions>), this, "torneTec.Visualization.Automation.IViValueAxis.SetValue");
                this.m_STAInvoker.Call<object[], AxisWriteOptions>(m_STACallHandler, AxisVal, Opt);
                return;
            }
            using (new AutomationFlag(true))
            {
                // Same validity check as for SetSpecificValue before the full axis is written.
                if ((!this.IsValid))
                    throw new COMException("Object is invalid.");
                ((IValueAxisInternal)this).SetValue(AxisVal, Opt);
            }
        }

        #endregion

        #region ISupportsConnectionInternal Members

        /// <summary>
        /// Implements ISupportsConnectionInternal.Connection.
        /// </summary>
        object ISupportsConnectionInternal.Connection
        {
            get
            {
                // Each step of the null-conditional chain returns null instead of throwing. A
                // missing variable manager, missing variable info, or info that does not implement
                // IVariablePathSerialization all yield a null connection.
                return (this.VariableManager?.GetVariableInfo() as torneTec.ControlDesk.VariableAccessManager.IVariablePathSerialization)?.ConnectionAutomationObject;
            }

            // Assigning a connection goes through the Variable setter, so Connection and Variable
            // share one write path.
            set
            {
                ((IValueAxisInternal)this).Variable = value;
            }
        }

        #endregion

        #region IViYAxis Members

        /// <summary>
        /// Gets or sets the label text of the axis.
        /// </summary>
        public string Label
        {
            // Reads Label but writes LabelWithMacros, so the text read back comes from Label and
            // need not equal the string that was assigned.
            get { return this.Page.YAxis.Label; }
            set { this.Page.YAxis.LabelWithMacros = value; }
        }

        /// <summary>
        /// Shows or hides the label text of the axis.
        /// </summary>
        public bool LabelVisible
        {
            get { return this.Page.YAxis.LabelVisible; }
            // Reads and writes the same LabelVisible flag on the page's Y axis directly.
            set { this.Page.YAxis.LabelVisible = value; }
        }

        #endregion

        #region AxisAutomation Members

        internal override VariableManagerAxis VariableManager
        {
            // Returns null when the page or its data container is missing. Otherwise returns the
            // Y-axis manager used for the permission checks and point edits below.
            get { return this.Page?.DataContainer?.YAxis; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Deletes the axis point at index from the axis.
        /// </summary>
        /// <param name="index">The index of the axis point.</param>
        /// <param name="sharedAxisWriteAllowed">Indicates whether a shared axis may be modified.</param>
        public void DeleteAxisPoint(int index, bool sharedAxisWriteAllowed)
        {
            // Checked first, so a shared axis reports the shared-axis warning even when it is also
            // not resizable.
            if (!sharedAxisWriteAllowed && (VariableManager.AxisKind == torneTec.Common.VariableAccessLib.VaAxisKindConstants.VA_SHARED_AXIS))
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_SHAREDAXISWRITEDISABLED);
            }

            // A fixed-size axis is rejected before any point is removed.
            if (!VariableManager.IsResizable)
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_AXISNOTREDUCIBLE);
            }

            // The index is passed to the manager without adjustment, unlike in InsertAxisPoint.
            VariableManager.DeleteAxisPoint(index);
        }

        /// <summary>
        /// Inserts an axis point with the specified value before the axis point at index.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index">The index.</param>
        /// <param name="sharedAxisWriteAllowed">Indicates whether a shared axis may be modified.</param>
        public void InsertAxisPoint(Object value, int index, bool sharedAxisWriteAllowed)
        {
            // Same shared-axis guard as in DeleteAxisPoint, applied before the size checks.
            if (!sharedAxisWriteAllowed && (VariableManager.AxisKind == torneTec.Common.VariableAccessLib.VaAxisKindConstants.VA_SHARED_AXIS))
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_SHAREDAXISWRITEDISABLED);
            }

            // Inserting needs both flags. An axis that can grow but not shrink is still rejected,
            // and with the shrink warning.
            if (!VariableManager.IsInsertPointsAllowed)
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_AXISNOTENLARGEABLE);
            }
            if (!VariableManager.IsDeletePointsAllowed)
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_AXISNOTREDUCIBLE);
            }

            // Only a boxed double or int is accepted. A float such as 2.5f, a long or a numeric
            // string fails this type test even though it could be converted.
            if (!(value is double || value is int))
            {
                throw new InvalidOperationException(Properties.Resources.WARNING_WRITEOPERATIONFAILED);
            }

            // Accepted indexes run from 0 up to the current point count inclusive. An index
            // outside that range returns without a change or an exception.
            if (index >= 0 && index <= VariableManager.CurrentAxisPoints)
            {
                // The manager receives index minus one as its position. On a three-point axis,
                // index 3 passes 2 and index 0 passes -1. An int value is widened, so 5 becomes
                // 5.0.
                VariableManager.InsertAxisPoint(index - 1, Convert.ToDouble(value));
            }
        }

        #endregion
    }
}
