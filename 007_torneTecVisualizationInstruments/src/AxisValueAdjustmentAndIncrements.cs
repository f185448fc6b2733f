/*
 * Lets COM clients change the values of one table-editor axis as a block and read its custom
 * increments. Each COM-facing explicit member uses the same guarded pattern. When the STA invoker
 * reports a wrong thread, the member binds a delegate to its own interface method by name and has
 * the invoker call it, which re-enters the member. Otherwise it opens an AutomationFlag scope,
 * checks IsValid and forwards to the public internal member, or throws a COMException. The public
 * members pass all work to the axis' VariableManagerAxis, taken from the owning AxisAutomation at
 * construction. Arithmetic goes through SetValues with a WriteMode, and the reference value
 * through SetReferenceValue.
 */
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Object exposing value adjustment and increments of an axis of a <see cref="TableEditorInstrument"/>.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViValueAdjustmentAndIncrements))]
    public class AxisValueAdjustmentAndIncrements : BaseAutomation, IViValueAdjustmentAndIncrements, IValueAdjustmentAndIncrementsInternal, IValueAdjustmentInternal
    {
        /// <summary>
        /// Holds the reference read in the constructor. If AxisAutomation.VariableManager later
        /// returned another instance, this object would keep using the first.
        /// </summary>
        private readonly VariableManagerAxis variableManagerAxis;

        #region Constructor / Destructor

        /// <summary>
        /// The same AxisAutomation is also passed to the base. Its VariableManager is read here
        /// once, and every public member below depends on it being non-null.
        /// </summary>
        public AxisValueAdjustmentAndIncrements(AxisAutomation axisAutomation) : base(axisAutomation)
        {
            variableManagerAxis = axisAutomation.VariableManager;
        }
        #endregion Constructor / Destructor

        #region IViValueAdjustmentAndIncrements Members

        IViIncrements IViValueAdjustmentAndIncrements.Increments
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The string names the explicit getter with its full interface name; if it
                    // does not match, CreateDelegate throws at runtime.
                    STAInvoker.STACallWrapper<IViIncrements> call = (STAInvoker.STACallWrapper<IViIncrements>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViIncrements>), this, "torneTec.Visualization.Automation.IViValueAdjustmentAndIncrements.get_Increments");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IValueAdjustmentAndIncrementsInternal).Increments;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        #endregion

        #region IViValueAdjustment Members

        void IViValueAdjustmentAndIncrements.Add(double Value)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The one-argument void wrapper carries Value through the invoker, so the
                // re-entered Add sees the same number.
                STAInvoker.STACallWrapperVoid<double> call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViValueAdjustmentAndIncrements.Add");
                m_STAInvoker.Call(call, Value);
            }
            else
            {
                // The using block disposes the flag when Add leaves, including when it throws
                // because the object is invalid.
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IValueAdjustmentInternal).Add(Value);

                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        void IViValueAdjustmentAndIncrements.AssignReferenceValue()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // AssignReferenceValue has no parameter, so it uses the non-generic void wrapper
                // and the Call overload without a value.
                STAInvoker.STACallWrapperVoid call = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViValueAdjustmentAndIncrements.AssignReferenceValue");
                m_STAInvoker.Call(call);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IValueAdjustmentInternal).AssignReferenceValue();

                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same guarded pattern as Add. The divisor goes unchanged to the internal
        /// Divide; this layer does not inspect it, so a zero divisor is handled only by SetValues.
        /// </summary>
        void IViValueAdjustmentAndIncrements.Divide(double Value)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<double> call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViValueAdjustmentAndIncrements.Divide");
                m_STAInvoker.Call(call, Value);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IValueAdjustmentInternal).Divide(Value);

                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same guarded pattern as Add and Divide, forwarding the factor unchanged to
        /// the internal Multiply.
        /// </summary>
        void IViValueAdjustmentAndIncrements.Multiply(double Value)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<double> call = (STAInvoker.STACallWrapperVoid<double>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<double>), this, "torneTec.Visualization.Automation.IViValueAdjustmentAndIncrements.Multiply");
                m_STAInvoker.Call(call, Value);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IValueAdjustmentInternal).Multiply(Value);

                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        #endregion

        #region IValueAdjustmentAndIncrementsInternal Members

        /// <summary>
        /// Returns the manager's CustomIncrements as is, so the COM getter hands out whatever
        /// instance the manager holds at the time of the call.
        /// </summary>
        public IViIncrements Increments
        {
            get
            {
                return variableManagerAxis.CustomIncrements;
            }
        }
        #endregion

        #region IValueAdjustmentInternal Members

        /// <summary>
        /// Add, Divide and Multiply differ only in the WriteMode they pass. For example, Add(2.5)
        /// calls SetValues(2.5, WriteMode.Add), and SetValues decides how the operand is applied to
        /// the axis values.
        /// </summary>
        public void Add(double value)
        {
            variableManagerAxis.SetValues(value, WriteMode.Add);
        }

        /// <summary>
        /// Uses a separate manager method instead of SetValues because no operand is involved.
        /// </summary>
        public void AssignReferenceValue()
        {
            variableManagerAxis.SetReferenceValue();
        }

        public void Divide(double value)
        {
            variableManagerAxis.SetValues(value, WriteMode.Divide);
        }

        public void Multiply(double value)
        {
            variableManagerAxis.SetValues(value, WriteMode.Mulitply);
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Initialized before the base constructor runs, so it is ready for the first COM call;
        /// each instance has its own.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();
        #endregion Private Members
    }
}
