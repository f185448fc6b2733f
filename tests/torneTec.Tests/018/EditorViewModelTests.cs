/*
 * Tests for the logical-expression editor's view models, driven through the same commands as the
 * key bindings. The Editor helper builds a manager with one expression and one "Variable name"
 * condition type. It wraps that manager in the view model, selects the expression and type, and
 * runs the add command a given number of times. Model reads back the model's condition list, so
 * each test can check that a change in the view reached the underlying expression in the same
 * order. Selection is the state shared by all commands: add, delete and move act on whatever is
 * selected.
 */
using System.Linq;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using Xunit;

namespace torneTec.Tests.P018
{
    /// <summary>
    /// The editor's view models as the editor control drives them: Ctrl+N adds a condition of the
    /// selected type, Del deletes the selection, Ctrl+D / Ctrl+U move it.
    /// </summary>
    public class EditorViewModelTests
    {
        /// <summary>
        /// The view-model list of condition types also holds a group type not added here; the group
        /// tests select it by its type.
        /// </summary>
        private static LogicalExpressionManagerViewModel Editor(int conditions)
        {
            var manager = new LogicalExpressionManager();
            manager.LogicalConditionTypes.Add(new LogicalConditionType("Name", "Variable name"));
            manager.LogicalExpressions.Add(manager.CreateNewExpression("E1"));
            var editor = new LogicalExpressionManagerViewModel(manager);
            // An expression and a condition type must both be selected, or the add command cannot
            // execute.
            editor.CurrentLogicalExpression = editor.LogicalExpressions.First();
            editor.SelectedConditionType = editor.LogicalConditionTypes.Single(t => t.DisplayName == "Variable name");
            for (int i = 0; i < conditions; i++)
            {
                // Each add selects the new condition, so after n calls the last one is selected.
                editor.AddConditionCommand.Execute(null);
            }
            return editor;
        }

        /// <summary>
        /// The model's conditions as a typed array, to compare count and order with the view
        /// models.
        /// </summary>
        private static LogicalCondition[] Model(LogicalExpressionManagerViewModel editor) =>
            editor.CurrentLogicalExpression.LogicalExpression.LogicalConditions.Cast<LogicalCondition>().ToArray();

        [Fact]
        public void CtrlNAddsAConditionToTheModelAndSelectsIt()
        {
            var editor = Editor(2);
            var expression = editor.CurrentLogicalExpression;
            Assert.Equal(2, Model(editor).Length);
            // The second condition added is the selected one, and the first is no longer selected.
            Assert.Same(expression.LogicalConditions[1], expression.SelectedCondition);
            Assert.False(expression.LogicalConditions[0].IsSelected);
            // Selecting the view-model expression also made it the manager's current expression.
            Assert.Same(editor.LogicalExpressionManager.LogicalExpressions[0], editor.LogicalExpressionManager.CurrentLogicalExpression);
        }

        [Fact]
        public void CtrlNNeedsASelectedConditionType()
        {
            var editor = Editor(0);
            editor.SelectedConditionType = null;
            // With no condition type selected, the add command reports it cannot run.
            Assert.False(editor.AddConditionCommand.CanExecute(null));
        }

        [Fact]
        public void ConditionAddedWhileAGroupIsSelectedGoesIntoTheGroup()
        {
            var editor = Editor(0);
            // First a group is added, and it becomes the selection.
            editor.SelectedConditionType = editor.LogicalConditionTypes.Single(t => t.LogicalConditionType is LogicalConditionGroupType);
            editor.AddConditionCommand.Execute(null);
            editor.SelectedConditionType = editor.LogicalConditionTypes.Single(t => t.DisplayName == "Variable name");
            // With the group selected, the next add goes inside it instead of next to it.
            editor.AddConditionCommand.Execute(null);
            // The expression's top level holds only the group, and the group holds the one
            // condition.
            var group = (LogicalConditionGroup)Model(editor).Single();
            Assert.Single(group.LogicalConditions);
        }

        [Fact]
        public void AConditionInsideAGroupCanBeSelected()
        {
            var editor = Editor(1);
            var expression = editor.CurrentLogicalExpression;
            editor.SelectedConditionType = editor.LogicalConditionTypes.Single(t => t.LogicalConditionType is LogicalConditionGroupType);
            editor.AddConditionCommand.Execute(null);
            editor.SelectedConditionType = editor.LogicalConditionTypes.Single(t => t.DisplayName == "Variable name");
            editor.AddConditionCommand.Execute(null);
            // The expression holds [condition, group]; the condition added last lies inside the
            // group at index 0 and is selected.
            var nested = expression.LogicalConditions[1].LogicalConditions[0];
            Assert.Same(nested, expression.SelectedCondition);
            // Selecting a top-level condition must also clear the selection flag of the nested
            // one.
            expression.SelectedCondition = expression.LogicalConditions[0];
            Assert.Same(expression.LogicalConditions[0], expression.SelectedCondition);
            Assert.False(nested.IsSelected);
        }

        [Fact]
        public void CtrlUAndCtrlDMoveModelAndViewTogetherAndStopAtTheEnds()
        {
            // Three conditions with the third selected. It is already last, so moving down is
            // disabled.
            var editor = Editor(3);
            var expression = editor.CurrentLogicalExpression;
            var last = expression.SelectedCondition;
            Assert.False(expression.MoveDownConditionCommand.CanExecute(null));
            // Moving up puts the selected condition at index 1 in both the view list and the
            // model.
            expression.MoveUpConditionCommand.Execute(null);
            Assert.Same(last, expression.LogicalConditions[1]);
            Assert.Same(last.LogicalCondition, Model(editor)[1]);
            // With the first condition selected, moving up is disabled.
            expression.SelectedCondition = expression.LogicalConditions[0];
            Assert.False(expression.MoveUpConditionCommand.CanExecute(null));
            // Moving the first condition down swaps it with the second. The view order and the
            // model order must still agree item for item.
            expression.MoveDownConditionCommand.Execute(null);
            Assert.Equal(expression.LogicalConditions.Select(c => c.LogicalCondition), Model(editor));
        }

        [Fact]
        public void DelRemovesTheSelectionAndSelectsTheEntryBefore()
        {
            var editor = Editor(3);
            var expression = editor.CurrentLogicalExpression;
            var first = expression.LogicalConditions[0];
            // The middle of the three is selected and then deleted.
            expression.SelectedCondition = expression.LogicalConditions[1];
            expression.DeleteConditionCommand.Execute(null);
            Assert.Equal(2, Model(editor).Length);
            // The entry before the deleted one, the original first, becomes the selection.
            Assert.Same(first, expression.SelectedCondition);
        }

        [Fact]
        public void DeletingTheExpressionClearsTheManagersCurrentExpression()
        {
            var editor = Editor(0);
            // Deletes the current expression, the only one, from the manager.
            editor.DeleteCommand.Execute(null);
            Assert.Null(editor.LogicalExpressionManager.CurrentLogicalExpression);
            Assert.Empty(editor.LogicalExpressionManager.LogicalExpressions);
            // With no expressions left, deleting is disabled.
            Assert.False(editor.DeleteCommand.CanExecute(null));
        }

        [Fact]
        public void CtrlNNeedsACurrentExpression()
        {
            var editor = Editor(0);
            editor.DeleteCommand.Execute(null);
            // Without a current expression, adding is disabled, and executing the command anyway
            // adds nothing.
            Assert.False(editor.AddConditionCommand.CanExecute(null));
            editor.AddConditionCommand.Execute(null);
            Assert.Empty(editor.LogicalExpressionManager.LogicalExpressions);
        }
    }
}
