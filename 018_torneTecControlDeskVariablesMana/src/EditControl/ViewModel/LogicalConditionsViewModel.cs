using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    /// <summary>
    /// View-model list mirroring an ILogicalConditions model: each change to it is applied to the
    /// model first, and with selection tracking on, the selection and child-list changes of its
    /// items are passed on as SelectionChanged.
    /// </summary>
    internal class LogicalConditionsViewModel : CollectionBaseViewModel<LogicalConditionViewModel>
    {
        #region Fields

        private readonly Interfaces.ILogicalConditions logicalConditions;
        private readonly bool selectionChangedEventActive;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionsViewModel"/> class.
        /// </summary>
        /// <param name="logicalConditions">The logical conditions.</param>
        public LogicalConditionsViewModel(Interfaces.ILogicalConditions logicalConditions)
        {
            this.logicalConditions = logicalConditions;
            CreateCollectionObjects();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionsViewModel"/> class.
        /// </summary>
        /// <param name="logicalConditions">The logical conditions.</param>
        /// <param name="selectionChangedEventActive">if set to <c>true</c> [selection changed event active].</param>
        public LogicalConditionsViewModel(Interfaces.ILogicalConditions logicalConditions, bool selectionChangedEventActive)
        {
            this.logicalConditions = logicalConditions;

            // With a null model this constructor leaves the list empty and tracking off, while the
            // single-argument one throws; the hooks then throw on the first change.
            if (this.logicalConditions != null)
            {
                this.selectionChangedEventActive = selectionChangedEventActive;
                CreateCollectionObjects();
            }
        }

        #endregion

        #region Delegates

        public delegate void SelectionChangedDelegat(object newSelection);

        #endregion

        #region Events

        public event SelectionChangedDelegat SelectionChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the logical conditions.
        /// </summary>
        /// <value>
        /// The logical conditions.
        /// </value>
        public Interfaces.ILogicalConditions LogicalConditions
        {
            get
            {
                return logicalConditions;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [selection changed event active].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [selection changed event active]; otherwise, <c>false</c>.
        /// </value>
        public bool SelectionChangedEventActive
        {
            get
            {
                return selectionChangedEventActive;
            }
        }

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Called when [add is called after adding an item to the logical condition collection].
        /// Exchanges the change in the collection to the model.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void OnAdd(LogicalConditionViewModel item)
        {
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            // The parent link is set before the model add so the item can reach its list even if
            // the add fails.
            item.ParentCollection = this;
            LogicalConditions.Add(item.LogicalCondition);
        
            if (SelectionChangedEventActive)
            {
                item.PropertyChanged += ConditionPropertyChanged;
            }
        }

        /// <summary>
        /// Called when [clear is called after clearing the logical condition collection].
        /// Exchanges the change in the collection to the model.
        /// </summary>
        protected override void OnClear()
        {
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            if (SelectionChangedEventActive)
            {
                // Unsubscribe from every item before the model is cleared so old items stop
                // raising selection events.
                foreach (LogicalConditionViewModel item in this)
                {
                    item.PropertyChanged -= ConditionPropertyChanged;
                }
            }
            LogicalConditions.Clear();
        }

        /// <summary>
        /// Called when [insert is called after inserting an item to the logical condition collection].
        /// Exchanges the change in the collection to the model.
        /// </summary>
        /// <param name="index">The index where the item has been inserted.</param>
        /// <param name="item">The item.</param>
        protected override void OnInsert(int index, LogicalConditionViewModel item)
        {
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            item.ParentCollection = this;
            LogicalConditions.Insert(index, item.LogicalCondition);
            
            if (SelectionChangedEventActive)
            {
                item.PropertyChanged += ConditionPropertyChanged;
            }
        
        }

        /// <summary>
        /// Called when [remove is called after removing an item to the logical condition collection].
        /// Exchanges the change in the collection to the model.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void OnRemove(LogicalConditionViewModel item)
        {
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            LogicalConditions.Remove(item.LogicalCondition);

            if (SelectionChangedEventActive)
            {
                item.PropertyChanged -= ConditionPropertyChanged;
            }
        }

        /// <summary>
        /// Called when [remove at is called after removing an item to the logical condition collection].
        /// Exchanges the change in the collection to the model.
        /// </summary>
        /// <param name="index">The index which has been deleted.</param>
        protected override void OnRemoveAt(int index)
        {
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            // The item is read before the removal so it can still be unsubscribed afterwards.
            LogicalConditionViewModel item = this[index];
            LogicalConditions.RemoveAt(index);


            if (SelectionChangedEventActive)
            {
                if (item != null)
                {
                    item.PropertyChanged -= ConditionPropertyChanged;
                }
            }
        }

        protected void OnSelectionChanged(object newSelection)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(newSelection);
            }
        }

        private void ConditionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change in a child list is also reported, so nested selections reach the top-level
            // listener.
            if ("IsSelected" == e.PropertyName || "LogicalConditions" == e.PropertyName)
            {
                OnSelectionChanged(sender);
            }
        }
        #endregion

        /// <summary>
        /// Creates the collection objects.
        /// </summary>
        private void CreateCollectionObjects()
        {
            // Throws for a null model, so the following null check always holds.
            if (LogicalConditions == null)
            {
                throw new ArgumentNullException("LogicalConditions", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
            }

            if (LogicalConditions != null)
            {
                foreach (Interfaces.ILogicalCondition condition in LogicalConditions)
                {
                    var viewModelCondition = new LogicalConditionViewModel(condition);
                    viewModelCondition.ParentCollection = this;

                    if (SelectionChangedEventActive)
                    {
                        viewModelCondition.PropertyChanged += ConditionPropertyChanged;
                    }
                    
                    // AddInternal skips OnAdd, so existing conditions are not added to the model a
                    // second time.
                    AddInternal(viewModelCondition);
                }
            }
        }
        #endregion
    }
}
