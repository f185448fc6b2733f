using System;
using System.Drawing;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a special logical condition type and is responsible for creating 
    /// new logical condition instances.
    /// </summary>
    public partial class LogicalConditionType : BaseClass, ILogicalConditionType
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionType"/> class.
        /// </summary>
        public LogicalConditionType()
        {
            // Name and DisplayName start empty rather than null, so callers can call methods on
            // them without a null check.
            Name = string.Empty;

            DisplayName = string.Empty;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionType"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="displayName">Name of displayed in the user interface.</param>
        public LogicalConditionType(string name, string displayName)
        {
            Name = name;

            DisplayName = displayName;
        }
        #endregion

        #region ILogicalConditionType Members

        /// <summary>
        /// Represents a user friendly name of the type.
        /// </summary>
        public virtual string DisplayName { get; protected set; }

        /// <summary>
        /// Represents an icon assigned to the type.
        /// </summary>
        public virtual Icon Icon { get; protected set; }

        /// <summary>
        /// Represents a unique name of the type.
        /// </summary>
        public virtual string Name { get; protected set; }

        /// <summary>
        /// Creates a new instance of a logical condition that is according to 
        /// this type instance.
        /// </summary>
        /// <returns>A new instance of a logical condition which is according to 
        /// this type instance.</returns>
        public virtual ILogicalCondition CreateLogicalCondition()
        {
            // Types are the factory for conditions; subclasses override this so that each
            // condition gets its own kind, such as a group.
            return new LogicalCondition(this);
        }

        #endregion

        #region BaseClass

        /// <summary>
        /// Erstellt eine Kopie dieses Objektes.
        /// </summary>
        /// <returns>Eine Kopie vom Typ System.Object</returns>
        public override object Clone()
        {
            // The constructor copies the names and CopyProperties copies the rest, so a subclass
            // adding state must extend both.
            LogicalConditionType result = new LogicalConditionType(this.Name, this.DisplayName);
            CopyProperties(result);
            return result;
        }

        /// <summary>
        /// Kopiert alle Eigenschaften in das übergebene Objekt
        /// </summary>
        /// <param name="logicalConditionType">Objekt auf das die Eigenschaften kopiert werden sollen.</param>
        protected void CopyProperties(LogicalConditionType logicalConditionType)
        {
           // The Icon reference is shared, not duplicated, so the copy and the original hold the
           // same Icon object.
           logicalConditionType.Icon = this.Icon;
        } 
        #endregion
    }
}
