using System;
using System.ComponentModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a logical group of logical conditions.
    /// </summary>
    public class LogicalConditionGroup : LogicalCondition, ILogicalConditionGroup
    {
        #region Data
        private ILogicalConditions logicalConditions;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionGroup"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public LogicalConditionGroup(LogicalConditionGroupType type)
            : base(type)
        { }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gets the condition text.
        /// </summary>
        /// <value>The condition text.</value>
        [Browsable(false)]
        public override string ConditionText
        {
            get 
            {
                // The group text depends only on Inverted; the operator and the child conditions
                // do not appear in it.
                return Inverted ? "Not Group" : "Group";
            }
        }

        /// <summary>
        /// Gets the logical conditions.
        /// </summary>
        [Browsable(false)]
        public virtual ILogicalConditions LogicalConditions
        {
            // The child collection is created on first access, so this getter never returns null.
            get { return logicalConditions ?? (logicalConditions = new LogicalConditions()); }
        }

        #endregion

        #region LogicalCondition

        /// <summary>
        /// Erstellt eine Kopie dieses Objektes.
        /// </summary>
        /// <returns>Eine Kopie vom Typ System.Object</returns>
        public override object Clone()
        {
            // The type is cloned as a group type so that the copy keeps the group icon and the
            // group name.
            LogicalConditionGroup result = new LogicalConditionGroup((LogicalConditionGroupType)((ICloneable)this.Type).Clone());
            this.CopyProperties(result);
            return result;
        }

        /// <summary>
        /// Kopiert alle Eigenschaften in das übergebene Objekt
        /// </summary>
        /// <param name="logicalConditionGroup">Objekt auf das die Eigenschaften kopiert werden sollen.</param>
        protected void CopyProperties(LogicalConditionGroup logicalConditionGroup)
        {
            // The base copy runs first; the child collection is then cloned deeply, so edits in
            // the copy leave the original group untouched.
            base.CopyProperties(logicalConditionGroup);

            // A group whose children were never read stays without a collection in the copy as
            // well.
            if (this.logicalConditions != null)
            {
                ICloneable c = (ICloneable)this.logicalConditions;
                logicalConditionGroup.logicalConditions = (LogicalConditions)c.Clone();
            }
        } 
        #endregion
    }
}
