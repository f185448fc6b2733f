using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Observable list of logical expressions that can also be looked up by lower-cased name or by
    /// integer index.
    /// </summary>
    public class LogicalExpressions : ObservableCollection<ILogicalExpression>, ILogicalExpressions, ICloneable
    {
        #region Fields

        private ILogicalExpression[] serializationItems;

        #endregion

        #region Methods

        #region Construction and Destruction

        public LogicalExpressions()
        {
        }
        #endregion

        /// <summary>
        /// Hands the collection to each added expression, so that its Remove reaches this list.
        /// </summary>
        protected override void InsertItem(int index, ILogicalExpression item)
        {
            base.InsertItem(index, item);
            if (item is LogicalExpression expression)
            {
                expression.ParentCollection = this;
            }
        }

        #region ILogicalExpressions Members

        /// <summary>
        /// Gets an enumerator that iterates through a collection of <see cref="ILogicalExpression"/>.
        /// </summary>
        /// <returns>An <see cref="IEnumerator"/> that can be used to iterate through the <see cref="ILogicalExpression"/> items.</returns>
        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Gets the <see cref="ILogicalExpression"/> by index,
        /// </summary>
        /// <param name="index">The index <see cref="object"/>.</param>
        /// <returns></returns>
        public ILogicalExpression Item(object index)
        {
            ILogicalExpression result = null;
            Type indexType = index.GetType();

            if (indexType == typeof(string))
            {
                string hashIndex = index.ToString();
                foreach (ILogicalExpression expression in Items)
                {
                    // The first matching name wins; with duplicate names, later entries are
                    // unreachable by name.
                    if (expression.Name.ToLower().Equals(hashIndex))
                    {
                        result = expression;
                        break;
                    }
                }
            }
            else if (indexType == typeof(int))
            {
                // An int index out of range throws rather than returning null.
                result = Items[Convert.ToInt32(index)];
            }
            return result;
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        ///   Clones this instance.
        /// </summary>
        /// <returns>
        ///   The clone.
        /// </returns>
        public object Clone()
        {
            LogicalExpressions logicalExpressionsResult = new LogicalExpressions();
            foreach (var item in this)
            {
                // Every item must be both ICloneable and a LogicalExpression, or the cast throws.
                var expression = (LogicalExpression)((ICloneable)item).Clone();
                logicalExpressionsResult.Add(expression);
            }
            // The serialization array is cloned item by item, so the clone shares no expression
            // objects with the source.
            logicalExpressionsResult.serializationItems = this.serializationItems == null ? null : this.serializationItems.Select(item => (LogicalExpression)item.Clone()).ToArray();

            return logicalExpressionsResult;
        }
        #endregion

        #endregion
    }
}
