using System.Drawing;
using torneTec.Common.ManagedResources;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties;

using Res = torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Properties.Resources;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a special logical conditionType used to create logical condition groups.
    /// </summary>
    public class LogicalConditionGroupType : LogicalConditionType
    {
        #region Constructor/Destructor

        /// <summary>
        /// Initializes a new instance of LogicalConditionGroupType class
        /// </summary>
        public LogicalConditionGroupType()
        {
            Name = "Group";

            DisplayName = Res.LogicalExpressionControl_LogicalConditionGroupType;
        } 
        #endregion

        #region ILogicalConditionType Members

        private static Icon _groupIcon;

        /// <summary>
        /// Gets the icon.
        /// </summary>
        public override Icon Icon
        {
            // The Icon is built from a handle once and the same instance is returned on every read.
            get { return _groupIcon ?? (_groupIcon = Icon.FromHandle(Resource.Folder_Blue.GetHicon())); }
            
        }

        /// <summary>
        /// Creates the logical condition.
        /// </summary>
        /// <returns>New logical condition of a logical condition type, also parameter</returns>
        public override ILogicalCondition CreateLogicalCondition()
        {
            return new LogicalConditionGroup(this);
        }

        #endregion

        #region Base Class

        /// <summary>
        /// Erstellt eine Kopie dieses Objektes.
        /// </summary>
        /// <returns>Eine Kopie vom Typ System.Object</returns>
        public override object Clone()
        {
            // Every group type is built the same way, so a new instance serves as the copy.
            LogicalConditionGroupType result = new LogicalConditionGroupType();
            return result;
        }
        #endregion
    }
}
