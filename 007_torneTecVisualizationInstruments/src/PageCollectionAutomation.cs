/*
 * Exposes a page collection of the table editor instrument to COM automation clients as a sorted
 * sub-instrument collection. The public members read and write the wrapped PageCollection
 * directly. Each explicit IViSortedSubInstruments member first asks its STAInvoker whether a
 * hand-off is required. If so, it gives the invoker a lambda that calls the same member again.
 * Otherwise it opens an AutomationFlag scope, checks IsValid and forwards through an internal
 * interface, or throws a COMException. Add also routes through SequentialFunctionCaller, and on
 * the hand-off path it holds the reentrancy lock as well.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.Automation.Events;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// With ClassInterfaceType.None and ComDefaultInterface, COM clients get
    /// IViSortedSubInstruments as the default interface instead of a generated class interface.
    /// </summary>
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViSortedSubInstruments))]
    [ClassInterface(ClassInterfaceType.None)]
    public class PageCollectionAutomation : BaseAutomation, IViSortedSubInstruments, ISortedSubInstrumentsInternal, ISubInstrumentsInternal, IEventSourceInformations
    {
        /// <summary>
        /// Kept per instance and consulted by every explicit member before anything touches
        /// pageCollection.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();
        /// <summary>
        /// Assigned once by the constructor; only Add tolerates it being null, through the
        /// null-conditional call.
        /// </summary>
        private readonly PageCollection pageCollection;

        /// <summary>
        /// The instrument is handed to BaseAutomation, and the collection is kept for all later
        /// reads and writes.
        /// </summary>
        internal PageCollectionAutomation(TableEditorInstrument instrument, PageCollection pageCollection) : base(instrument)
        {
            this.pageCollection = pageCollection;
        }

        #region Methods and Properties

        /// <summary>
        /// Returns or sets the SortMode.
        /// </summary>
        public SubInstrumentSortModeConstants SortMode
        {
            get
            {
                return pageCollection.SortMode;
            }
            set
            {
                // Values matching no constant, such as an arbitrary integer cast from a COM
                // client, are dropped silently and the current mode stays.
                if (Enum.IsDefined(typeof(SubInstrumentSortModeConstants), value))
                {
                    pageCollection.SortMode = value;
                }
            }
        }

        /// <summary>
        /// Returns the number of sub-instruments in this collection.
        /// </summary>
        public int Count
        {
            get
            {
                return pageCollection.Count;
            }
        }

        /// <summary>
        /// Adds a new page to this collection.
        /// </summary>
        public Object Add()
        {
            // p is null both when pageCollection is null and when its Add returns null; either way
            // the caller receives null instead of an automation object.
            Page p = pageCollection?.Add();
            if (p == null) return null;
            return p.AutomationObject;
        }

        /// <summary>
        /// Returns an instance of the PageCollectionAutomationEnumerator class.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // The enumerator is built over this automation object, not over the raw
            // PageCollection.
            return new PageCollectionAutomationEnumerator(this);
        }

        /// <summary>
        /// Returns a sub-instrument per index position<br></br>
        /// <b>index: between 0 and CountPages-1</b>
        /// </summary>
        public IEventSourceInformation Item(int index)
        {
            // Returns IEventSourceInformation; the Object-typed ISubInstrumentsInternal.Item
            // further down is implemented separately.
            return pageCollection[index].AutomationObject;
        }

        #endregion



        #region Interfaces und Methods
        int IViSortedSubInstruments.Count
        {
            get
            {
                // When a hand-off is required, the lambda re-enters this same member through the
                // invoker, and its result is returned unchanged.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> STACallWrapper = new STAInvoker.STACallWrapper<int>(() => { return ((IViSortedSubInstruments)this).Count; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                // The using block ends the flag scope even when the COMException below is thrown.
                using (new AutomationFlag(true))
                {
                    // An invalid object raises a COMException instead of returning a count.
                    if (IsValid)
                        return ((ISubInstrumentsInternal)this).Count;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
        }

        SubInstrumentSortModeConstants IViSortedSubInstruments.SortMode
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<SubInstrumentSortModeConstants> STACallWrapper = new STAInvoker.STACallWrapper<SubInstrumentSortModeConstants>(() => { return ((IViSortedSubInstruments)this).SortMode; });
                    return m_STAInvoker.Call(STACallWrapper);
                }

                using (new AutomationFlag(true))
                {
                    if (IsValid)
                        return ((ISortedSubInstrumentsInternal)this).SortMode;
                    else
                        throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Setters pass value as an argument to Call; it reaches the lambda as value1
                    // and is written back through this same property.
                    STAInvoker.STACallWrapperVoid<SubInstrumentSortModeConstants> STACallWrapperVoid = new STAInvoker.STACallWrapperVoid<SubInstrumentSortModeConstants>((value1) => { ((IViSortedSubInstruments)this).SortMode = value1; });
                    m_STAInvoker.Call(STACallWrapperVoid, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (IsValid)
                            ((ISortedSubInstrumentsInternal)this).SortMode = value;
                        else
                            throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        Object IViSortedSubInstruments.Add()
        {
            // Unlike the other members, the hand-off for Add is wrapped in
            // StaInvokerDecorationForSequentialFunctionCaller, which holds the tool automation
            // lock while SequentialFunctionCaller executes and waits.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<Object> call = new STAInvoker.STACallWrapper<Object>(() => { return ((IViSortedSubInstruments)this).Add(); });
                return StaInvokerDecorationForSequentialFunctionCaller(() => { return m_STAInvoker.Call(call); });
            }
            // The flag, the validity check and Add all sit inside the func, so they run only when
            // CallActionNowOrStoreForLater invokes it.
            return CallDecoration<Object>(() =>
            {
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                        return ((ISubInstrumentsInternal)this).Add();
                    else
                        throw new COMException("Object is invalid.");
                }
            });
        }

        IEnumerator IViSortedSubInstruments.GetEnumerator()
        {

            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IEnumerator> STACallWrapper = new STAInvoker.STACallWrapper<IEnumerator>(() => { return ((IViSortedSubInstruments)this).GetEnumerator(); });
                // The enumerator is created only in the direct branch; a hand-off returns whatever
                // the re-entered call produced.
                return m_STAInvoker.Call(STACallWrapper);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                    return ((ISubInstrumentsInternal)this).GetEnumerator();
                else
                    throw new COMException("Object is invalid.");
            }
        }

        Object IViSortedSubInstruments.Item(int Index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<Object, int> STACallWrapper = new STAInvoker.STACallWrapper<Object, int>((value) => { return ((IViSortedSubInstruments)this).Item(value); });
                // Index is passed to Call and arrives in the lambda as value.
                return m_STAInvoker.Call(STACallWrapper, Index);
            }

            using (new AutomationFlag(true))
            {
                if (IsValid)
                    return ((ISubInstrumentsInternal)this).Item(Index);
                else
                    throw new COMException("Object is invalid.");
            }
        }

        Object ISubInstrumentsInternal.Item(int Index)
        {
            // Reached from the explicit IViSortedSubInstruments.Item after the validity check;
            // there is no range check here, so the indexer decides what happens for an index
            // outside 0 to Count-1.
            return pageCollection[Index].AutomationObject;
        }

        /// <summary>
        /// The class constraint admits Object results but not value types such as int. The lock
        /// from GetToolautomationLock is held for the whole execute-and-wait call and is released
        /// by using, whether the call returns or throws.
        /// </summary>
        private T StaInvokerDecorationForSequentialFunctionCaller<T>(Func<T> func) where T : class
        {
            using (ReentrancyLock.GetToolautomationLock())
                return SequentialFunctionCaller.Instance.FuncExecuter.ExecuteAndWaitUntilCallHaveBeenProcessed(func);
        }

        private T CallDecoration<T>(Func<T> func) where T : class
        {
            // Returns whatever CallActionNowOrStoreForLater yields for func.
            return SequentialFunctionCaller.Instance.FuncExecuter.CallActionNowOrStoreForLater<T>(func);
        }

        #endregion
    }
}
