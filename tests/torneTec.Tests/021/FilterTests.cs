/*
 * Tests the variable filter layer. It builds wildcard expressions through FilterExpressionManager,
 * checks how VariableFilterManager joins the active and base filters into RelevantFilter, and
 * checks how a wildcard condition maps onto a VD filter. It also covers MenuOrderIndex validation
 * and binary serialization of expressions. The helper Expression builds one expression holding a
 * single name-column wildcard condition, and the other tests reuse it.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using torneTec.Common.VariableServices.FilterExpressions;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using Xunit;

namespace torneTec.Tests.P021
{
    public class FilterTests
    {
        private static VariableFilterExpression Expression(string wildcard, bool inverted = false)
        {
            // The expression is named "names " plus the wildcard. The condition is added to its
            // LogicalConditions before the expression is wrapped.
            var expression = new FilterExpressionManager().CreateNewExpression("names " + wildcard);
            var condition = (VariableWildcardFilterCondition)new VariableWildcardFilterConditionType().CreateLogicalCondition();
            condition.Column = VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnName;
            condition.Wildcard = wildcard;
            condition.Inverted = inverted;
            expression.LogicalConditions.Add(condition);
            return new VariableFilterExpression { FilterExpression = (IVsFilterExpression)expression };
        }

        [Fact]
        public void RelevantFilter_JoinsBaseAndActiveFilter_OnlyOneActive()
        {
            var manager = new VariableFilterManager();
            // While no expressions are registered, RelevantFilter is null.
            Assert.Null(manager.RelevantFilter);
            VariableFilterExpression speed = Expression("Speed*"), gain = Expression("Gain*"), basis = Expression("Model*");
            ((VariableFilterExpressions)manager.FilterExpressions).Add(speed);
            ((VariableFilterExpressions)manager.FilterExpressions).Add(gain);
            ((VariableFilterExpressions)manager.FilterExpressions).Add(basis);

            speed.IsActive = true;
            gain.IsActive = true;
            basis.IsBaseFilter = true;

            // Making gain active switched speed off, so at most one expression is active at a
            // time.
            Assert.False(speed.IsActive);
            var group = (IVDFilterGroup)manager.RelevantFilter;
            // RelevantFilter is a group whose children are groups holding exactly one wildcard
            // filter each. Single throws if a child holds more.
            var wildcards = group.Filters.Cast<IVDFilterGroup>().Select(g => ((IVDFilterVariableByInformationWildcard)g.Filters.Cast<object>().Single()).Wildcard);
            // The active "Gain*" comes first and the base "Model*" second. The deactivated
            // "Speed*" is absent.
            Assert.Equal(new[] { "Gain*", "Model*" }, wildcards);
        }

        [Fact]
        public void WildcardCondition_InvertedAndCaseSensitive_ConfiguresFilter()
        {
            var condition = (VariableWildcardFilterCondition)new VariableWildcardFilterConditionType().CreateLogicalCondition();
            condition.Column = VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnUnit;
            condition.Wildcard = "rpm";
            condition.MatchCase = true;
            condition.Inverted = true;

            // CreateFilter maps the unit column to the unit information, Inverted to the match
            // value False, and MatchCase to the case-sensitive flag.
            var filter = (IVDFilterVariableByInformationWildcard)condition.CreateFilter();

            Assert.Equal(VDFSVariableInformations.VDFSVariableInformationUnit, filter.VariableInformations);
            Assert.Equal(VDFilterResult.VDFilterResultFalse, filter.MatchValue);
            Assert.Equal((uint)VDVariableFilterFlags.VDVariableFilterFlagCaseSensitive, filter.Flags);
        }

        [Fact]
        public void MenuOrderIndex_OfUserDefinedExpression_MustNotBeNegative()
        {
            // The setter itself throws for a negative index, so the object initializer fails.
            Assert.Throws<System.ArgumentException>(() => new VariableFilterExpression { MenuOrderIndex = -1 });
        }

        [Fact]
        public void FilterExpression_SurvivesSerialization()
        {
            var expression = (FilterExpression)Expression("Speed*").FilterExpression;
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();

            formatter.Serialize(stream, expression);
            // Position is reset to 0 before Deserialize, or reading would start at the end of the
            // stream.
            stream.Position = 0;
            var copy = (FilterExpression)formatter.Deserialize(stream);

            // The copy must keep its single condition with the same wildcard, and the same
            // expression name.
            var condition = (VariableWildcardFilterCondition)copy.LogicalConditions.Single();
            Assert.Equal("Speed*", condition.Wildcard);
            Assert.Equal(expression.Name, copy.Name);
        }
    }
}
