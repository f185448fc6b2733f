/*
 * Tests for the logical-expression model with no view model involved. They cover creating and
 * renaming expressions, deep cloning of a manager, lookup in the expression list, ordering moves
 * in a condition list, change notifications when a condition is inverted, and the built-in group
 * condition type.
 */
using System;
using System.Linq;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using Xunit;

namespace torneTec.Tests.P018
{
    public class LogicalExpressionTests
    {
        [Fact]
        public void CreateNewExpressionNamesItWithoutAddingIt()
        {
            var manager = new LogicalExpressionManager();
            var expression = manager.CreateNewExpression("E1");
            Assert.Equal("E1", expression.Name);
            Assert.Empty(manager.LogicalExpressions);
            // An empty name is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => manager.CreateNewExpression(""));
        }

        [Fact]
        public void RenameRefusesEmptyAndUnchangedNames()
        {
            var expression = new LogicalExpression { Name = "E1" };
            // Rename returns false and keeps the name when the new name is empty or equal to the
            // current one.
            Assert.False(expression.Rename(""));
            Assert.False(expression.Rename("E1"));
            Assert.True(expression.Rename("E2"));
            Assert.Equal("E2", expression.Name);
        }

        [Fact]
        public void CloneCopiesExpressionsConditionsAndTypesApart()
        {
            var manager = new LogicalExpressionManager();
            var type = new LogicalConditionType("Name", "Variable name");
            manager.LogicalConditionTypes.Add(type);
            var expression = manager.CreateNewExpression("E1");
            expression.LogicalConditions.Add(type.CreateLogicalCondition());
            manager.LogicalExpressions.Add(expression);
            manager.CurrentLogicalExpression = expression;

            // A deep clone: the expressions, conditions and types belong to the clone.
            var clone = (ILogicalExpressionManager)manager.Clone();

            // One type was added, but the clone has two, because the manager already starts with a
            // group type.
            Assert.Equal(2, clone.LogicalConditionTypes.Count);
            var copied = clone.LogicalExpressions.Cast<ILogicalExpression>().Single();
            Assert.NotSame(expression, copied);
            Assert.Single(copied.LogicalConditions);
            // The clone's current expression has the same name but is a separate object from the
            // copied list entry.
            Assert.NotSame(copied, clone.CurrentLogicalExpression);
            Assert.Equal("E1", clone.CurrentLogicalExpression.Name);
        }

        [Fact]
        public void RemoveTakesTheExpressionOutOfItsCollection()
        {
            var manager = new LogicalExpressionManager();
            var e1 = manager.CreateNewExpression("E1");
            manager.LogicalExpressions.Add(e1);
            manager.LogicalExpressions.Add(manager.CreateNewExpression("E2"));
            // The expression removes itself from the collection it was added to, without going
            // through the manager.
            e1.Remove();
            Assert.Equal(new[] { "E2" }, manager.LogicalExpressions.Cast<ILogicalExpression>().Select(e => e.Name));
        }

        [Fact]
        public void ExpressionsAreFoundByLowerCaseNameOrIndex()
        {
            var expressions = new LogicalExpressions { new LogicalExpression { Name = "Speed" } };
            // The name was stored as "Speed" but found with "speed", so the lookup by name ignores
            // case.
            Assert.Same(expressions[0], expressions.Item("speed"));
            Assert.Same(expressions[0], expressions.Item(0));
        }

        [Fact]
        public void MovesStopAtTheEnds()
        {
            var type = new LogicalConditionType("Name", "Variable name");
            var conditions = new LogicalConditions();
            var a = type.CreateLogicalCondition();
            var b = type.CreateLogicalCondition();
            conditions.Add(a);
            conditions.Add(b);
            // a is already first and b already last, so both moves do nothing.
            conditions.MoveUp(a);
            conditions.MoveDown(b);
            Assert.Equal(new[] { a, b }, conditions);
            // Moving a down swaps it with b, giving [b, a].
            conditions.MoveDown(a);
            Assert.Equal(new[] { b, a }, conditions);
        }

        [Fact]
        public void InvertingAlsoReportsTheConditionText()
        {
            var condition = new LogicalCondition(new LogicalConditionType());
            var changed = new System.Collections.Generic.List<string>();
            condition.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            condition.Inverted = true;
            // Setting Inverted raises two notifications in this order, because the displayed
            // condition text depends on the inversion.
            Assert.Equal(new[] { "Inverted", "ConditionText" }, changed);
        }

        [Fact]
        public void GroupTypeCreatesGroupsWithTheSharedFolderIcon()
        {
            var type = new LogicalConditionGroupType();
            Assert.Equal("Group", type.DisplayName);
            Assert.IsType<LogicalConditionGroup>(type.CreateLogicalCondition());
            // The icon is 16 pixels wide, and group types share it.
            Assert.Equal(16, type.Icon.Width);
        }
    }
}
