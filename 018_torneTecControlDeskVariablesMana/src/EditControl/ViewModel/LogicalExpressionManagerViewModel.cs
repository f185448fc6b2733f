/*
 * Drives the list of logical expressions held by an ILogicalExpressionManager and the editing of
 * the selected one. The expression list, the condition type list and the current expression
 * wrapper are created from the manager on first read, and setting CurrentLogicalExpression writes
 * the choice back to the manager. Each command is built once, on first read, as a RelayCommand
 * that calls a private execute and can-execute pair. Adding and deleting expressions go through
 * LogicalExpressionsViewModel, whose overrides pass each change on to the manager's list.
 */
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.Windows.Mvvm;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalExpressionManagerViewModel : ViewModelBase
    {
        private RelayCommand? addCommand;
        private RelayCommand? addConditionCommand;
        private LogicalExpressionViewModel? currentLogicalExpression;
        private RelayCommand? deleteCommand;
        private LogicalConditionTypesViewModel? logicalConditionTypes;
        private LogicalExpressionsViewModel? logicalExpressions;
        private RelayCommand? saveAsCommand;
        private RelayCommand? saveCommand;
        private LogicalConditionTypeViewModel? selectedConditionType;

        /// <summary>
        /// Null when the single-argument constructor was used; GetUniqueExpressionName then falls
        /// back to a fixed base name.
        /// </summary>
        private readonly LogicalExpressionControlViewModel? logicalExpressionControlViewModel;
        private readonly ILogicalExpressionManager logicalExpressionManager;

        public LogicalExpressionManagerViewModel(ILogicalExpressionManager logicalExpressionManager)
        {
            this.logicalExpressionManager = logicalExpressionManager;
        }

        public LogicalExpressionManagerViewModel(ILogicalExpressionManager logicalExpressionManager, LogicalExpressionControlViewModel logicalExpressionControlViewModel)
        {
            this.logicalExpressionManager = logicalExpressionManager;
            this.logicalExpressionControlViewModel = logicalExpressionControlViewModel;
        }

        public ICommand? AddCommand
        {
            get
            {
                // The ?? assignment builds the command on first read and returns the same instance
                // afterwards, so anything bound to it keeps a valid reference; the other commands
                // follow the same pattern.
                return this.addCommand ?? (this.addCommand = new RelayCommand(param =>
                {
                    AddCommandExecute();
                },
                param =>
                {
                    return AddCommandCanExecute();
                }));
            }
        }

        public ICommand? AddConditionCommand
        {
            get
            {
                return this.addConditionCommand ?? (this.addConditionCommand = new RelayCommand(param =>
                {
                    AddConditionCommandExecute();
                },
                param =>
                {
                    return AddConditionCommandCanExecute();
                }));
            }
        }

        public LogicalExpressionViewModel? CurrentLogicalExpression
        {
            get
            {
                // The manager's current expression is wrapped only while no wrapper is cached;
                // after that, the cached wrapper is returned as it is.
                if (this.currentLogicalExpression == null && LogicalExpressionManager.CurrentLogicalExpression != null)
                {
                    this.currentLogicalExpression = new LogicalExpressionViewModel(LogicalExpressionManager.CurrentLogicalExpression);
                }
                return this.currentLogicalExpression;
            }
            set
            {
                this.currentLogicalExpression = value;
                // Keeps the manager in step with the selection: the wrapped model, or null,
                // becomes the manager's current expression before listeners are notified.
                if (this.currentLogicalExpression != null)
                {
                    LogicalExpressionManager.CurrentLogicalExpression = CurrentLogicalExpression!.LogicalExpression;
                }
                else
                {
                    LogicalExpressionManager.CurrentLogicalExpression = null;
                }
                OnPropertyChanged(nameof(CurrentLogicalExpression));
            }
        }

        public ICommand? DeleteCommand
        {
            get
            {
                return this.deleteCommand ?? (this.deleteCommand = new RelayCommand(param =>
                {
                    DeleteCommandExecute();
                },
                param =>
                {
                    return DeleteCommandCanExecute();
                }));
            }
        }

        public LogicalConditionTypesViewModel? LogicalConditionTypes
        {
            get
            {
                // Built once from the manager's type list; later reads reuse it.
                return this.logicalConditionTypes ?? (this.logicalConditionTypes = new LogicalConditionTypesViewModel(LogicalExpressionManager.LogicalConditionTypes));
            }
        }

        public LogicalExpressionsViewModel? LogicalExpressions
        {
            get
            {
                return this.logicalExpressions ?? (this.logicalExpressions = new LogicalExpressionsViewModel(LogicalExpressionManager.LogicalExpressions));
            }
        }

        public ICommand? SaveAsCommand
        {
            get
            {
                return this.saveAsCommand ?? (this.saveAsCommand = new RelayCommand(param =>
                {
                    SaveAsCommandExecute();
                },
                param =>
                {
                    return SaveAsCommandCanExecute();
                }));
            }
        }

        public ICommand? SaveCommand
        {
            get
            {
                return this.saveCommand ?? (this.saveCommand = new RelayCommand(param =>
                {
                    SaveCommandExecute();
                },
                param =>
                {
                    return SaveCommandCanExecute();
                }));
            }
        }

        public LogicalConditionTypeViewModel? SelectedConditionType
        {
            get { return this.selectedConditionType; }
            set
            {
                this.selectedConditionType = value;
                OnPropertyChanged(nameof(SelectedConditionType));
            }
        }

        internal ILogicalExpressionManager LogicalExpressionManager => this.logicalExpressionManager;

        private bool AddCommandCanExecute()
        {
            return true;
        }

        private void AddCommandExecute()
        {
            // When the current expression has unsaved changes, the user is asked first; only a Yes
            // answer runs the save command, with the current expression as its parameter.
            if (CurrentLogicalExpression != null
                && CurrentLogicalExpression.IsModified)
            {
                // Ask the user if the current expression should be saved

                var result = System.Windows.MessageBox.Show("Save the current expression?", "Save", System.Windows.MessageBoxButton.YesNoCancel);
                if (result == System.Windows.MessageBoxResult.Yes)
                {
                    SaveCommand.Execute(CurrentLogicalExpression);
                }
            }

            // The manager creates the model under a name not yet used in the list. The wrapper is
            // added to LogicalExpressions, whose OnAdd override adds the model to the manager's
            // list, and it then becomes the current expression.
            LogicalExpressionViewModel newExpressionViewModel = new LogicalExpressionViewModel(LogicalExpressionManager.CreateNewExpression(GetUniqueExpressionName()));
            this.LogicalExpressions.Add(newExpressionViewModel);
            this.CurrentLogicalExpression = newExpressionViewModel;
        }

        private bool AddConditionCommandCanExecute()
        {
            // Needs both a selected condition type and a current expression; the execute method
            // checks this again, because it can be called without a prior can-execute query.
            return SelectedConditionType != null && CurrentLogicalExpression != null;
        }

        private void AddConditionCommandExecute()
        {
            if (!AddConditionCommandCanExecute())
            {
                return;
            }

            // AddConditionCommandCanExecute has confirmed that a type is selected.
            // It has also confirmed that CurrentLogicalExpression is non-null.
            LogicalConditionViewModel viewModel = SelectedConditionType!.CreateCondition();

            // Placement rule: a selected group receives the new condition as a child, while a
            // selected plain condition, or no selection, sends it to the top-level list. For
            // example, with group G selected the new item goes into G's conditions, but with a
            // leaf inside G selected it goes to the top level, not next to the leaf.
            if (CurrentLogicalExpression!.SelectedCondition != null)
            {
                if (CurrentLogicalExpression.SelectedCondition.IsGroup)
                {
                    CurrentLogicalExpression.SelectedCondition.LogicalConditions!.Add(viewModel);
                }
                else
                {
                    CurrentLogicalExpression.LogicalConditions!.Add(viewModel);
                }
            }
            else
            {
                CurrentLogicalExpression.LogicalConditions!.Add(viewModel);
            }

            // The new condition becomes the only selected item, so the move and delete commands
            // act on it next.
            CurrentLogicalExpression.SelectedCondition = viewModel;
        }

        private bool DeleteCommandCanExecute()
        {
            return CurrentLogicalExpression != null;
        }

        private void DeleteCommandExecute()
        {
            LogicalExpressionViewModel? selectedExpression = CurrentLogicalExpression;
            if (selectedExpression != null)
            {
                // The current expression is cleared first, which also sets the manager's current
                // expression to null, before the wrapper is removed from the list.
                CurrentLogicalExpression = null;
                this.LogicalExpressions!.Remove(selectedExpression);
            }
        }

        /// <summary>
        /// Returns a unique expression name based on the LogicalExpressionControlViewModel.
        /// <br/>LogicalExpressionDisplayName property and the existing standard expressions.
        /// It always starts with the "Display Name" from the LogicalExpressionControlViewModel.
        /// <br/>If no LogicalExpressionControlViewModel was assigned to this class we start
        /// with the LogicalExpression name "New Expression".
        /// <br/>This name is then validate against existing expressions. If it's ambiguous we append
        /// a incremental integer until we have a unique name.
        /// </summary>
        private string GetUniqueExpressionName()
        {
            string ret = "New Expression";
            if (logicalExpressionControlViewModel != null)
            {
                ret = logicalExpressionControlViewModel.LogicalExpressionDisplayName!;
            }

            string baseName = ret;
            // Suffixes start at 2, so the plain base name counts as the first. Example: with
            // "Expr" and "Expr#2" already in the list, the loop rejects "Expr", tries "Expr#2",
            // rejects it and returns "Expr#3".
            int incrementalValue = 2;
            while (!IsExpressionNameUnique(ret))
            {
                ret = string.Empty + baseName + "#" + incrementalValue;
                incrementalValue++;
            }

            return ret;
        }

        /// <summary>
        /// Checks if the passed name is unique in all existing LogicalExpresionViewModels
        /// </summary>
        private bool IsExpressionNameUnique(string name)
        {
            // Compares by exact, case-sensitive string equality; when the list is empty, every
            // name counts as unique.
            return LogicalExpressions!.All(item => item.Name != name);
        }

        private bool SaveAsCommandCanExecute()
        {
            // Save and Save As are enabled only when a current expression exists and reports
            // IsModified.
            bool ret = false;
            if (CurrentLogicalExpression != null && CurrentLogicalExpression.IsModified)
            {
                ret = true;
            }
            return ret;
        }

        private void SaveAsCommandExecute()
        {
            if (CurrentLogicalExpression != null)
            {
                System.Windows.MessageBox.Show("SaveAs: " + CurrentLogicalExpression.Name);
            }
        }

        private bool SaveCommandCanExecute()
        {
            bool ret = false;
            if (CurrentLogicalExpression != null && CurrentLogicalExpression.IsModified)
            {
                ret = true;
            }
            return ret;
        }

        private void SaveCommandExecute()
        {
            if (CurrentLogicalExpression != null)
            {
                System.Windows.MessageBox.Show("Save: " + CurrentLogicalExpression.Name);
            }
        }
    }
}
