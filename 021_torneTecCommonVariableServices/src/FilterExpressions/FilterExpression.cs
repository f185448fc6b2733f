/*
 * Turns the logical conditions of an expression into a tree of VD filters. Each read of Filter
 * builds a fresh top-level filter group and passes it, with the expression's conditions, to
 * AddFiltersInternal. That method recurses: each enabled filter condition adds the filter it
 * creates, and each enabled condition group becomes a nested filter group carrying the group's
 * operator and inversion. Null entries and disabled conditions are skipped, together with
 * everything below them.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Common.BasicVarDesc;
using System.Runtime.Serialization;


namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Class provides methods to manage filter expression.
    /// You can add filter conditions to this class.
    /// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("EE039059-118A-4F9D-94EC-8C7C853CE406")]
	[ComVisible(true)]
	public class FilterExpression : LogicalExpression, IVsFilterExpression
	{
        /// <summary>
        /// Ctor
        /// </summary>
        public FilterExpression()
			:base()
		{
		}

        /// <summary>
        /// deserialization ctor
        /// </summary>
        protected FilterExpression(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Appends to filterGroup.Filters in the order of the conditions. A condition that is
        /// neither an IVsFilterCondition nor an ILogicalConditionGroup adds nothing.
        /// </summary>
        private void AddFiltersInternal(IVDFilterGroup filterGroup, ILogicalConditions logicalConditions)
        {
            IVDFilters filters = filterGroup.Filters;

            foreach (ILogicalCondition condition in logicalConditions)
            {
                if (condition == null)
                    continue;

                if (condition.Enabled)
                {
                    IVsFilterCondition filterCondition = condition as IVsFilterCondition;
                    if (filterCondition != null)
                    {
                        // When CreateFilter returns null, nothing is added for that condition.
                        IVDFilter filter = filterCondition.CreateFilter();
                        if (filter != null)
                            filters.Add(filter);
                    }
                    else
                    {
                        ILogicalConditionGroup conditionGroup = condition as ILogicalConditionGroup;
                        if (conditionGroup != null)
                        {
                            IVDFilterGroup subFilterGroup = new FilterGroupClass();
                            // The group operator is cast directly to VDFSLogicalOperators, so the
                            // numeric values of the two enums must correspond.
                            subFilterGroup.LogicalOperator = (VDFSLogicalOperators)conditionGroup.LogicalOperator;
                            // An inverted group is expressed by making the subgroup match on a
                            // no-match result; otherwise the group's default match value is kept.
                            if (conditionGroup.Inverted)
                                subFilterGroup.MatchValue = VDFilterResult.vdFilterNoMatch;
                            // The subgroup is filled before it is added to its parent. An enabled
                            // group with no usable conditions is still added, empty.
                            this.AddFiltersInternal(subFilterGroup, conditionGroup.LogicalConditions);
                            filters.Add(subFilterGroup);
                        }
                    }
                }
            }
        }

        #region IVsFilterExpression Members
                
        /// <summary>
        /// Returns a the filter that corresponds with the filter expression.
        /// </summary>
        public IVDFilter Filter
        {
            // Each read creates a new group, so a filter already returned does not follow later
            // changes to the conditions.
            get
            {   //create a filter group with default logical operator
                IVDFilterGroup filterGroup = new FilterGroupClass();

                this.AddFiltersInternal(filterGroup, this.LogicalConditions);

                return filterGroup;
            }
        }
        #endregion
	}
}
