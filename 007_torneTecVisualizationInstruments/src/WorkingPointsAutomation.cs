/*
 * Exposes a page's list of working points to COM clients as a countable, indexable collection that
 * can add, remove, clear and enumerate entries. The COM-facing members follow the same pattern as
 * the view and working-point wrappers. They hand off to the STA invoker when required, then check
 * IsValid inside an AutomationFlag scope and call the internal implementation, throwing
 * COMException otherwise. Unlike those wrappers, this class keeps the page in its own field and
 * computes validity itself. Add and Item wrap entries in a new SingleWorkingPointAutomation on
 * each call, so no wrapper is cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViWorkingPoints))]
    public class WorkingPointsAutomation : IViWorkingPoints, IWorkingPointsInternal, IIsValidProvider
    {
        int IViWorkingPoints.Count
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> d = () => ((IViWorkingPoints)this).Count;
                    return m_STAInvoker.Call(d);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IWorkingPointsInternal)this).Count;
                    }

                    throw new COMException("Object is invalid.");
                }
            }
        }

        IViSingleWorkingPoint IViWorkingPoints.Add()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IViSingleWorkingPoint> d = () => ((IViWorkingPoints)this).Add();
                return m_STAInvoker.Call(d);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    return ((IWorkingPointsInternal)this).Add();
                }

                throw new COMException("Object is invalid.");
            }
        }

        void IViWorkingPoints.Clear()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid d = () => ((IViWorkingPoints)this).Clear();
                m_STAInvoker.Call(d);
                return;
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((IWorkingPointsInternal)this).Clear();
                    return;
                }

                throw new COMException("Object is invalid.");
            }
        }

        IEnumerator IViWorkingPoints.GetEnumerator()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IEnumerator> d = () => ((IViWorkingPoints)this).GetEnumerator();
                return m_STAInvoker.Call(d);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    return ((IWorkingPointsInternal)this).GetEnumerator();
                }

                throw new COMException("Object is invalid.");
            }
        }

        IViSingleWorkingPoint IViWorkingPoints.Item(int Index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The index travels to the invoker as an argument so the re-entered call receives
                // the same value.
                STAInvoker.STACallWrapper<IViSingleWorkingPoint, int> d = i => ((IViWorkingPoints)this).Item(i);
                return m_STAInvoker.Call(d, Index);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    return ((IWorkingPointsInternal)this).Item(Index);
                }

                throw new COMException("Object is invalid.");
            }
        }

        bool IViWorkingPoints.Remove(int Index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool, int> d = i => ((IViWorkingPoints)this).Remove(i);
                return m_STAInvoker.Call(d, Index);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    return ((IWorkingPointsInternal)this).Remove(Index);
                }

                throw new COMException("Object is invalid.");
            }
        }

        private STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// Every member reads the WorkingPoint list through this reference at call time, so counts
        /// and indexes reflect the page as it is then.
        /// </summary>
        private readonly Page page;

        internal WorkingPointsAutomation(Page page)
        {
            this.page = page;
        }

        public int Count
        {
            get
            {
                return page.WorkingPoint.Count;
            }
        }

        public bool IsValid
        {
            get
            {
                // A null page and an invalid page both report false. The COM-facing members then
                // throw COMException rather than dereferencing a null page.
                return page?.IsValid ?? false;
            }
        }

        public IViSingleWorkingPoint Add()
        {
            // The new entry comes from the page list's own Add, and each call returns a fresh
            // wrapper around it.
            return new SingleWorkingPointAutomation(page, page.WorkingPoint.Add());
        }

        public void Clear()
        {
            page.WorkingPoint.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            // Enumeration hands out the list's own entries without wrapping them, unlike Add and
            // Item.
            return page.WorkingPoint.GetEnumerator();
        }

        public IViSingleWorkingPoint Item(int index)
        {
            // The index goes to the list's indexer unchecked, so out-of-range handling is whatever
            // that indexer does. Two calls with the same index give two distinct wrappers.
            return new SingleWorkingPointAutomation(page, page.WorkingPoint[index]);
        }

        public bool Remove(int index)
        {
            // Out-of-range indexes return false instead of throwing. With three entries, Remove(2)
            // removes the last one and returns true, while Remove(3) or Remove(-1) return false.
            if (page.WorkingPoint.Count > index && index >= 0)
            {
                page.WorkingPoint.RemoveAt(index);
                return true;
            }

            return false;
        }
    }
}
