/*
 * Exposes a page's axes to COM automation clients as IViAxes, backed by child automation objects
 * built once per page. Each COM-facing explicit member first asks the STA invoker whether the call
 * is on the wrong thread. If it is, the member binds a delegate to itself by method name and has
 * the invoker call it, which re-enters the member. Otherwise it opens an AutomationFlag scope and
 * checks IsValid from the base class. It then forwards to the public IAxesInternal member of the
 * same name, or throws a COMException. The public members hold the data: four axis objects fixed
 * at construction and an alert switch kept in the page's data container.
 */
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Object exposing direct access to the axes of a <see cref="Page"/>.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViAxes))]
    public class AxesCollectionAutomation : BasePageAutomation, IViAxes, IAxesInternal
    {
        #region IViAxes Members
        IViAxis IViAxes.FunctionValueAxis
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The string must equal the runtime name of the explicit interface getter,
                    // with namespace and interface included. If the interface or the property is
                    // renamed, it no longer binds and CreateDelegate throws at runtime rather than
                    // at build time.
                    STAInvoker.STACallWrapper<IViAxis> call = (STAInvoker.STACallWrapper<IViAxis>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViAxis>), this, "torneTec.Visualization.Automation.IViAxes.get_FunctionValueAxis");
                    // Runs the bound getter through the invoker; that call re-enters this same
                    // getter, and its result is returned unchanged.
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    // The using block disposes the flag when the getter leaves, whether by return
                    // or by the COMException below.
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            // The cast to IAxesInternal reaches the public auto-property, not this
                            // explicit getter, so there is no recursion here.
                            return (this as IAxesInternal).FunctionValueAxis;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Read and write both use the guarded pattern, and nothing is cached here, so every read
        /// reflects the value currently held by the page's data container.
        /// </summary>
        bool IViAxes.MonotonyViolationAlertEnabled
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> call = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViAxes.get_MonotonyViolationAlertEnabled");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IAxesInternal).MonotonyViolationAlertEnabled;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Setters use the one-argument void wrapper, and the invoker passes value
                    // through so the re-entered setter receives the same bool.
                    STAInvoker.STACallWrapperVoid<bool> call = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViAxes.set_MonotonyViolationAlertEnabled");
                    m_STAInvoker.Call(call, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            (this as IAxesInternal).MonotonyViolationAlertEnabled = value;

                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        IViValueAxis IViAxes.XAxis
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViValueAxis> call = (STAInvoker.STACallWrapper<IViValueAxis>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViValueAxis>), this, "torneTec.Visualization.Automation.IViAxes.get_XAxis");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IAxesInternal).XAxis;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        IViValueAxis IViAxes.YAxis
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViValueAxis> call = (STAInvoker.STACallWrapper<IViValueAxis>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViValueAxis>), this, "torneTec.Visualization.Automation.IViAxes.get_YAxis");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IAxesInternal).YAxis;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        IViZAxes IViAxes.ZAxes
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViZAxes> call = (STAInvoker.STACallWrapper<IViZAxes>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViZAxes>), this, "torneTec.Visualization.Automation.IViAxes.get_ZAxes");
                    return m_STAInvoker.Call(call);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return (this as IAxesInternal).ZAxes;
                        }
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }


        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Creates the four child automation objects with the same page as this collection. The COM
        /// getters then hand out these same instances on every call rather than new ones.
        /// </summary>
        internal AxesCollectionAutomation(Page page)
            :
            base(page)
        {

            XAxis = new XAxisAutomation(page);
            YAxis = new YAxisAutomation(page);
            FunctionValueAxis = new DataAxisAutomation(page);
            ZAxes = new ZAxesAutomation(page);
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Field initializers run before the base constructor, so the invoker exists before any
        /// member can be called; each instance owns its own invoker.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();
        #endregion Private Members

        #region IAxisInternal Members

        /// <summary>
        /// This public IAxesInternal implementation reads and writes
        /// Page.DataContainer.AlertAxisMonotonyViolation directly. It performs neither the thread
        /// switch nor the IsValid check of the COM member.
        /// </summary>
        public bool MonotonyViolationAlertEnabled
        {
            get
            {
                return Page.DataContainer.AlertAxisMonotonyViolation;
            }

            set
            {
                Page.DataContainer.AlertAxisMonotonyViolation = value;
            }
        }
        
        /// <summary>
        /// Get-only auto-properties like this one and the three below can be assigned only in the
        /// constructor, which fixes all four axis objects for the life of the collection.
        /// </summary>
        public IViZAxes ZAxes
        {
            get;
        }
        #endregion

        public IViAxis FunctionValueAxis
        {
            get;
        }
        public IViValueAxis XAxis
        {
            get;
        }
        public IViValueAxis YAxis
        {
            get;
        }
    }
}
