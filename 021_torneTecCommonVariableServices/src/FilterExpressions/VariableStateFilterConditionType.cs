using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.BasicVarDesc;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServices.Properties;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>Configuration of a variable state filter</summary> 
    [Serializable]
    [ComVisible(true)]
    [Guid("4EC56254-2602-4552-B483-2D8A414D8A82")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VariableStateFilterConditionType : LogicalConditionType, IVsVariableStateFilterConditionType, ISerializable
    {
        private readonly IVsVariableStates supportedStates = new VariableStates();

        private static Icon icon;

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableStateFilterConditionType"/> class.
        /// </summary>
        public VariableStateFilterConditionType()
        {
            Name = "VariableState";
            DisplayName = Resources.FilterExpressions_VariableStateFilterConditionType_DisplayName;

            // By default every value of the enum is supported.
            foreach (VsVariableStates state in Enum.GetValues(typeof(VsVariableStates)))
            {
                this.supportedStates.Add(state);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableStateFilterConditionType"/> class using
        /// the specified serialization info and context.
        /// </summary>
        /// <param name="info">Object with all required data to create this instance</param>
        /// <param name="context">Streaming context for the deserializing</param>
        protected VariableStateFilterConditionType(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // Only version 1 is accepted, matching GetObjectData.
            info.CheckVersion(1, true);

            // A missing or mismatched value leaves the list null, because "as" is used here.
            this.supportedStates = info.GetValue("supportedStates", typeof(IVsVariableStates)) as IVsVariableStates;
        }

        #region IVsVariableStateFilterConditionType Members

        /// <summary>
        /// List of all variable states which shall be supported by the filter condition.
        /// </summary>
        public IVsVariableStates SupportedStates
        {
            get { return this.supportedStates; }
        }

        #endregion

        #region Overloads

        /// <summary>
        /// Icon of Filter condition
        /// </summary>
        public override Icon Icon
        {
            get
            {
                // The icon is created once from a handle and reused on later accesses.
                if (icon == null)
                {
                    icon = Icon.FromHandle(torneTec.Common.ManagedResources.Resource.VariableStateFilter.GetHicon());
                }

                return icon;
            }
        }

        /// <summary>
        /// Creates the variable state logical condition.
        /// </summary>
        /// <returns>Returns a new instance of <see cref="VariableStateFilterCondition"/>.</returns>
        public override ILogicalCondition CreateLogicalCondition()
        {
            return new VariableStateFilterCondition(this);
        }

        #endregion

        #region ISerializable Members

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(ExtensionMethods.Version, 1);
            info.AddValue("supportedStates", this.supportedStates);
        }

        #endregion
    }
}
