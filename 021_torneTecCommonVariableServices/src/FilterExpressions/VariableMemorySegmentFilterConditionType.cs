using System;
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
    /// <summary>Configuration of a variable memory segment filter</summary> 
    [Serializable]
    [ComVisible(true)]
    [Guid("FA068872-5EF7-49F5-BF19-033623EA84E1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VariableMemorySegmentFilterConditionType : LogicalConditionType, IVsVariableMemorySegmentFilterConditionType, ISerializable
    {
        private VariableMemorySegments memorySegments = new VariableMemorySegments();

        private static Icon icon;

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegmentFilterConditionType"/> class.
        /// </summary>
        public VariableMemorySegmentFilterConditionType()
        {
            // This fixed internal name identifies the condition type. The display name is
            // localized separately.
            Name = "VariableMemorySegment";
            DisplayName = Resources.FilterExpressions_VariableMemorySegmentFilterConditionType_DisplayName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegmentFilterConditionType"/> class using
        /// the specified serialization info and context.
        /// </summary>
        /// <param name="info">Object with all required data to create this instance</param>
        /// <param name="context">Streaming context for the deserializing</param>
        protected VariableMemorySegmentFilterConditionType(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // Only version 1 is accepted, matching what GetObjectData writes.
            info.CheckVersion(1, true);
            // A mismatched stored type leaves the list null, because "as" is used here rather than
            // a cast.
            this.memorySegments = info.GetValue("memorySegments", typeof(VariableMemorySegments)) as VariableMemorySegments;
        }

        #region IVsVariableMemorySegmentFilterConditionType Members

        /// <summary>
        /// List of all memory segments which shall be supported by the filter condition.
        /// </summary>
        public IVsMemorySegments MemorySegments
        {
            get { return memorySegments; }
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
                // The icon is created once and shared by all accesses.
                if (icon == null)
                {
                    using (Bitmap bitmap = torneTec.Common.ManagedResources.Resource.VariableMemorySegmentFilter)
                    {
                        icon = Icon.FromHandle(bitmap.GetHicon());
                    }
                }
                return icon;
            }
        }

        /// <summary>
        /// Creates the memory segment logical condition.
        /// </summary>
        /// <returns>Returns a new instance of <see cref="VariableMemorySegmentFilterCondition"/>.</returns>
        public override ILogicalCondition CreateLogicalCondition()
        {
            // Every condition refers back to this type, which supplies the list of segments to
            // choose from.
            return new VariableMemorySegmentFilterCondition(this);
        }

        #endregion

        #region ISerializable Members

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(ExtensionMethods.Version, 1);
            info.AddValue("memorySegments", this.memorySegments);
        }

        #endregion
    }
}
