/*
 * Wraps one working point of a table-editor page for COM automation clients. The public members
 * implement the internal interfaces and act directly on the wrapped SingleWorkingPoint or on its
 * position in the page's WorkingPoint list, converting color and leaving the list unchanged when a
 * move would pass either end. COM callers reach the explicit IViSingleWorkingPoint members. Each
 * of these hands itself to an STAInvoker when InvokeRequired is set; otherwise it holds an
 * AutomationFlag, checks IsValid and forwards to the matching internal member. Validity depends on
 * the page still being valid and still listing the point, so once the point leaves the list every
 * later COM call throws a COMException.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

using Page = torneTec.Visualization.Instruments.TableEditor.Page;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Provides the opportunity to automate a visualization object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IViSingleWorkingPoint))]
    public class SingleWorkingPointAutomation : IViSingleWorkingPoint, ISingleWorkingPointInternal, IPointInternal, IIsValidProvider
    {
        /// <summary>
        /// Owning page; its WorkingPoint collection is both the test in IsValid and the list that
        /// Delete and the move methods change.
        /// </summary>
        private readonly Page page;
        /// <summary>
        /// The wrapped point. Every IPointInternal and ISingleWorkingPointInternal member reads or
        /// writes it directly, without any validity check of its own.
        /// </summary>
        private readonly SingleWorkingPoint singleWorkingPoint;
        
        /// <summary>
        /// Stores both references as given with no checks, so a null page or a point the page does
        /// not list only shows up later, as IsValid returning false.
        /// </summary>
        internal SingleWorkingPointAutomation(Page page, SingleWorkingPoint singleWorkingPoint)
        {
            this.page = page;
            this.singleWorkingPoint = singleWorkingPoint;
        }

        #region IIsValidProvider

        public bool IsValid
        {
            get
            {
                // True only when page is non-null, reports IsValid, has a non-null WorkingPoint
                // collection, and that collection still contains this point. If the point is taken
                // out of the list or the page becomes invalid, every COM member below throws.
                return page is { IsValid: true, WorkingPoint: not null } && page.WorkingPoint.Contains(singleWorkingPoint);
            }
        }

        #endregion
        #region IPointInternal

        /// <summary>
        /// Exposes the point's color as the int form used on the COM side, converting in both
        /// directions through ConversionHelper so callers never handle the internal color type.
        /// </summary>
        public int Color
        {
            get
            {
                return ConversionHelper.ConvertColorToOBGR(singleWorkingPoint.Color);
            }
            set
            {
                singleWorkingPoint.Color = ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        public bool Visible
        {
            get
            {
                return singleWorkingPoint.Visible;
            }
            set
            {
                singleWorkingPoint.Visible = value;
            }
        }

        #endregion
        #region ISingleWorkingPointInternal

        /// <summary>
        /// This index and the Y and Z index properties below pass any int straight to the point
        /// with no range check here; any bounds enforcement rests with SingleWorkingPoint.
        /// </summary>
        public int XIndex
        {
            get
            {
                return singleWorkingPoint.XIndex;
            }
            set
            {
                singleWorkingPoint.XIndex = value;
            }
        }

        public int YIndex
        {
            get
            {
                return singleWorkingPoint.YIndex;
            }
            set
            {
                singleWorkingPoint.YIndex = value;
            }
        }

        public int Z0Index
        {
            get
            {
                return singleWorkingPoint.Z0Index;
            }
            set
            {
                singleWorkingPoint.Z0Index = value;
            }
        }

        public int Z1Index
        {
            get
            {
                return singleWorkingPoint.Z1Index;
            }
            set
            {
                singleWorkingPoint.Z1Index = value;
            }
        }

        public int Z2Index
        {
            get
            {
                return singleWorkingPoint.Z2Index;
            }
            set
            {
                singleWorkingPoint.Z2Index = value;
            }
        }

        public int Z3Index
        {
            get
            {
                return singleWorkingPoint.Z3Index;
            }
            set
            {
                singleWorkingPoint.Z3Index = value;
            }
        }

        /// <summary>
        /// Because IsValid requires page.WorkingPoint to contain the point, a removal that takes
        /// the entry out of the list leaves this wrapper invalid, and later COM calls on it throw.
        /// </summary>
        public void Delete()
        {
            page.WorkingPoint.Remove(singleWorkingPoint);
        }

        public void MoveDown()
        {
            var index = page.WorkingPoint.IndexOf(singleWorkingPoint);
            // The point moves one slot toward the end of the list, and the last entry (index Count
            // - 1) stays where it is. With three points, index 1 becomes 2, while index 2 stays.
            if (index < page.WorkingPoint.Count - 1)
            {
                page.WorkingPoint.Move(index, index + 1);
            }
        }

        public void MoveToBottom()
        {
            var index = page.WorkingPoint.IndexOf(singleWorkingPoint);
            // Skips the move when the point is already last; otherwise, with four points, index 0
            // moves to index 3 and the entries after it shift up by one.
            if (index != page.WorkingPoint.Count - 1)
            {
                page.WorkingPoint.Move(index, page.WorkingPoint.Count - 1);
            }
        }

        public void MoveToTop()
        {
            var index = page.WorkingPoint.IndexOf(singleWorkingPoint);
            // Skips the move when the point is already first, so a point at index 0 causes no
            // change to the list.
            if (index != 0)
            {
                page.WorkingPoint.Move(index, 0);
            }
        }

        public void MoveUp()
        {
            var index = page.WorkingPoint.IndexOf(singleWorkingPoint);
            // Index 0 has nothing above it. Any other point trades places with its predecessor, so
            // index 2 goes to 1 and the former index 1 goes to 2.
            if (index > 0)
            {
                page.WorkingPoint.Move(index, index - 1);
            }
        }

        #endregion
        #region STA Callbacks

        /// <summary>
        /// Each instance gets its own invoker, and every COM member below consults it. When
        /// InvokeRequired is true, the member hands itself to Call and returns what that call
        /// yields instead of running its body on the current thread.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// Every COM-facing member follows one pattern. It marshals through the invoker if
        /// required; otherwise it holds an AutomationFlag for the scope, checks IsValid, and either
        /// forwards to the internal interface member or throws a COMException.
        /// </summary>
        int IViSingleWorkingPoint.Color
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The lambda re-enters this same explicit member, so the flag and the validity
                    // check below run within the invoked call.
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).Color);
                }
                // The flag is created before the validity check, and using disposes it even when
                // the COMException is thrown.
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IPointInternal)this).Color;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // Setters use the overload of Call that passes a value, handing the new value
                    // to the lambda as newValue; the result of Call is discarded.
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).Color = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((IPointInternal)this).Color = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        /// <summary>
        /// Same pattern as Color, but the bool passes through without conversion.
        /// </summary>
        bool IViSingleWorkingPoint.Visible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<bool>(() => ((IViSingleWorkingPoint)this).Visible);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((IPointInternal)this).Visible;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<bool>(newValue => ((IViSingleWorkingPoint)this).Visible = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((IPointInternal)this).Visible = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        /// <summary>
        /// The index members forward to ISingleWorkingPointInternal, so the value reaches
        /// SingleWorkingPoint unchanged once the validity check passes.
        /// </summary>
        int IViSingleWorkingPoint.XIndex
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).XIndex);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).XIndex;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).XIndex = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).XIndex = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        int IViSingleWorkingPoint.YIndex
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).YIndex);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).YIndex;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).YIndex = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).YIndex = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        int IViSingleWorkingPoint.Z0Index
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).Z0Index);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).Z0Index;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).Z0Index = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).Z0Index = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        int IViSingleWorkingPoint.Z1Index
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).Z1Index);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).Z1Index;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).Z1Index = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).Z1Index = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        int IViSingleWorkingPoint.Z2Index
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).Z2Index);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).Z2Index;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).Z2Index = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).Z2Index = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }
        int IViSingleWorkingPoint.Z3Index
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    return m_STAInvoker.Call<int>(() => ((IViSingleWorkingPoint)this).Z3Index);
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        return ((ISingleWorkingPointInternal)this).Z3Index;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    m_STAInvoker.Call<int>(newValue => ((IViSingleWorkingPoint)this).Z3Index = newValue, value);
                    return;
                }
                using (new AutomationFlag(true))
                {
                    if (IsValid)
                    {
                        ((ISingleWorkingPointInternal)this).Z3Index = value;
                        return;
                    }
                    throw new COMException("Object is invalid.");
                }
            }
        }

        /// <summary>
        /// Validity is checked before removal. If the first Delete took the point out of the list,
        /// a second Delete on the same wrapper throws a COMException instead of calling Remove
        /// again.
        /// </summary>
        void IViSingleWorkingPoint.Delete()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                m_STAInvoker.Call(() => ((IViSingleWorkingPoint)this).Delete());
                return;
            }
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((ISingleWorkingPointInternal)this).Delete();
                    return;
                }
                throw new COMException("Object is invalid.");
            }
        }

        /// <summary>
        /// The move methods only require the point to still be on the page. A move at the end of
        /// the list does nothing and still returns normally instead of throwing.
        /// </summary>
        void IViSingleWorkingPoint.MoveDown()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                m_STAInvoker.Call(() => ((IViSingleWorkingPoint)this).MoveDown());
                return;
            }
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((ISingleWorkingPointInternal)this).MoveDown();
                    return;
                }
                throw new COMException("Object is invalid.");
            }
        }

        void IViSingleWorkingPoint.MoveToBottom()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                m_STAInvoker.Call(() => ((IViSingleWorkingPoint)this).MoveToBottom());
                return;
            }
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((ISingleWorkingPointInternal)this).MoveToBottom();
                    return;
                }
                throw new COMException("Object is invalid.");
            }
        }

        void IViSingleWorkingPoint.MoveToTop()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                m_STAInvoker.Call(() => ((IViSingleWorkingPoint)this).MoveToTop());
                return;
            }
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((ISingleWorkingPointInternal)this).MoveToTop();
                    return;
                }
                throw new COMException("Object is invalid.");
            }
        }

        /// <summary>
        /// As with the other moves, the caller is not told whether the point's position actually
        /// changed.
        /// </summary>
        void IViSingleWorkingPoint.MoveUp()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                m_STAInvoker.Call(() => ((IViSingleWorkingPoint)this).MoveUp());
                return;
            }
            using (new AutomationFlag(true))
            {
                if (IsValid)
                {
                    ((ISingleWorkingPointInternal)this).MoveUp();
                    return;
                }
                throw new COMException("Object is invalid.");
            }
        }

        #endregion
    }
}
