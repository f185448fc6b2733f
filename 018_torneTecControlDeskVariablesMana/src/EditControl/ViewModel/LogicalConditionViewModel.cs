/*
 * Wraps one ILogicalCondition so the editor can bind to it. Enabled, Inverted and LogicalOperator
 * pass straight through to the model, while IsSelected is kept only here. When the model
 * implements INotifyPropertyChanged, its change events are passed on under the same property
 * names, so the view updates when the model is edited elsewhere. Group conditions expose their
 * children as a nested LogicalConditionsViewModel, created on first read, which lets the editor
 * walk the condition tree.
 */
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using System.Drawing;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalConditionViewModel : ViewModelBase
    {
        /// <summary>
        /// The wrapped model; every pass-through property reads or writes it, so this view model
        /// holds no copy of those values.
        /// </summary>
        private readonly ILogicalCondition logicalCondition;
        private bool isSelected = false;
        private LogicalConditionsViewModel? logicalConditions;
        private LogicalConditionsViewModel? parentCollection;

        /// <summary>
        /// The subscription is made once here, and only when the model implements
        /// INotifyPropertyChanged; otherwise model changes made elsewhere are not reported to the
        /// view.
        /// </summary>
        public LogicalConditionViewModel(ILogicalCondition logicalCondition)
        {
            this.logicalCondition = logicalCondition;

            // Subscribe to the PropertyChanged event if the ILogicalCondition Implemented the INotifyPropertyChanged interface
            if (this.logicalCondition is System.ComponentModel.INotifyPropertyChanged)
            {
                ((System.ComponentModel.INotifyPropertyChanged)this.logicalCondition).PropertyChanged += LogicalCondtionPropertyChanged;
            }
        }

        public string ConditionText { get { return LogicalCondition.ConditionText; } }

        public bool Enabled
        {
            get { return this.LogicalCondition.Enabled; }
            set { this.LogicalCondition.Enabled = value; }
        }

        public Icon Icon { get { return LogicalCondition.Icon; } }

        public bool Inverted
        {
            get { return this.LogicalCondition.Inverted; }
            set { this.LogicalCondition.Inverted = value; }
        }

        /// <summary>
        /// True only when the model also implements ILogicalConditionGroup;
        /// AddConditionCommandExecute in LogicalExpressionManagerViewModel uses it to decide
        /// whether a new condition goes inside the selected item.
        /// </summary>
        public bool IsGroup
        {
            get
            {
                bool ret = false;
                if (LogicalCondition is ILogicalConditionGroup)
                {
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// Selection is view-only state and is never written to the model;
        /// LogicalExpressionViewModel.SelectedCondition finds the selection by walking the tree for
        /// the item with this flag set.
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                this.isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        public ILogicalCondition LogicalCondition { get { return this.logicalCondition; } }

        /// <summary>
        /// The collection of conditions.
        /// Works only if the LogicalCondition supports the ILogicalConditionGroup interface.
        /// </summary>
        /// <see cref="ILogicalCondition"/>
        /// <see cref="ILogicalConditionGroup"/>
        /// <see cref="LogicalCondition"/>
        public LogicalConditionsViewModel LogicalConditions
        {
            get
            {
                if (logicalConditions == null)
                {
                    // For a condition that is not a group, l stays null and the collection is
                    // built from null, so leaf conditions still return an object, which the tree
                    // walks in LogicalExpressionViewModel iterate over.
                    ILogicalConditions? l = null;
                    if (LogicalCondition is ILogicalConditionGroup)
                    {
                        l = ((ILogicalConditionGroup)LogicalCondition).LogicalConditions;
                    }
                    logicalConditions = new LogicalConditionsViewModel(l, true);
                    // Selection changes inside the child collection are reported as a change of
                    // LogicalConditions, so a bound view refreshes the nested list.
                    logicalConditions.SelectionChanged += ConditionsSelectionChanged;
                }
                return logicalConditions;
            }
        }

        public LogicalOperator LogicalOperator
        {
            get { return this.LogicalCondition.LogicalOperator; }
            set { this.LogicalCondition.LogicalOperator = value; }
        }

        /// <summary>
        /// The collection view model that holds this item; nothing in this class sets it. The
        /// delete and move commands in LogicalExpressionViewModel read it to find the siblings and
        /// do nothing when it is null.
        /// </summary>
        public LogicalConditionsViewModel? ParentCollection { get { return this.parentCollection; } set { this.parentCollection = value; } }

        private void ConditionsSelectionChanged(object? newSelection)
        {
            OnPropertyChanged(nameof(LogicalConditions));
        }

        /// <summary>
        /// Passes on only the four model properties whose names match properties here; any other
        /// name, such as Icon, is ignored. The nameof checks work because each view model property
        /// has the same name as the model property it wraps.
        /// </summary>
        private void LogicalCondtionPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case (nameof(Enabled)):
                    {
                        OnPropertyChanged(nameof(Enabled));
                        break;
                    }
                case (nameof(Inverted)):
                    {
                        OnPropertyChanged(nameof(Inverted));
                        break;
                    }
                case (nameof(LogicalOperator)):
                    {
                        OnPropertyChanged(nameof(LogicalOperator));
                        break;
                    }
                case (nameof(ConditionText)):
                    {
                        OnPropertyChanged(nameof(ConditionText));
                        break;
                    }
            }
        }
    }
}
