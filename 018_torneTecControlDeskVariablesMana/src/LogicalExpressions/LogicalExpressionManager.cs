using System;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties;

using Res = torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Groups specific data together that is shared between 
    /// widget logical expressions.
    /// </summary>
    public partial class LogicalExpressionManager : BaseClass, ILogicalExpressionManager
    {
        #region Data

        ILogicalExpression currentLogicalExpression;
        ILogicalConditionTypes logicalConditionTypes;
        ILogicalExpressions logicalExpressions;
        ILogicalConditionType simpleConditionType;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalExpressionManager"/> class.
        /// </summary>
        public LogicalExpressionManager():
            this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalExpressionManager"/> class.
        /// </summary>
        /// <param name="addGroupCondition">If set to <c>true</c> the group condition is 
        /// added to the logical condition types automatically.</param>
        public LogicalExpressionManager(bool addGroupCondition)
        {
            // The cloning code passes false here, because the cloned type list already holds the
            // group type and adding it again would duplicate it.
            if (addGroupCondition)
            {
                // Reading the property creates the list before the group type is added.
                LogicalConditionTypes.Add(new LogicalConditionGroupType());
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the current LogicalExpression.
        /// </summary>
        /// <value>The current logical expression.</value>
        public virtual ILogicalExpression CurrentLogicalExpression
        {
            get { return currentLogicalExpression; }
            set
            {
                currentLogicalExpression = value;
                OnPropertyChanged("CurrentLogicalExpression");
            }
        }

        /// <summary>
        /// Represnets the collection of logical condition types.
        /// </summary>
        /// <value>The logical condition types.</value>
        public virtual ILogicalConditionTypes LogicalConditionTypes
        {
            get
            {
                if (logicalConditionTypes == null)
                {
                    logicalConditionTypes = new LogicalConditionTypes();
                }

                return logicalConditionTypes;
            }
        }

        /// <summary>
        /// Represents the collection of available logical expressions.
        /// </summary>
        /// <value>The logical expressions.</value>
        public virtual ILogicalExpressions LogicalExpressions
        {
            get 
            {
                if (logicalExpressions == null)
                {
                    logicalExpressions = new LogicalExpressions();
                }

                return logicalExpressions;
            }
        }

        /// <summary>
        /// Represents the simplest logical condition type.
        /// </summary>
        /// <value>The simple condition type.</value>
        public virtual ILogicalConditionType SimpleConditionType
        {
            get { return simpleConditionType; }
            set
            {
                simpleConditionType = value;
                OnPropertyChanged("SimpleConditionType");
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Creates a new empty instance of a logical expression.
        /// </summary>
        /// <param name="name">Name of new empty logical expression..</param>
        /// <returns>A new empty instance of a logical expression.</returns>
        public virtual ILogicalExpression CreateNewExpression(string name)
        {
            LogicalExpression newLogicalExpression = new LogicalExpression();
            // A null or empty name throws ArgumentException with a localized message; the new
            // expression is not added to LogicalExpressions.
            if (!string.IsNullOrEmpty(name))
            {
                newLogicalExpression.Name = name;
            }
            else
            {
                throw new ArgumentException(Res.LogicalExpressionManager_CreateNewExpression_InvalidName);
            }

            return newLogicalExpression;
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Erstellt eine Kopie
        /// </summary>
        /// <returns>Eine Kopie des aufrufenden Objektes</returns>
        public override object Clone()
        {
            // The current expression is cloned separately from the list, so the copy's
            // CurrentLogicalExpression is a different object from the matching entry in its
            // LogicalExpressions.
            LogicalExpression clonedLogicalExpression = (LogicalExpression)this.currentLogicalExpression?.Clone();
            
            LogicalConditionTypes clonedLogicalConditionTypes = null;
            if (this.logicalConditionTypes != null)
            {
                clonedLogicalConditionTypes = (LogicalConditionTypes)((ICloneable)this.logicalConditionTypes).Clone();
            }

            LogicalExpressions clonedLogicalExpressions = null;
            if (this.logicalExpressions != null)
            {
                clonedLogicalExpressions = (LogicalExpressions)((ICloneable)this.logicalExpressions).Clone();
            }

            // A simple type that does not implement ICloneable becomes null in the copy, not
            // shared.
            LogicalConditionType clonedSimpleConditionType = (LogicalConditionType)((this.simpleConditionType as ICloneable)?.Clone());

            // The fields are assigned directly, so collections that were never read stay null and
            // are created on first read, and no change events are raised.
            LogicalExpressionManager result = new LogicalExpressionManager(false)
            {
                currentLogicalExpression = clonedLogicalExpression,
                logicalConditionTypes = clonedLogicalConditionTypes,
                logicalExpressions = clonedLogicalExpressions,
                simpleConditionType = clonedSimpleConditionType,
            };

            return result;
        }

        #endregion
    }
}
