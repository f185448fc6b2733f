/*
 * Gives COM clients access to the increments of the page's function values and lets them adjust
 * those values by adding, dividing or multiplying by a number, or by assigning a reference value.
 * The manager of function values is taken from the page's data container at construction and kept
 * for the object's lifetime, and the public members forward to it. The explicit interface members
 * use the shared pattern: marshal through the STAInvoker when required, otherwise hold an
 * AutomationFlag, check IsValid and call through the internal interfaces, throwing a COMException
 * on an invalid object.
 */
using System;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using torneTec.Common.Automation;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
	/// Implements an automation object for accessing the Increments and for all settings which are related to value adjustment.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IViValueAdjustmentAndIncrements))]
	public partial class FunctionValueAdjustmentAndIncrements : BaseAutomation, IViValueAdjustmentAndIncrements, IValueAdjustmentAndIncrementsInternal, IValueAdjustmentInternal
	{
		/// <summary>
		/// A per-instance invoker, checked first by every explicit member.
		/// </summary>
		private STAInvoker m_STAInvoker = new STAInvoker();
		/// <summary>
		/// Read once in the constructor and never reassigned. Each adjustment and the Increments
		/// result go through this single manager.
		/// </summary>
		private readonly VariableManagerFunctionValuess variableManager;

		/// <summary>
		/// Unlike the page-level automation classes, this one derives from BaseAutomation and
		/// receives the PageAutomation. The page must already have a data container here, because
		/// its FunctionValues is read right away.
		/// </summary>
		public FunctionValueAdjustmentAndIncrements(PageAutomation pageAutomation) : base(pageAutomation)
		{
			// Holds the manager obtained at this moment; later calls use this stored reference
			// instead of looking it up again.
			this.variableManager = pageAutomation.Page.DataContainer.FunctionValues;
		}

        #region IViValueAdjustmentAndIncrements Members

        #region Increments Property


        /// <summary>
        /// IViValueAdjustmentAndIncrements.Increments implementation.
        /// </summary>
        IViIncrements IViValueAdjustmentAndIncrements.Increments
        {
            get
            {
                // Increments is get-only, so only the getter marshals. The lambda re-enters it,
                // and the increments object is returned through Call.
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<IViIncrements> s;
                    s = new STAInvoker.STACallWrapper<IViIncrements>(() => ((IViValueAdjustmentAndIncrements)this).Increments);
                    return m_STAInvoker.Call<IViIncrements>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // The call goes through IValueAdjustmentAndIncrementsInternal. The public
                        // Increments property reads variableManager.CustomIncrements.
                        return (this as IValueAdjustmentAndIncrementsInternal).Increments;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }
        #endregion

        #region Add

        /// <summary>
        /// IViValueAdjustmentAndIncrements.Add implementation.
        /// </summary>
        /// <param name="Value">Value to add</param>
        void IViValueAdjustmentAndIncrements.Add(double Value)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<double> s;
                // The method group binds to this explicit Add, so the marshalled call re-enters
                // here with Value as its argument; the return below then skips the direct path.
                s = new STAInvoker.STACallWrapperVoid<double>(((IViValueAdjustmentAndIncrements)this).Add);
                m_STAInvoker.Call<double>(s, Value);

                return;
            }


            // The flag exists only for this block and is disposed whether the adjustment runs or
            // the COMException is thrown.
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    (this as IValueAdjustmentInternal).Add(Value);
                    return;
                }
                else
                {
                    throw new COMException("Object is invalid.");
                }
            }
        }
        #endregion

        #region AssignReferenceValue

        /// <summary>
        /// IViValueAdjustmentAndIncrements.AssignReferenceValue implementation.
        /// </summary>
        void IViValueAdjustmentAndIncrements.AssignReferenceValue()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid s;
                // AssignReferenceValue takes no argument, so the non-generic void wrapper and the
                // Call overload without a value are used.
                s = new STAInvoker.STACallWrapperVoid(((IViValueAdjustmentAndIncrements)this).AssignReferenceValue);
                m_STAInvoker.Call(s);

                return;
            }


            using (new AutomationFlag(true))
            {
                // The public AssignReferenceValue calls variableManager.SetReferenceValue with no
                // input; the value that becomes the reference is chosen there.
                if (IsValid)
                {
                    (this as IValueAdjustmentInternal).AssignReferenceValue();
                    return;
                }
                else
                {
                    throw new COMException("Object is invalid.");
                }
            }
        }
        #endregion

        #region Divide

        /// <summary>
        /// IViValueAdjustmentAndIncrements.Divide implementation.
        /// </summary>
        /// <param name="Value">Value to divide</param>
        void IViValueAdjustmentAndIncrements.Divide(double Value)
        {
            // Value is forwarded unchanged, zero included; this member adds no range check. The
            // public Divide passes it to SetValues with WriteMode.Divide.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<double> s;
                s = new STAInvoker.STACallWrapperVoid<double>(((IViValueAdjustmentAndIncrements)this).Divide);
                m_STAInvoker.Call<double>(s, Value);

                return;
            }


            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    (this as IValueAdjustmentInternal).Divide(Value);
                    return;
                }
                else
                {
                    throw new COMException("Object is invalid.");
                }
            }
        }
        #endregion

        #region Multiply

        /// <summary>
        /// IViValueAdjustmentAndIncrements.Multiply implementation.
        /// </summary>
        /// <param name="Value">Value to multiply</param>
        void IViValueAdjustmentAndIncrements.Multiply(double Value)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<double> s;
                s = new STAInvoker.STACallWrapperVoid<double>(((IViValueAdjustmentAndIncrements)this).Multiply);
                // Same marshalling as Add and Divide: Value travels through Call as the wrapper's
                // argument.
                m_STAInvoker.Call<double>(s, Value);

                return;
            }


            using (new AutomationFlag(true))
            {
                // The public Multiply passes the value to SetValues with WriteMode.Mulitply, so
                // all three arithmetic adjustments share one manager method and differ only in
                // write mode.
                if (IsValid)
                {
                    (this as IValueAdjustmentInternal).Multiply(Value);
                    return;
                }
                else
                {
                    // An invalid object leaves the function values untouched and reports failure
                    // to the COM caller.
                    throw new COMException("Object is invalid.");
                }
            }
        }
        #endregion

        #endregion
       
    }

}
