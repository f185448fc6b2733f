using System;
using System.ComponentModel;
using System.Drawing;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

using Res = torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a single logical condition which can be combined with 
    /// other logical conditions to a complex expression.
    /// </summary>
    public partial class LogicalCondition : BaseClass, ILogicalCondition
    {
        #region Data
        /// <summary>
        /// Conditions start enabled, so a new condition takes part in the context check until it is
        /// switched off.
        /// </summary>
        private bool enabled = true;
        private bool inverted;
        private LogicalOperator logicalOperator;
        private ILogicalConditions parentCollection;
        private ILogicalConditionType type;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalCondition"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public LogicalCondition(ILogicalConditionType type)
        {
            this.type = type;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gets the condition text.
        /// </summary>
        /// <value>The condition text.</value>
        [System.ComponentModel.Browsable(false)]
        public virtual string ConditionText
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Indicates whether the expression evaluates to true or false.
        /// </summary>
        /// <value>
        /// <c>true</c> The expression evaluates to true.
        /// <c>false</c> The expression evaluates to false.
        /// </value>
        [LocalizableCategory("LogicalExpressionControl_GeneralExpressionSettings", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor", 1)] 
        [LocalizableDisplayName("LogicalExpressionControl_LogicalConditionEnabledPropertyName", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [LocalizableDescription("LogicalExpressionControl_LogicalConditionEnabledPropertyDescription", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [SortOrder(3)]
        [Browsable(true)]
        [HelpID(16777216)] 
        public virtual bool Enabled
        {
            get { return enabled; }
            set 
            { 
                enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// Represents the icon of the existing type due to the logical condition.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual Icon Icon
        {
            // Type must be set before Icon is read, or this throws NullReferenceException.
            get { return Type.Icon; }
        }

        /// <summary>
        /// Indicates whether the logical condition shall be inverted.
        /// </summary>
        /// <value>
        /// <c>true</c> The logical condition shall be inverted.
        /// <c>false</c> The logical condition shall not be inverted.
        /// </value>
        [LocalizableCategory("LogicalExpressionControl_GeneralExpressionSettings", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor", 1)]
        [LocalizableDisplayName("LogicalExpressionControl_LogicalConditionInvertedPropertyName", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [LocalizableDescription("LogicalExpressionControl_LogicalConditionInvertedPropertyDescription", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [SortOrder(2)]
        [Browsable(true)]
        [HelpID(16777217)] 
        public virtual bool Inverted
        {
            get { return inverted; }
            set 
            { 
                inverted = value;
                // Inverting changes the displayed text, so listeners also get a ConditionText
                // change.
                OnPropertyChanged("Inverted");
                OnPropertyChanged("ConditionText");
            }
        }

        /// <summary>
        /// Represents the operator selector between this and the next logical condition.
        /// </summary>
        /// <value>The operator selector between this and the next logical condition.</value>
        [LocalizableCategory("LogicalExpressionControl_GeneralExpressionSettings", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor", 1)]
        [LocalizableDisplayName("LogicalExpressionControl_LogicalOperatorPropertyName", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [LocalizableDescription("LogicalExpressionControl_LogicalOperatorPropertyDescription", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources", "torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor")]
        [System.ComponentModel.Editor(typeof(RestrictedEnumUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [SortOrder(1)]
        [Browsable(true)]
        [HelpID(16777218)] 
        public virtual LogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set 
            { 
                logicalOperator = value;
                OnPropertyChanged("LogicalOperator");
                // The operator is part of the displayed text, so ConditionText is raised here too.
                OnPropertyChanged("ConditionText");
            }
        }

        /// <summary>
        /// Represents the parent collection of logical interfaces.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual ILogicalConditions ParentCollection
        {
            get { return parentCollection; }
            // Only this assembly sets the parent, which MoveUp, MoveDown and Remove rely on to
            // reach the owning collection.
            internal set { parentCollection = value; }
        }

        /// <summary>
        /// Represents the type of a logical condition.
        /// </summary>
        /// <value>The type of the logical condition.</value>
        [System.ComponentModel.Browsable(false)]
        public virtual ILogicalConditionType Type
        {
            // Setting Type does not raise a change for Icon, though Icon is read from Type.
            get { return type; }
            set 
            { 
                type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Represents the name my logical operator "not".
        /// </summary>
        protected string NotOperator
        {
            get { return Res.LogicalExpressionControl_LogicalCondition_NotOperator; }
        } 
        #endregion

        #region Methoden

        /// <summary>
        /// Moves the current logical condition one possition down.
        /// </summary>
        public virtual void MoveDown()
        {
            if (ParentCollection != null)
            {
                ParentCollection.MoveDown(this);
            }
        }

        /// <summary>
        /// Moves the current logical condition one position up.
        /// </summary>
        public virtual void MoveUp()
        {
            if (ParentCollection != null)
            {
                ParentCollection.MoveUp(this);
            }
        }

        /// <summary>
        /// Removes the current logical condition from the collection.
        /// </summary>
        public virtual void Remove()
        {
            if (ParentCollection != null)
            {
                ParentCollection.Remove(this);
            }
        }

        #endregion

        #region BaseClass

        /// <summary>
        /// Erstellt eine Kopie dieses Objektes.
        /// </summary>
        /// <returns>Eine Kopie vom Typ System.Object</returns>
        public override object Clone()
        {
            // The type must be a LogicalConditionType, because the cast after cloning throws for
            // any other ILogicalConditionType.
            LogicalCondition result = new LogicalCondition((LogicalConditionType)((ICloneable)this.type).Clone());
            // CopyProperties writes the fields directly, so no PropertyChanged events are raised
            // on the copy.
            this.CopyProperties(result);
            return result;
        }

        /// <summary>
        /// Kopiert alle Eigenschaften in das übergebene Objekt
        /// </summary>
        /// <param name="logicalCondition">Objekt auf das die Eigenschaften kopiert werden sollen.</param>
        protected void CopyProperties(LogicalCondition logicalCondition)
        {
            logicalCondition.enabled = this.enabled;
            logicalCondition.inverted = this.inverted;
            logicalCondition.logicalOperator = this.logicalOperator;

            // The copy gets a cloned parent collection, not the original one, so MoveUp, MoveDown
            // and Remove on the copy act on that clone, which itself holds clones rather than the
            // copy.
            if (this.parentCollection != null)
            {
                ICloneable c = (ICloneable)this.parentCollection;
                logicalCondition.parentCollection = (LogicalConditions)c.Clone();
            }
        } 
        #endregion
    }
}
