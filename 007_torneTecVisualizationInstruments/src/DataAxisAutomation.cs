/*
 * Exposes one axis of a TableEditor page to COM clients through IViAxis; with
 * ClassInterfaceType.None, only the implemented interfaces are visible to them. Each explicit
 * IViAxis member first asks the STAInvoker whether the call must be marshalled. If so, it wraps a
 * delegate that calls the same member again and hands it to Call. Otherwise it holds an
 * AutomationFlag for the call, checks IsValid, and forwards through IAxisInternal; an invalid
 * object ends in a COMException and the page is not touched.
 */
using System;
using System.Linq;
using torneTec.Visualization.Automation;
using torneTec.Common.Automation;
using System.Runtime.InteropServices;
using torneTec.Visualization.Automation.Internal;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Implements an automation object for accessing an axis of the TableEditor instrument type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViAxis))]
    public partial class DataAxisAutomation : BasePageAutomation, IViAxis, IAxisInternal
    {
        /// <summary>
        /// Each instance creates its own invoker, and every explicit member consults it first. When
        /// InvokeRequired is true, Call runs the wrapped delegate and, for getters, returns its
        /// result.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// Internal, so only code in this assembly can create an axis object; the page is handed to
        /// BasePageAutomation, and the Page used by the public members comes from there.
        /// </summary>
        internal DataAxisAutomation(Page page)
            : base(page)
        {
        }

        #region IViAxis Members

        #region Label Property

        /// <summary>
        /// IViAxis.Label property get implementation.
        /// </summary>
        string IViAxis.Label
        {
            get
            {
                // When marshalling is needed, the lambda re-enters this same getter through the
                // cast to IViAxis. The validity check and the read below therefore run inside the
                // invoker's call, and Call hands the string back to the original caller.
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<string> s;
                    s = new STAInvoker.STACallWrapper<string>(() => ((IViAxis)this).Label);
                    return m_STAInvoker.Call<string>(s);
                }


                // The flag object lives only for the using block, so it is disposed on every exit
                // path, both the return inside and the thrown COMException.
                using (new AutomationFlag(true))
                {
                    // If IsValid is false, the call ends in a COMException, which a COM client
                    // receives as a failed call rather than a value.
                    if (IsValid)
                    {
                        // The cast to IAxisInternal selects the internal Label member rather than
                        // this explicit IViAxis one, so the call does not recurse into itself.
                        return (this as IAxisInternal).Label;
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
                    STAInvoker.STACallWrapperVoid<string> s;
                    // The setter wrapper takes the value as its argument. Call passes value on to
                    // it, so the lambda assigns the caller's value back through IViAxis on the
                    // marshalled side.
                    s = new STAInvoker.STACallWrapperVoid<string>(v => ((IViAxis)this).Label = v);
                    m_STAInvoker.Call<string>(s, value);

                    // Returning here keeps the direct path below from running a second time on the
                    // calling thread after the marshalled assignment has already been made.
                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IAxisInternal).Label = value;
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

        #region LabelVisible Property

        /// <summary>
        /// IViAxis.LabelVisible property get implementation.
        /// </summary>
        bool IViAxis.LabelVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<bool> s;
                    s = new STAInvoker.STACallWrapper<bool>(() => ((IViAxis)this).LabelVisible);
                    // Same marshalling shape as Label, with bool as the carried type; the flag and
                    // validity check run only on the re-entered pass.
                    return m_STAInvoker.Call<bool>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return (this as IAxisInternal).LabelVisible;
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
                    s = new STAInvoker.STACallWrapperVoid<bool>(v => ((IViAxis)this).LabelVisible = v);
                    // The bool reaches the lambda through Call as its argument, in the same way as
                    // the Label setter.
                    m_STAInvoker.Call<bool>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IAxisInternal).LabelVisible = value;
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

        #region Max Property

        /// <summary>
        /// IViAxis.Max property get implementation.
        /// </summary>
        double IViAxis.Max
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<double> s;
                    s = new STAInvoker.STACallWrapper<double>(() => ((IViAxis)this).Max);
                    // The double result of the re-entered getter is returned through Call
                    // unchanged.
                    return m_STAInvoker.Call<double>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return (this as IAxisInternal).Max;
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
                    STAInvoker.STACallWrapperVoid<double> s;
                    s = new STAInvoker.STACallWrapperVoid<double>(v => ((IViAxis)this).Max = v);
                    // The wrapped setter receives the new maximum through Call and assigns it back
                    // through IViAxis on the marshalled side.
                    m_STAInvoker.Call<double>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IAxisInternal).Max = value;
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

        #region Min Property

        /// <summary>
        /// IViAxis.Min property get implementation.
        /// </summary>
        double IViAxis.Min
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<double> s;
                    s = new STAInvoker.STACallWrapper<double>(() => ((IViAxis)this).Min);
                    return m_STAInvoker.Call<double>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return (this as IAxisInternal).Min;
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
                    STAInvoker.STACallWrapperVoid<double> s;
                    s = new STAInvoker.STACallWrapperVoid<double>(v => ((IViAxis)this).Min = v);
                    // Same as the Max setter: the value travels through Call as the wrapper's
                    // argument.
                    m_STAInvoker.Call<double>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IAxisInternal).Min = value;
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

        #region ScalingMode Property

        /// <summary>
        /// IViAxis.ScalingMode property get implementation.
        /// </summary>
        ScalingModeConstants IViAxis.ScalingMode
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {

                    STAInvoker.STACallWrapper<ScalingModeConstants> s;
                    s = new STAInvoker.STACallWrapper<ScalingModeConstants>(() => ((IViAxis)this).ScalingMode);
                    // The enum value is carried through marshalling as ScalingModeConstants, so
                    // the COM caller gets the mode as the page reports it.
                    return m_STAInvoker.Call<ScalingModeConstants>(s);
                }


                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return (this as IAxisInternal).ScalingMode;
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
                    STAInvoker.STACallWrapperVoid<ScalingModeConstants> s;
                    s = new STAInvoker.STACallWrapperVoid<ScalingModeConstants>(v => ((IViAxis)this).ScalingMode = v);
                    // This member does not check the value itself. An undefined constant travels
                    // through marshalling and the validity check, and is filtered, if at all, only
                    // further down through IAxisInternal.
                    m_STAInvoker.Call<ScalingModeConstants>(s, value);

                    return;
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        (this as IAxisInternal).ScalingMode = value;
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

        #region Rescale Method

        /// <summary>
        /// Implementation of Rescale method of IViAxis interface.
        /// </summary>
        void IViAxis.Rescale()
        {
            // Rescale has neither an argument nor a result, so the non-generic void wrapper and
            // the Call overload without a value are used. The method group binds to this explicit
            // member, so the marshalled call re-enters it.
            if (m_STAInvoker.InvokeRequired)
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapperVoid s;
                s = new  torneTec.Common.Automation.STAInvoker.STACallWrapperVoid(((IViAxis)this).Rescale);
                m_STAInvoker.Call(s);

                return;
            }


            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    (this as IAxisInternal).Rescale();
                    return;
                }
                else
                {
                    throw new COMException("Object is invalid.");
                }
            }
        }
        #endregion


        #endregion
    }

}
