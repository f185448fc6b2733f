/*
 * Exposes the TableEditor edit point to COM as IViPoint, with color and visibility as its only
 * members. Each explicit accessor either marshals itself through the STAInvoker, by wrapping a
 * delegate that re-enters the same accessor, or takes the direct path. On the direct path it holds
 * an AutomationFlag, checks IsValid and forwards through IPointInternal; an invalid object throws
 * a COMException.
 */
using System;
using torneTec.Visualization.Automation;
using torneTec.Common.Automation;
using System.Runtime.InteropServices;
using torneTec.Visualization.Automation.Internal;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
	/// <summary>
	/// Provides an automation object for accessing an edit point of the TableEditor instrument type.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViPoint))]
    public partial class EditPointAutomation : BasePageAutomation, IViPoint, IPointInternal
	{
		/// <summary>
		/// The invoker belongs to this instance, and each explicit accessor consults it first.
		/// </summary>
		private STAInvoker m_STAInvoker = new STAInvoker();

		/// <summary>
		/// Internal, so only this assembly creates edit point objects; the page is passed to
		/// BasePageAutomation.
		/// </summary>
		internal EditPointAutomation(Page page)
            : base(page)
		{
		}

        #region IViPoint Members

        #region Color Property

        /// <summary>
        /// IViPoint.Color property get implementation.
        /// </summary>
        int IViPoint.Color
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<int> s;
                    s = new STAInvoker.STACallWrapper<int>(() => ((IViPoint)this).Color);
                    // The lambda re-enters this getter through IViPoint. The flag and validity
                    // check therefore run on the marshalled pass, and the int comes back through
                    // Call.
                    return m_STAInvoker.Call<int>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // Casting to IPointInternal selects the internal member rather than this
                        // explicit one, so there is no recursion here.
                        return (this as IPointInternal).Color;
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
                    STAInvoker.STACallWrapperVoid<int> s;
                    s = new STAInvoker.STACallWrapperVoid<int>(v => ((IViPoint)this).Color = v);
                    // The wrapper receives value through Call and assigns it back through IViPoint
                    // on the marshalled side; the return after it skips the direct path.
                    m_STAInvoker.Call<int>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IPointInternal).Color = value;
                        return;
                    }
                    else
                    {
                        // No assignment happens on an invalid object; the caller gets a
                        // COMException instead.
                        throw new COMException("Object is invalid.");
                    }
                }
            }

        }
        #endregion

        #region Visible Property

        /// <summary>
        /// IViPoint.Visible property get implementation.
        /// </summary>
        bool IViPoint.Visible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<bool> s;
                    s = new STAInvoker.STACallWrapper<bool>(() => ((IViPoint)this).Visible);
                    return m_STAInvoker.Call<bool>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return (this as IPointInternal).Visible;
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
                    STAInvoker.STACallWrapperVoid<bool> s;
                    s = new STAInvoker.STACallWrapperVoid<bool>(v => ((IViPoint)this).Visible = v);
                    // The bool reaches the lambda as the argument given to Call, in the same way
                    // as in the Color setter.
                    m_STAInvoker.Call<bool>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    // Only a valid object reaches the internal Visible setter; the using block
                    // releases the flag on both outcomes.
                    if (IsValid)
                    {
                        (this as IPointInternal).Visible = value;
                        return;
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }

        }
        #endregion


        #endregion
    }

}
