/*
 * Wraps one TableEditor axis input quantity, held as a VariableManagerInputQuantity, as a COM
 * automation object. The public properties forward to that manager, and Value and Variable add
 * their own rules. Value returns either the whole array or only its first element, depending on
 * MultiWorkingPoints. The Variable setter validates a connection string or object before it
 * connects or disconnects. The explicit IViInputQuantity members are the COM entry points: each
 * goes through the STAInvoker when InvokeRequired holds; otherwise it raises the automation flag,
 * checks IsValid and forwards to an internal interface. Setting Connection is forwarded to the
 * IInputQuantityInternal Variable setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation;
using Automation = torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.ControlDesk.VariableAccessManager;
using IConnectableElement = torneTec.Visualization.Automation.Internal.IConnectableElement;
using torneTec.Visualization.Automation.Internal;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents the input quantity of a TableEditor axis.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViInputQuantity))]
    public class InputQuantityAutomation : BasePageAutomation, IViInputQuantity, IInputQuantityInternal, IConnectableElement, ISupportsConnectionInternal
    {
        #region Fields

        /// <summary>
        /// Source of all variable data shown by this wrapper; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private readonly VariableManagerInputQuantity variableManager;

        /// <summary>
        /// Per-instance invoker consulted by every explicit IViInputQuantity member.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InputQuantityAutomation"/> class.
        /// </summary>
        /// <param name="page"> The page.</param>
        /// <param name="variableManager">The variable manager</param>
        internal InputQuantityAutomation(Page page, VariableManagerInputQuantity variableManager)
            : base(page)
        {
            this.variableManager = variableManager;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the connection assignment.
        /// </summary>
        public IConnectionAssignmentInternal ConnectionAssignment
        {
            get
            {
                return variableManager.ConnectionAssignment;
            }
        }

        /// <summary>
        /// Gets the custom value conversion.
        /// </summary>
        public ICustomValueConversionInternal CustomValueConversion
        {
            get
            {
                return variableManager.CustomValueConversion;
            }
        }

        /// <summary>
        /// Gets the variable icon.
        /// </summary>
        public Bitmap Icon
        {
            get
            {
                return variableManager.Icon;
            }
        }

        /// <summary>
        /// Gets the variable path.
        /// </summary>
        public string Path
        {
            get
            {
                return variableManager.Path;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public object Value
        {
            get
            {
                // Page may be null, in which case the visibility step is skipped.
                var instrument = this.Page?.Instrument;
                // A hidden instrument does not stop the read below; it only marks the manager so
                // that a value update is flagged as required.
                if (instrument != null && !instrument.Visible) {
                    // Update value only when the instrument becomes visible
                    variableManager.ValueUpdateRequired = true;
                }

                // Without variable info the getter falls straight through to NaN.
                if (variableManager?.GetVariableInfo() != null)
                {
                    // Return the value set without taking into account the instrument visibility
                    if (variableManager.MultiWorkingPoints) {
                        // With several working points the whole double array is returned as one
                        // object, e.g. {1.0, 2.0, 3.0}.
                        return variableManager.Value;
                    } else {
                        // The array is read into a local so it can be tested for null and empty
                        // before indexing.
                        double[] tmpValue = variableManager.Value;
                        if (tmpValue != null && tmpValue.Length > 0) {
                            // With a single working point only the first element is returned, e.g.
                            // {4.5, 9.0} yields 4.5.
                            return variableManager.Value[0];
                        }
                    }
                }

                // NaN covers three cases: no variable info, a null array, and an empty array in
                // single-point mode.
                return double.NaN;
            }
        }

        /// <summary>
        /// Gets the variable as automation object, or sets it from a connection string or object.
        /// </summary>
        /// <value>The automation object of the variable, otherwise null.</value>
        public object Variable
        {
            get
            {
                // Returns null when the manager has no variable info.
                return variableManager.GetVariableInfo()?.AutomationObject;
            }

            set
            {
                // With no connection object on the data container the whole setter does nothing,
                // so the assignment is silently ignored instead of failing.
                var variableConnection = this.Page.DataContainer.ConnectionObject;
                if (variableConnection != null)
                {
                    // Any non-null value is turned into a string only for the emptiness test; the
                    // lookup below still receives the value as given.
                    string path = value?.ToString();

                    // If a null string is passed to the Variable property, disconnect only if possible.
                    if (String.IsNullOrEmpty(path))
                    {
                        // Disconnecting is attempted only when the manager allows it; otherwise
                        // the outcome depends on the connection mode.
                        if (variableManager.IsDisconnectable)
                        {
                            variableManager.Disconnect();
                        }
                        else
                        {
                            ConnectionMode connectionMode = this.Page.DataContainer.ConnectionMode;
                            // Only the Idea and Switch modes reject an impossible disconnect; in
                            // any other mode an empty value on a non-disconnectable quantity is a
                            // silent no-op.
                            if (connectionMode == ConnectionMode.Idea || connectionMode == ConnectionMode.Switch)
                            {
                                throw new InvalidOperationException(Resources.WARNING_VARIABLECANNOTBECONNECTED);
                            }
                        }
                    }
                    else
                    {
                        // The value is passed as given, string or object, and the error text below
                        // distinguishes the two.
                        IVaVariableInfo variableInfo = variableConnection.VarAccessManager.GetVariableInfo(value);
                        // A null result and the UNKNOWN characteristics constant are both treated
                        // as an unresolvable connection.
                        if (variableInfo == null || variableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.VA_VARIABLECHARACTERISTICS_UNKNOWN)
                        {
                            // The two branches differ only in whether the message names a string
                            // or an object; both throw ArgumentException.
                            if (value is string)
                            {
                                throw new ArgumentException("Incorrect connection string.");
                            }
                            else
                            {
                                throw new ArgumentException("Incorrect connection object.");
                            }
                        }

                        // A resolvable variable can still be refused by the manager, and a refusal
                        // raises InvalidEnumArgumentException instead of connecting.
                        if (variableManager.IsConnectable(variableInfo))
                        {
                            variableManager.Connect(variableInfo);
                        }
                        else
                        {
                            throw new InvalidEnumArgumentException(Resources.WARNING_VARIABLECANNOTBECONNECTED);
                        }
                    }
                }
            }
        }

        #endregion

        #region IVIInputQuantity Implementation

        object IViInputQuantity.Connection
        {
            get
            {
                // The lambda re-enters this explicit getter through the invoker, so the actual
                // read runs in the else branch once InvokeRequired is false. Every explicit member
                // below repeats this pattern.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> sTAAccessor = new STAInvoker.STACallWrapper<object>(() => ((IViInputQuantity)this).Connection);
                    return m_STAInvoker.Call<object>(sTAAccessor);
                }
                else
                {
                    // The flag is scoped to the using block and wraps both the validity check and
                    // the forwarded call.
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((ISupportsConnectionInternal)this).Connection;
                        }
                        else
                        {
                            // An invalidated object reports to COM callers as a COMException with
                            // a fixed message.
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The void wrapper carries the new value as its argument and assigns it inside
                    // the re-entered setter.
                    STAInvoker.STACallWrapperVoid<object> sTAAccessor = new STAInvoker.STACallWrapperVoid<object>(v => ((IViInputQuantity)this).Connection = v);
                    m_STAInvoker.Call<object>(sTAAccessor, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((ISupportsConnectionInternal)this).Connection = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        IViConnectionAssignment IViInputQuantity.ConnectionAssignment
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViConnectionAssignment> sTAAccessor = new STAInvoker.STACallWrapper<IViConnectionAssignment>(() => ((IViInputQuantity)this).ConnectionAssignment);
                    return m_STAInvoker.Call<IViConnectionAssignment>(sTAAccessor);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The explicit cast throws InvalidCastException if the internal
                            // assignment object does not also implement IViConnectionAssignment.
                            return (IViConnectionAssignment)((IInputQuantityInternal)this).ConnectionAssignment;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        IViCustomValueConversion IViInputQuantity.CustomValueConversion
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViCustomValueConversion> sTAAccessor = new STAInvoker.STACallWrapper<IViCustomValueConversion>(() => ((IViInputQuantity)this).CustomValueConversion);
                    return m_STAInvoker.Call<IViCustomValueConversion>(sTAAccessor);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The same cast rule applies here: the internal conversion object must
                            // also implement IViCustomValueConversion.
                            return (IViCustomValueConversion)((IInputQuantityInternal)this).CustomValueConversion;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        object IViInputQuantity.Value
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> sTAAccessor = new STAInvoker.STACallWrapper<object>(() => ((IViInputQuantity)this).Value);
                    return m_STAInvoker.Call<object>(sTAAccessor);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IInputQuantityInternal)this).Value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        object IViInputQuantity.Variable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> sTAAccessor = new STAInvoker.STACallWrapper<object>(() => ((IViInputQuantity)this).Variable);
                    return m_STAInvoker.Call<object>(sTAAccessor);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IInputQuantityInternal)this).Variable;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // As with Connection, the value is handed to the invoker as an argument, and
                    // the re-entered setter performs the validated assignment.
                    STAInvoker.STACallWrapperVoid<object> sTAAccessor = new STAInvoker.STACallWrapperVoid<object>(v => ((IViInputQuantity)this).Variable = v);
                    m_STAInvoker.Call<object>(sTAAccessor, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((IInputQuantityInternal)this).Variable = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        #endregion

        #region ISupportsConnectionInternal Implementation

        object ISupportsConnectionInternal.Connection
        {
            get
            {
                // Returns null both when there is no variable info and when that info does not
                // implement IVariablePathSerialization.
                return (variableManager.GetVariableInfo() as IVariablePathSerialization)?.ConnectionAutomationObject;
            }
            // Setting Connection is forwarded to the IInputQuantityInternal Variable setter, so a
            // connection value takes the same path as assigning Variable through that interface.
            set
            {
                ((IInputQuantityInternal)this).Variable = value;
            }
        }

        #endregion
    }
}
