/*
 * Wraps one ILogicalExpression for the editor and manages its tree of conditions. The top-level
 * conditions are exposed as a LogicalConditionsViewModel created on first read, and groups hold
 * further nested collections beneath it. The selection is not stored here: SelectedCondition
 * searches the whole tree for the item flagged IsSelected, and its setter leaves that flag on one
 * item only. The delete and move commands act on the selected item within its ParentCollection and
 * change the model's list and the view list together.
 */
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.Windows.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalExpressionViewModel : ViewModelBase
    {
        private readonly ILogicalExpression logicalExpression;
        private RelayCommand? moveDownConditionCommand;
        private RelayCommand? moveUpConditionCommand;
        private LogicalConditionsViewModel? logicalConditions;
        private RelayCommand? deleteConditionCommand;

        public LogicalExpressionViewModel(ILogicalExpression logicalExpression)
        {
            this.logicalExpression = logicalExpression;
        }

        public ICommand? DeleteConditionCommand
        {
            get
            {
                return this.deleteConditionCommand ?? (this.deleteConditionCommand = new RelayCommand(param =>
                {
                    DeleteConditionCommandExecute();
                },
                param =>
                {
                    return DeleteConditionCommandCanExecute();
                }));
            }
        }

        /// <summary>
        /// Reads and writes the model's Modified flag directly, so the save commands in
        /// LogicalExpressionManagerViewModel see changes made through either object.
        /// </summary>
        public bool IsModified
        {
            get { return LogicalExpression.Modified; }
            set
            {
                LogicalExpression.Modified = value;
                OnPropertyChanged(nameof(IsModified));
            }
        }

        public LogicalConditionsViewModel? LogicalConditions
        {
            get
            {
                // Created once; its SelectionChanged event becomes a SelectedCondition
                // notification for the view.
                if (this.logicalConditions == null)
                {
                    logicalConditions = new LogicalConditionsViewModel(LogicalExpression.LogicalConditions, true);
                    logicalConditions.SelectionChanged += ConditionSelectionChanged;
                }
                return this.logicalConditions;
            }
        }

        public ICommand? MoveDownConditionCommand
        {
            get
            {
                return this.moveDownConditionCommand ?? (this.moveDownConditionCommand = new RelayCommand(param =>
                {
                    MoveDownConditionCommandExecute();
                },
                param =>
                {
                    return MoveDownConditionCommandCanExecute();
                }));
            }
        }

        public ICommand? MoveUpConditionCommand
        {
            get
            {
                return this.moveUpConditionCommand ?? (this.moveUpConditionCommand = new RelayCommand(param =>
                {
                    MoveUpConditionCommandExecute();
                },
                param =>
                {
                    return MoveUpConditionCommandCanExecute();
                }));
            }
        }

        public string? Name
        {
            get { return LogicalExpression.Name; }
            set
            {
                // Null or empty names are rejected with ArgumentException before the model is
                // touched.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException(Properties.Resources.LogicalExpressionManager_CreateNewExpression_InvalidName);
                }

                LogicalExpression.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public LogicalConditionViewModel? SelectedCondition
        {
            get
            {
                LogicalConditionViewModel? selitem = null;
                // Depth-first search with an explicit stack. The Stack constructor pushes the
                // top-level items in order, so the last one is popped first, and the children of
                // each visited item are examined before its earlier siblings. The first item found
                // with IsSelected set is returned, or null when there is none.
                Stack<LogicalConditionViewModel> s = new Stack<LogicalConditionViewModel>(LogicalConditions!);
                while (s.Count > 0)
                {
                    LogicalConditionViewModel item = s.Pop();

                    if (item != null)
                    {
                        if (item.IsSelected)
                        {
                            selitem = item;
                            break;
                        }

                        // Reading LogicalConditions on a leaf creates its collection view model on
                        // first access, so a search visits every node until it finds a match.
                        foreach (LogicalConditionViewModel item2 in item.LogicalConditions!)
                        {
                            s.Push(item2);
                        }
                    }
                }

                return selitem;
            }
            set
            {
                // Walks the whole condition tree, including conditions nested in groups, and
                // selects only the given item.
                Stack<LogicalConditionViewModel> s = new Stack<LogicalConditionViewModel>(LogicalConditions!);
                while (s.Count > 0)
                {
                    LogicalConditionViewModel item = s.Pop();

                    if (item != null)
                    {
                        // Passing null clears the flag on every item.
                        item.IsSelected = item == value;

                        foreach (LogicalConditionViewModel item2 in item.LogicalConditions!)
                        {
                            s.Push(item2);
                        }
                    }
                }
            }
        }

        internal ILogicalExpression LogicalExpression => this.logicalExpression;

        private void ConditionSelectionChanged(object? newSelection)
        {
            OnPropertyChanged(nameof(SelectedCondition));
        }

        private bool DeleteConditionCommandCanExecute()
        {
            return SelectedCondition != null;
        }

        private void DeleteConditionCommandExecute()
        {
            LogicalConditionViewModel? selectedCondition = SelectedCondition;
            if (selectedCondition != null)
            {
                // Removal goes through the parent collection view model, so a condition inside a
                // group is removed from that group and not from the top level.
                LogicalConditionsViewModel? parentCollection = selectedCondition.ParentCollection;

                if (parentCollection != null)
                {
                    int idx = parentCollection.IndexOf(selectedCondition);

                    if (idx > -1)
                    {
                        parentCollection.RemoveAt(idx);

                        // Selects a neighbour after removal. Example with four items: deleting
                        // index 0 leaves three and selects the new index 0; deleting index 2
                        // leaves three and selects index 1, the item before it; deleting index 3,
                        // the last, selects index 2, the new last item. When the collection
                        // becomes empty, no new item is selected.
                        if (parentCollection.Count > 0)
                        {
                            int newIdx;

                            // If the index is 0 select the first entry
                            // If the index is greater than the number afterthe deletion select the last
                            // otherwise select the entry withthe current index minus 1
                            if (idx == 0 && parentCollection.Count >= 1)
                            {
                                newIdx = 0;
                            }
                            else if (idx <= parentCollection.Count)
                            {
                                newIdx = idx - 1;
                            }
                            else
                            {
                                newIdx = parentCollection.Count - 1;
                            }

                            SelectedCondition = parentCollection[newIdx];
                        }

                        // Raised even when no new item was selected, so bindings run the tree
                        // search again.
                        OnPropertyChanged(nameof(SelectedCondition));
                    }
                }
            }
        }

        private bool MoveDownConditionCommandCanExecute()
        {
            bool ret = false;

            LogicalConditionViewModel? selectedCondition = SelectedCondition;
            if (selectedCondition != null)
            {
                LogicalConditionsViewModel? parentCollection = selectedCondition.ParentCollection;
                if (parentCollection != null)
                {
                    // Enabled unless the selected item is already the last among its siblings.
                    if (parentCollection[parentCollection.Count - 1] != selectedCondition)
                    {
                        ret = true;
                    }
                }
            }

            return ret;
        }

        private void MoveDownConditionCommandExecute()
        {
            LogicalConditionViewModel? selectedCondition = SelectedCondition;
            if (selectedCondition != null)
            {
                LogicalConditionsViewModel? parentCollection = selectedCondition.ParentCollection;

                if (parentCollection != null)
                {
                    // The model list and the view list are reordered separately, and both must
                    // move by one place or their orders drift apart; for example, a selected item
                    // at index 1 moves to index 2 in the view list.
                    parentCollection.LogicalConditions.MoveDown(selectedCondition.LogicalCondition);

                    int idx = parentCollection.IndexOf(selectedCondition);
                    parentCollection.Move(idx, idx + 1);
                }
            }
        }

        private bool MoveUpConditionCommandCanExecute()
        {
            bool ret = false;

            LogicalConditionViewModel? selectedCondition = SelectedCondition;
            if (selectedCondition != null)
            {
                LogicalConditionsViewModel? parentCollection = selectedCondition.ParentCollection;
                if (parentCollection != null)
                {
                    // Enabled unless the selected item is already the first among its siblings,
                    // which keeps idx above 0 in the move-up step.
                    if (parentCollection[0] != selectedCondition)
                    {
                        ret = true;
                    }
                }
            }

            return ret;
        }

        private void MoveUpConditionCommandExecute()
        {
            LogicalConditionViewModel? selectedCondition = SelectedCondition;
            if (selectedCondition != null)
            {
                LogicalConditionsViewModel? parentCollection = selectedCondition.ParentCollection;

                if (parentCollection != null)
                {
                    // Mirror of the move-down step: the model moves the condition up, then the
                    // view item moves from idx to idx - 1.
                    parentCollection.LogicalConditions.MoveUp(selectedCondition.LogicalCondition);

                    int idx = parentCollection.IndexOf(selectedCondition);
                    parentCollection.Move(idx, idx - 1);
                }
            }
        }
    }
}
