/*
 * Exposes one z-axis of a table editor page, chosen by its position, to COM automation. Every
 * IViZAxis member follows the same pattern. When the STAInvoker reports that a thread switch is
 * needed, the member builds a delegate to its own explicit interface member and passes it to the
 * invoker. Otherwise it sets an AutomationFlag, checks IsValid and forwards to the IZAxisInternal
 * or ISupportsConnectionInternal member, throwing a COMException when the object is invalid.
 * Setting Connection or Variable ends in the overridden Variable setter, which validates the
 * variable and connects or disconnects it through the axis's variable manager.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.Automation;
    using torneTec.Visualization.Automation.Internal;
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using torneTec.Visualization.Instruments.TableEditor.Properties;
    using torneTec.Common.Automation;
    using torneTec.Common.Automation.Enums;
    using torneTec.ControlDesk.VariableAccessManager;

    /// <summary>
    /// Automation object for z-axis information
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IViZAxis)), ComVisible(true)]
    public class ZAxisAutomation : AxisAutomation, IViZAxis, IZAxisInternal, ISupportsConnectionInternal
    {
        /// <summary>
        /// Each instance owns its invoker; its InvokeRequired decides whether a member runs
        /// directly or is handed to Call.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();
        /// <summary>
        /// Position of this axis in the page's ZAxes collection, fixed at construction and used by
        /// VariableManager on every access.
        /// </summary>
        private readonly int index;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZAxisAutomation" /> class.
        /// </summary>
        /// <param name="page">The page object</param>
        /// <param name="index">The z-axis information index (0 to maximum number of z-axes)</param>
        internal ZAxisAutomation(Page page, int index)
            : base(page)
        {
            this.index = index;
        }

        #region IViZAxis Members

        /// <summary>
        /// Gets the addresses for the z-axis information object
        /// </summary>
        /// <value>Address array</value>
        object[] IViZAxis.Addresses
        {
            get
            {
                // The same thread-switch test opens every IViZAxis member below.
                if (m_STAInvoker.InvokeRequired)
                {
                    // The string must be the exact name the language gives this explicit interface
                    // getter (full interface name plus get_Addresses); otherwise CreateDelegate
                    // throws ArgumentException. The delegate targets this same getter, so the
                    // invoked call runs it again.
                    STAInvoker.STACallWrapper<object[]> method = (STAInvoker.STACallWrapper<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object[]>), this, "torneTec.Visualization.Automation.IViZAxis.get_Addresses");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    // The flag is created before IsValid is checked and is disposed when the block
                    // ends, including when an exception leaves it.
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IZAxisInternal)this).Addresses;
                        }
                    }
                    // Reached only when IsValid is false; in getters the flag is already disposed
                    // when this is thrown.
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the z-axis information object's connection
        /// </summary>
        /// <value>Connection object</value>
        object IViZAxis.Connection
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViZAxis.get_Connection");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // Connection is read through ISupportsConnectionInternal, while the
                            // other members go through IZAxisInternal.
                            return ((ISupportsConnectionInternal)this).Connection;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The setter wrapper takes the new value as its argument, so Call receives
                    // value along with the delegate.
                    STAInvoker.STACallWrapperVoid<object> method = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViZAxis.set_Connection");
                    m_STAInvoker.Call(method, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((ISupportsConnectionInternal)this).Connection = value;
                        }
                        else
                        {
                            // In setters the exception is thrown inside the using block, so the
                            // flag is disposed while it propagates.
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        object ISupportsConnectionInternal.Connection
        {
            get
            {
                // Null when there is no variable manager, when it returns no variable info, or
                // when that info is not an IVariablePathSerialization.
                return (this.VariableManager?.GetVariableInfo() as IVariablePathSerialization)?.ConnectionAutomationObject;
            }

            // Setting a connection takes the same path as setting IViZAxis.Variable, so both
            // accept a string or a connection object and run the same checks.
            set
            {
                ((IZAxisInternal)this).Variable = value;
            }
        }

        /// <summary>
        /// Gets or sets the connected variable.
        /// </summary>
        /// <value>
        /// The connected variable.
        /// </value>
        public override object Variable
        {
            get
            {
                // Reading is left to the base axis; only writing has z-axis-specific handling.
                return base.Variable;
            }

            set
            {
                // Without a page connection object, the setter returns without changing anything
                // and without raising an error.
                ConnectionObjectTableEditor conObj = Page.DataContainer.ConnectionObject;

                if (conObj != null)
                {
                    // A null value, or one whose string form is empty, requests a disconnect:
                    // Variable = "" disconnects when the manager allows it and is otherwise
                    // ignored without an error.
                    if (String.IsNullOrEmpty(value?.ToString()))
                    {
                        if (this.VariableManager.IsDisconnectable)
                        {
                            this.VariableManager.Disconnect();
                        }
                        return;
                    }

                    // The value is resolved by the connection object's variable access manager,
                    // not by this axis's own manager.
                    var varInfo = conObj.VarAccessManager.GetVariableInfo(value);

                    // Unknown variables and variables with characteristics vaVcNone are rejected
                    // before any connect attempt; the message tells whether a string or an object
                    // was passed.
                    if (varInfo == null || varInfo.VariableCharacteristics == torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.vaVcNone)
                    {
                        if (value is string)
                        {
                            throw new System.ArgumentException("Incorrect connection string.");
                        }
                        else
                        {
                            throw new System.ArgumentException("Incorrect connection object.");
                        }
                    }

                    // The axis's own variable manager decides whether the resolved variable fits
                    // this axis.
                    if (this.VariableManager.IsConnectable(varInfo))
                    {
                        // Z-axis managers take the connection-object path with a dimension check
                        // and an update lock; any other manager connects directly in the else
                        // branch.
                        if (this.VariableManager is VariableManagerZAxis zAxisVariableManager)
                        {
                            // The dimension check uses the index stored in the manager, not this
                            // object's index field, and compares the variable with the page's data
                            // container; a mismatch throws before updates are locked.
                            if (!this.VariableManager.ConnectionObject.ZAxisDimensionsOk(varInfo, Page.DataContainer, zAxisVariableManager.Index))
                            {
                                throw new System.ArgumentException(Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
                            }

                            // LockUpdates is paired with UnlockUpdates in the finally block, so
                            // Connect cannot leave the page manager locked.
                            Page.Instrument.PageManager.LockUpdates();
                            try
                            {
                                // The manager must also be a VariableManagerTableEditor; otherwise
                                // the cast throws InvalidCastException inside the locked section,
                                // and the finally block still unlocks.
                                this.VariableManager.ConnectionObject.Connect((VariableManagerTableEditor)this.VariableManager, varInfo);
                            }
                            finally
                            {
                                // Updates are unlocked even if Connect throws.
                                Page.Instrument.PageManager.UnlockUpdates();
                            }
                        }
                        else
                        {
                            // This path has no dimension check and no update lock.
                            this.VariableManager.Connect(varInfo);
                        }
                    }
                    else
                    {
                        // A variable that resolves but is not connectable raises
                        // InvalidEnumArgumentException with the resource message, not an
                        // ArgumentException.
                        throw new InvalidEnumArgumentException(Resources.WARNING_VARIABLECANNOTBECONNECTED);
                    }
                }
            }
        }

        /// <summary>
        /// Looked up again on every access rather than cached, so this object always refers to
        /// whatever axis currently sits at its position.
        /// </summary>
        internal override VariableManagerAxis VariableManager => Page.DataContainer.ZAxes[index].Axis;

        /// <summary>
        /// Gets the connection assignment.
        /// </summary>
        /// <value>The connection assignment.</value>
        IViConnectionAssignment IViZAxis.ConnectionAssignment
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The name string must match this explicit getter's full interface name
                    // exactly, as with every other wrapper in this class.
                    STAInvoker.STACallWrapper<IViConnectionAssignment> method = (STAInvoker.STACallWrapper<IViConnectionAssignment>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViConnectionAssignment>), this, "torneTec.Visualization.Automation.IViZAxis.get_ConnectionAssignment");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The internal result is cast to IViConnectionAssignment; an object
                            // that does not implement it raises InvalidCastException.
                            return (IViConnectionAssignment)((IZAxisInternal)this).ConnectionAssignment;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets the custom value conversion.
        /// </summary>
        /// <value>The custom value conversion.</value>
        IViCustomValueConversion IViZAxis.CustomValueConversion
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViCustomValueConversion> method = (STAInvoker.STACallWrapper<IViCustomValueConversion>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViCustomValueConversion>), this, "torneTec.Visualization.Automation.IViZAxis.get_CustomValueConversion");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The same cast rule applies here for IViCustomValueConversion.
                            return (IViCustomValueConversion)((IZAxisInternal)this).CustomValueConversion;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets the display format.
        /// </summary>
        /// <value>The display format.</value>
        IViDisplayFormats IViZAxis.DisplayFormat
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViDisplayFormats> method = (STAInvoker.STACallWrapper<IViDisplayFormats>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViDisplayFormats>), this, "torneTec.Visualization.Automation.IViZAxis.get_DisplayFormat");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // No cast is applied; the internal member already returns the
                            // interface type.
                            return ((IZAxisInternal)this).DisplayFormat;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets the Z-axis information object value
        /// </summary>
        /// <value>
        /// Value array
        /// </value>
        object[] IViZAxis.Value
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object[]> method = (STAInvoker.STACallWrapper<object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object[]>), this, "torneTec.Visualization.Automation.IViZAxis.get_Value");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The value array comes straight from the internal member.
                            return ((IZAxisInternal)this).Value;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets the value adjustment.
        /// </summary>
        /// <value>The value adjustment.</value>
        IViValueAdjustmentAndIncrements IViZAxis.ValueAdjustment
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements> method = (STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>), this, "torneTec.Visualization.Automation.IViZAxis.get_ValueAdjustment");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // Forwarded as is, like DisplayFormat.
                            return ((IZAxisInternal)this).ValueAdjustment;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the z-axis information object's connection object
        /// </summary>
        /// <value>
        /// Connection object
        /// </value>
        object IViZAxis.Variable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViZAxis.get_Variable");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // Read through IZAxisInternal, which this class re-implements, so the
                            // public Variable property above supplies the value.
                            return ((IZAxisInternal)this).Variable;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<object> method = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViZAxis.set_Variable");
                    m_STAInvoker.Call(method, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((IZAxisInternal)this).Variable = value;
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
        /// Sets the z-axis information object's value
        /// </summary>
        /// <param name="AxisVal">Value array</param>
        /// <param name="Opt">Write option</param>
        void IViZAxis.SetValue(object[] AxisVal, AxisWriteOptions Opt)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The two-argument wrapper carries both the value array and the write option to
                // the invoked call.
                STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions> method = (STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions>), this, "torneTec.Visualization.Automation.IViZAxis.SetValue");
                m_STAInvoker.Call(method, AxisVal, Opt);
            }
            else
            {
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The array and option pass unchanged to the internal SetValue, which does any
                    // checking.
                    if (IsValid)
                    {
                        ((IZAxisInternal)this).SetValue(AxisVal, Opt);
                    }
                    else
                    {
                        // Thrown inside the using block, so the flag is disposed as the exception
                        // leaves.
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }
        #endregion
    }
}
