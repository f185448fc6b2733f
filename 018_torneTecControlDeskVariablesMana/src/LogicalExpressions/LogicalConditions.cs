/*
 * Keeps the logical conditions of an expression in an observable list and moves a condition one
 * step by swapping it with its neighbour. A copy clones each condition, and also the
 * serializationItems array when that array is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a collection of logical conditions
    /// </summary>
    public partial class LogicalConditions : ObservableCollection<ILogicalCondition>, ILogicalConditions, System.ICloneable
    {
        #region Data
        ILogicalCondition[] serializationItems = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditions"/> class.
        /// </summary>
        public LogicalConditions()
        {
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Moves the item one position down.
        /// </summary>
        public void MoveDown(ILogicalCondition logicalCondition)
        {
            // IndexOf finds only the first occurrence, so a condition listed twice moves from its
            // first slot; an absent condition gives -1 and nothing changes.
            int itemPos = this.Items.IndexOf(logicalCondition);
            // The last item cannot move down: for [A,B,C], MoveDown(C) has itemPos 2, which is not
            // below Count-1 = 2. MoveDown(B) has itemPos 1, keeps C, writes B at 2 and C at 1,
            // giving [A,C,B].
            if (itemPos > -1 && itemPos < this.Items.Count - 1 && this.Items.Count > 1)
            {
                ILogicalCondition temp = this.Items[itemPos + 1];
                // Writing through the observable indexer raises a CollectionChanged event for
                // each replacement in the swap.
                this[itemPos + 1] = this[itemPos];
                this[itemPos] = temp;
            }
        }

        /// <summary>
        /// Moves the item one position up.
        /// </summary>
        public void MoveUp(ILogicalCondition logicalCondition)
        {
            int itemPos = this.Items.IndexOf(logicalCondition);
            // Index 0 (first item) and -1 (absent) are skipped; MoveUp(B) on [A,B,C] swaps
            // positions 0 and 1 into [B,A,C].
            if (itemPos > 0 && this.Items.Count > 1 )
            {
                ILogicalCondition temp = this.Items[itemPos - 1];
                this[itemPos - 1] = this[itemPos];
                this[itemPos] = temp;
            }
        }
        #endregion
        #region ICloneable Members

        public object Clone()
        {
            LogicalConditions result = new LogicalConditions();

            foreach (ILogicalCondition logicalCondition in this)
            {
                // Each condition copies itself through its own Clone, so a LogicalConditionGroup
                // comes back as a group that holds copies of its nested conditions. The cast needs
                // every clone to be a LogicalCondition.
                LogicalCondition clone = (LogicalCondition)((System.ICloneable)logicalCondition).Clone();
                result.Add(clone);
            }

            if (serializationItems != null)
            {
                List<LogicalCondition> serializationItemsClone = new List<LogicalCondition>();

                foreach (ILogicalCondition item in serializationItems)
                {
                    LogicalCondition clone = (LogicalCondition)((System.ICloneable)item).Clone();
                    serializationItemsClone.Add(clone);
                }

                // The copy gets its own array of cloned conditions, so changing it leaves this
                // collection's array unchanged.
                result.serializationItems = serializationItemsClone.ToArray();
            }
            return result;
        }

        #endregion
    }
}
