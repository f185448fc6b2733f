/*
 * Presents a manager's ILogicalExpressions list as a collection of LogicalExpressionViewModel
 * items. The constructor wraps every expression already in the list. The On… overrides pass each
 * add, insert, remove, remove-at and clear on to the wrapped list, using the model inside each
 * view model, so both lists keep the same items in the same order.
 */
using System.Collections.Generic;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalExpressionsViewModel : CollectionBaseViewModel<LogicalExpressionViewModel>
    {
        private readonly ILogicalExpressions logicalExpressions;

        public LogicalExpressionsViewModel(ILogicalExpressions logicalExpressions)
        {
            this.logicalExpressions = logicalExpressions;
            CreateCollectionObjects();
        }

        public ILogicalExpressions LogicalExpressions => this.logicalExpressions;

        protected override void OnAdd(LogicalExpressionViewModel item)
        {
            LogicalExpressions.Add(item.LogicalExpression);
        }

        protected override void OnClear()
        {
            LogicalExpressions.Clear();
        }

        protected override void OnInsert(int index, LogicalExpressionViewModel item)
        {
            LogicalExpressions.Insert(index, item.LogicalExpression);
        }

        protected override void OnRemove(LogicalExpressionViewModel item)
        {
            LogicalExpressions.Remove(item.LogicalExpression);
        }

        protected override void OnRemoveAt(int index)
        {
            LogicalExpressions.RemoveAt(index);
        }

        private void CreateCollectionObjects()
        {
            // Nothing is filled when the list is null; existing expressions are each wrapped and
            // added through AddInternal.
            if (LogicalExpressions != null)
            {
                foreach (ILogicalExpression item in LogicalExpressions)
                {
                    AddInternal(new LogicalExpressionViewModel(item));
                }
            }
        }
    }
}
