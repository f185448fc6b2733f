/*
 * Exposes the z-axis input quantities of a TableEditor page to COM automation. Count and Item read
 * the page's DataContainer.ZAxes on each call, so results follow the current axes rather than a
 * snapshot. Each Item call wraps that axis's InputQuantity in a fresh InputQuantityAutomation. The
 * explicit IViInputQuantitiesZ members are the COM entry points. Each one first hands the call to
 * its STAInvoker when InvokeRequired holds; otherwise it raises the automation flag, checks
 * IsValid and forwards through the IInputQuantitiesZ view of the object.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using Automation = torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents the collection of input quantities for TableEditor z axes.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViInputQuantitiesZ))]
    public class InputQuantitiesZAutomation : BasePageAutomation, IViInputQuantitiesZ, IInputQuantitiesZ
    {
        /// <summary>
        /// One invoker per collection object; every explicit COM member below consults it before
        /// touching page data.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        internal InputQuantitiesZAutomation(Page page)
            : base(page)
        {
        }

        /// <summary>
        /// Gets the number of input quantity.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Page.DataContainer.ZAxes.Count;
            }
        }

        /// <summary>
        /// Gets an enumerator on the input quantity;
        /// </summary>
        /// <returns>An enumerator on the input quantity.</returns>
        public IEnumerator GetEnumerator()
        {
            return new InputQuantitiesEnumerator(this);
        }

        /// <summary>
        /// Gets the <see cref="InputQuantityAutomation"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="InputQuantityAutomation"/> at the specified index.</returns>
        public IViInputQuantity Item(int index)
        {
            // The index goes straight to ZAxes with no range check here, and each call builds a
            // new wrapper, so Item(0) called twice gives two distinct objects around the same
            // axis's InputQuantity.
            return new InputQuantityAutomation(this.Page, this.Page.DataContainer.ZAxes[index].InputQuantity);
        }

        #region IViInputQuantitiesZ Implementation

        int IViInputQuantitiesZ.Count
        {
            get
            {
                // The lambda re-enters this same explicit getter through the invoker, so the real
                // read happens in the else branch once InvokeRequired is false.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> sTAAccessor = new STAInvoker.STACallWrapper<int>(() => ((IViInputQuantitiesZ)this).Count);
                    return m_STAInvoker.Call<int>(sTAAccessor);
                }
                else
                {
                    // The flag lives only for the using block, so it covers both the IsValid check
                    // and the forwarded read.
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                        {
                            return ((IInputQuantitiesZ)this).Count;
                        }
                        else
                        {
                            // An invalidated object reports to COM clients through a COMException
                            // instead of returning a count.
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        IEnumerator IViInputQuantitiesZ.GetEnumerator()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IEnumerator> sTAAccessor = new STAInvoker.STACallWrapper<IEnumerator>(() => ((IViInputQuantitiesZ)this).GetEnumerator());
                return m_STAInvoker.Call<IEnumerator>(sTAAccessor);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IInputQuantitiesZ)this).GetEnumerator();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        IViInputQuantity IViInputQuantitiesZ.Item(int index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The index travels as the invoker's argument instead of being captured, and
                // reaches the re-entered call as i.
                STAInvoker.STACallWrapper<IViInputQuantity, int> sTAAccessor = new STAInvoker.STACallWrapper<IViInputQuantity, int>(i => ((IViInputQuantitiesZ)this).Item(i));
                return m_STAInvoker.Call<IViInputQuantity, int>(sTAAccessor, index);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IInputQuantitiesZ)this).Item(index);
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        #endregion
    }
}
