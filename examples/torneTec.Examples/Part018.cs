using System;
using System.Linq;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host's part for 018: the host gives the expression manager its condition type
    /// (here "Name", a condition on a variable name) and drives the editor's view models as the
    /// editor control's keys do (the WPF control itself does not run under Mono).
    /// `018 NAME...` creates an expression for each name, renames the first to NAME-renamed,
    /// clones the manager, then on the first expression adds three conditions (Ctrl+N), inverts the
    /// selected one, moves it up (Ctrl+U), deletes the selection (Del) and removes the expression.
    /// </summary>
    public static class Part018
    {
        private class NameCondition : LogicalCondition
        {
            public NameCondition(ILogicalConditionType type, int number) : base(type) { Number = number; }
            public int Number { get; }
            public override string ConditionText => (Inverted ? NotOperator + " " : "") + "Name = v" + Number;
        }

        private class NameConditionType : LogicalConditionType
        {
            private int count;
            public NameConditionType() : base("Name", "Variable name") { }
            public override ILogicalCondition CreateLogicalCondition() => new NameCondition(this, ++count);
        }

        public static int Run(string[] args)
        {
            // The view models carry WPF's Visibility; where the runtime has no WPF (Mono), the
            // stand-in answers for it. Edit is compiled after that, when it is first called.
            Part037.UseWpfStandIns("PresentationCore");
            return Edit(args);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int Edit(string[] args)
        {
            var manager = new LogicalExpressionManager();
            var nameType = new NameConditionType();
            manager.LogicalConditionTypes.Add(nameType);
            manager.SimpleConditionType = nameType;

            foreach (var name in args)
            {
                try
                {
                    var expression = manager.CreateNewExpression(name);
                    manager.LogicalExpressions.Add(expression);
                    Console.WriteLine($"created \"{expression.Name}\"");
                }
                catch (ArgumentException ex)
                {
                    Console.WriteLine($"\"{name}\": {ex.GetType().Name}: {ex.Message}");
                }
            }
            if (manager.LogicalExpressions.Count == 0)
            {
                return 1;
            }
            var first = manager.LogicalExpressions[0];
            Console.WriteLine($"rename to \"{first.Name}-renamed\": {first.Rename(first.Name + "-renamed")}");
            var clone = (ILogicalExpressionManager)manager.Clone();
            Console.WriteLine($"clone: {clone.LogicalExpressions.Count} expressions, {clone.LogicalConditionTypes.Count} condition types");

            var managerViewModel = new LogicalExpressionManagerViewModel(manager);
            managerViewModel.CurrentLogicalExpression = managerViewModel.LogicalExpressions.First();
            managerViewModel.SelectedConditionType = managerViewModel.LogicalConditionTypes.First(t => t.DisplayName == nameType.DisplayName);
            var current = managerViewModel.CurrentLogicalExpression;
            for (int i = 0; i < 3; i++)
            {
                managerViewModel.AddConditionCommand.Execute(null);
            }
            Print("Ctrl+N x3", current);
            current.SelectedCondition.Inverted = true;
            Print("invert selected", current);
            current.MoveUpConditionCommand.Execute(null);
            Print("Ctrl+U", current);
            current.DeleteConditionCommand.Execute(null);
            Print("Del", current);

            first.Remove();
            Console.WriteLine("after Remove: " + string.Join(", ", manager.LogicalExpressions.Select(e => e.Name)));
            return 0;
        }

        private static void Print(string step, LogicalExpressionViewModel expression)
        {
            var texts = expression.LogicalConditions.Select(c => (c.IsSelected ? "*" : "") + c.ConditionText);
            Console.WriteLine($"{step}: [{string.Join("; ", texts)}] model: [{string.Join("; ", expression.LogicalExpression.LogicalConditions.Select(c => c.ConditionText))}]");
        }
    }
}
