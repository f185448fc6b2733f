namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.Automation;
    using torneTec.Visualization.Automation.Internal;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using torneTec.Common.Automation;

    /// <summary>
    /// Automation class for the Z-axis collection
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IViZAxes)), ComVisible(true)]
    public class ZAxesAutomation : BasePageAutomation, IViZAxes, IZAxesInternal
    {
        /// <summary>
        /// Each automation object owns its own invoker; calls arriving off the UI thread are
        /// marshalled through it before any page state is touched.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();
        /// <summary>
        /// Initializes a new instance of the <see cref="ZAxesAutomation"/> class.
        /// </summary>
        /// <param name="page">The page.</param>
        internal ZAxesAutomation(Page page)
            : base(page)
        { }

        #region IViZAxes Members

        /// <summary>
        /// Gets the number of ZAxis information objects in the table
        /// </summary>
        /// <value>The count.</value>
        int IViZAxes.Count
        {
            get
            {
                // When called from a foreign thread, the same explicit interface member is
                // re-invoked on the UI thread via a delegate bound by its full name; renaming the
                // interface or its namespace breaks this string lookup at run time.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViZAxes.get_Count");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    // The automation flag is set around every UI-thread access so that the page
                    // can tell script-driven changes from user changes; it is disposed before the
                    // invalid-object exception is thrown.
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IZAxesInternal)this).Count;
                        }
                    }
                    // Reached only when the page is no longer valid; scripts see this as a COM
                    // error rather than a null count.
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the z-axes label.
        /// </summary>
        /// <value>The z-axes label.</value>
        string IViZAxes.Label
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Visualization.Automation.IViZAxes.get_Label");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IZAxesInternal)this).Label;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Setters use the void wrapper with one argument, so the value is forwarded
                    // unchanged to the UI-thread call of this same setter.
                    STAInvoker.STACallWrapperVoid<string> method = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Visualization.Automation.IViZAxes.set_Label");
                    m_STAInvoker.Call(method, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((IZAxesInternal)this).Label = value;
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
        /// Gets or sets a value indicating whether [label visible].
        /// </summary>
        /// <value>
        /// <c>true</c> if [label visible]; otherwise, <c>false</c>.
        /// </value>
        bool IViZAxes.LabelVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViZAxes.get_LabelVisible");
                    return m_STAInvoker.Call(method);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IZAxesInternal)this).LabelVisible;
                        }
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViZAxes.set_LabelVisible");
                    m_STAInvoker.Call(method, value);
                }
                else
                {
                    using (new torneTec.Common.Automation.AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            ((IZAxesInternal)this).LabelVisible = value;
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
        /// Adds a z-axis information object to the tables Z-axis collection
        /// </summary>
        /// <returns>
        /// IViZAxis object which is added to the Z-axis collection
        /// </returns>
        IViZAxis IViZAxes.Add()
        {
            // Every public member follows the same pattern: marshal if needed, otherwise check
            // validity under the automation flag and delegate to the internal implementation.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IViZAxis> method = (STAInvoker.STACallWrapper<IViZAxis>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViZAxis>), this, "torneTec.Visualization.Automation.IViZAxes.Add");
                return m_STAInvoker.Call(method);
            }
            else
            {
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // May return null when the collection cannot grow; see the internal Add.
                        return ((IZAxesInternal)this).Add();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Allows visualization to iterate through the z-axis collection
        /// </summary>
        /// <returns>The automation object</returns>
        IEnumerator IViZAxes.GetEnumerator()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IEnumerator> method = (STAInvoker.STACallWrapper<IEnumerator>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IEnumerator>), this, "torneTec.Visualization.Automation.IViZAxes.GetEnumerator");
                return m_STAInvoker.Call(method);
            }
            else
            {
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // The enumerator is created on the UI thread but iterates through this
                        // object, so each step goes back through the marshalled members.
                        return ((IZAxesInternal)this).GetEnumerator();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets a z-axis information object from the z-axis collection
        /// </summary>
        /// <param name="Index">Index of the z-axis which should be accessed in the collection</param>
        /// <returns>
        /// IViZAxis at the specified index
        /// </returns>
        IViZAxis IViZAxes.Item(int Index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IViZAxis, int> method = (STAInvoker.STACallWrapper<IViZAxis, int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViZAxis, int>), this, "torneTec.Visualization.Automation.IViZAxes.Item");
                return m_STAInvoker.Call(method, Index);
            }
            else
            {
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        // The index is not range-checked here; an invalid index only shows up when
                        // the returned axis object is used.
                        return ((IZAxesInternal)this).Item(Index);
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        /// <summary>
        /// Removes the last z-axis information object from the collection
        /// </summary>
        void IViZAxes.Remove()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViZAxes.Remove");
                m_STAInvoker.Call(method);
            }
            else
            {
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((IZAxesInternal)this).Remove();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }
        #endregion

        #region IZAxesInternal Members

        /// <summary>
        /// Gets the number of z-axes in the table.
        /// </summary>
        public int Count
        {
            get
            {
                return Page.DataContainer.ZAxes.Count;
            }
        }

        /// <summary>
        /// Gets or sets the z-axes label.
        /// </summary>
        public string Label
        {
            get
            {
                return Page.ZAxes.Label;
            }
            set
            {
                Page.ZAxes.Label = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the z-axes label is visible.
        /// </summary>
        public bool LabelVisible
        {
            get
            {
                return Page.ZAxes.LabelVisible;
            }
            set
            {
                Page.ZAxes.LabelVisible = value;
            }
        }

        /// <summary>
        /// Adds a z-axis if the function values are not connected and the maximum number of z-axes is not reached.
        /// </summary>
        /// <returns>The added z-axis, or <c>null</c> if none was added.</returns>
        public IViZAxis Add()
        {
            // Axes cannot be added while the function values are connected to a variable, and at
            // most four z-axes are allowed; in either case null is returned instead of throwing.
            if (!Page.DataContainer.FunctionValues.IsConnected && Page.DataContainer.ZAxes.Count < 4)
            {
                Page.DataContainer.ZAxes.Add();
                // The new axis is appended, so its index is the count after the add minus one,
                // e.g. 2 after growing from 2 to 3 axes.
                return new ZAxisAutomation(Page, Page.DataContainer.ZAxes.Count - 1);
            }

            return null;
        }

        /// <summary>
        /// Gets an enumerator over the z-axes.
        /// </summary>
        /// <returns>The enumerator.</returns>
        public IEnumerator GetEnumerator()
        {
            return new ZAxesEnumerator(this);
        }

        /// <summary>
        /// Gets the z-axis at the specified index.
        /// </summary>
        /// <param name="index">The z-axis index.</param>
        /// <returns>The z-axis automation object.</returns>
        public IViZAxis Item(int index)
        {
            // Axis objects are lightweight views holding only the page and an index; a new one is
            // created on each call, and it refers to whatever axis occupies that index when used.
            return new ZAxisAutomation(Page, index);
        }

        /// <summary>
        /// Removes the last z-axis if the function values are not connected.
        /// </summary>
        public void Remove()
        {
            // Removing is silently ignored while the function values are connected; an empty
            // collection is passed on to the data container as is.
            if (!Page.DataContainer.FunctionValues.IsConnected)
            {
                Page.DataContainer.ZAxes.Remove();
            }
        }
        #endregion
    }
}
