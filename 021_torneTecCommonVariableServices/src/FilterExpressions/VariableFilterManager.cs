/*
 * Keeps the list of variable filter expressions and combines the chosen ones into a single filter.
 * The list is created on first access, and the manager subscribes to its changes so that it hooks
 * PropertyChanged on each added expression and unhooks removed ones. When an expression's IsActive
 * or IsBaseFilter turns true, the same flag is cleared on the others. After any expression change,
 * PropertyChanged is raised for RelevantFilter, which gathers the filters of the base and active
 * expressions into a new group.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BCC85B2D-7D23-408E-AEDE-1C063672CD29")]
    public class VariableFilterManager : IVsVariableFilterManager
    {
        #region IVsVariableFilterManager Members

        /// <summary>
        /// Created along with the manager and returned as the same instance on each read.
        /// </summary>
        private ILogicalConditionTypes filterConditionTypes = new LogicalConditionTypes();
        private IVsVariableFilterExpressions filterExpressions;

        public ILogicalConditionTypes FilterConditionTypes
        {
            get
            {
                return filterConditionTypes;
            }
        }

        public IVsVariableFilterExpressions FilterExpressions
        {
            get
            {
                // The field is assigned only here, after the CollectionChanged handler is
                // attached, so every expression added through this collection gets hooked.
                if (filterExpressions == null)
                {
                    VariableFilterExpressions tempFilterExpressions = new VariableFilterExpressions();
                    tempFilterExpressions.CollectionChanged += new NotifyCollectionChangedEventHandler(FilterExpressionsCollectionChanged);
                    filterExpressions = tempFilterExpressions;
                }
                return filterExpressions;
            }
        }

        public IVDFilter RelevantFilter
        {
            get
            {
                //create a filter group with default logical operator
                IVDFilterGroup filterGroup = new FilterGroupClass();

                // Reading FilterExpressions here also creates the list if it does not exist yet.
                foreach (IVsVariableFilterExpression expression in FilterExpressions)
                {
                    // The operator is set to undefined on every pass, which has the same effect as
                    // setting it once. With no expressions the assignment never runs, but the
                    // group is then empty and is discarded below.
                    filterGroup.LogicalOperator = VDFSLogicalOperators.vdFSUndefined;
                    // An expression that is both base and active adds its filter twice. With base
                    // A and active B, the group holds A's filter followed by B's, in list order.
                    if (expression.IsBaseFilter)
                    {
                        filterGroup.Filters.Add(expression.FilterExpression.Filter);
                    }
                    if (expression.IsActive)
                    {
                        filterGroup.Filters.Add(expression.FilterExpression.Filter);
                    }
                }

                // Null, not an empty group, signals that no base or active filter applies.
                if (filterGroup.Filters.Count == 0)
                    filterGroup = null;

                return filterGroup;
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Add and Replace hook the new items, and Remove and Replace unhook the old ones. Reset
        /// and Move do nothing, so items cleared from the collection keep their hook to this
        /// manager.
        /// </summary>
        private void FilterExpressionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    HandlePropertyChanged(e.NewItems, true);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // In a replacement, the new item is hooked before the old one is unhooked.
                    HandlePropertyChanged(e.NewItems, true);
                    HandlePropertyChanged(e.OldItems, false);
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Remove:
                    HandlePropertyChanged(e.OldItems, false);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Setting IsActive to true on one expression sets it to false on every other active
        /// expression. Each of those assignments raises its own PropertyChanged, re-entering this
        /// handler, which then only forwards RelevantFilter. IsBaseFilter follows the same rule.
        /// Setting either flag to false leaves the other expressions untouched.
        /// </summary>
        private void FilterExpressionChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("IsActive" == e.PropertyName)
            {
                IVsVariableFilterExpression filter = sender as IVsVariableFilterExpression;

                if (filter != null && filter.IsActive)
                {
                    foreach (IVsVariableFilterExpression filterExpression in FilterExpressions)
                    {
                        if (filterExpression.IsActive)
                        {
                            if (filterExpression != filter)
                            {
                                filterExpression.IsActive = false;
                            }
                        }
                    }
                }
            }
            if ("IsBaseFilter" == e.PropertyName)
            {
                IVsVariableFilterExpression filter = sender as IVsVariableFilterExpression;

                if (filter != null && filter.IsBaseFilter)
                {
                    foreach (IVsVariableFilterExpression filterExpression in FilterExpressions)
                    {
                        if (filterExpression.IsBaseFilter)
                        {
                            if (filterExpression != filter)
                            {
                                filterExpression.IsBaseFilter = false;
                            }
                        }
                    }
                }
            }
            // Raised for every property change of any hooked expression, including Type and
            // MenuOrderIndex, and once more for each expression switched off above.
            OnPropertyChanged("RelevantFilter");
        }

        /// <summary>
        /// Items that do not implement INotifyPropertyChanged are skipped. Unhooking with a new
        /// delegate works because delegates with the same target and method compare equal.
        /// </summary>
        private void HandlePropertyChanged(IList items, bool advise)
        {
            if (items != null)
            {
                foreach (object item in items)
                {
                    INotifyPropertyChanged notify = item as INotifyPropertyChanged;
                    if (notify != null)
                    {
                        if (advise)
                        {
                            notify.PropertyChanged += new PropertyChangedEventHandler(FilterExpressionChanged);
                        }
                        else
                        {
                            notify.PropertyChanged -= new PropertyChangedEventHandler(FilterExpressionChanged);
                        }
                    }
                }
            }
        }

    }
}
