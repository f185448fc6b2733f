using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Class which implements the behavior of the VS variable type filter condition type.
    /// </summary>
    [Guid("7866EF37-C433-405E-B539-F190724993E1"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class VariableTypeFilterConditionType : LogicalConditionType, IVsVariableTypeFilterConditionType, ISerializable
    {
        /// <summary>
        /// Supported types for conditions created from this type. The Nodes tree of
        /// VariableTypeFilterCondition is built from this list.
        /// </summary>
        private IVsVariableTypes supportedTypes = new VariableTypes();

        /// <summary>
        /// GDI icon handle shared by all Icon reads; created once on first use.
        /// </summary>
        private static IntPtr iconHandle = IntPtr.Zero;

        /// <summary>
        /// Empty constructor. The Name and DisplayName properties are initialized and also the supported variable types.
        /// </summary>
        public VariableTypeFilterConditionType()
        {
            this.Name = "VariableType";
            this.DisplayName = Properties.Resources.FilterExpressions_VariableTypeFilterConditionType_DisplayName;

            // automatically add all variable types
            foreach (VsVariableTypeConstants constant in Enum.GetValues(typeof(VsVariableTypeConstants)))
            {
                // Unknown is left out so it can never be offered as a choice. Every other enum
                // value is added in enum order.
                if (constant != VsVariableTypeConstants.VsVariableTypeUnknown)
                {
                    this.supportedTypes.Add(constant);
                }
            }
        }

        /// <summary>
        /// De-serialization constructor (needed because of ISerializable).
        /// </summary>
        protected VariableTypeFilterConditionType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            info.CheckVersion(1, true);
            // The cast with "as" yields null when the stored value is not an IVsVariableTypes, and
            // SupportedTypes then returns null.
            this.supportedTypes = info.GetValue("supportedTypes", typeof(IVsVariableTypes)) as IVsVariableTypes;
        }
        

        /// <summary>
        /// The collection of supported variable types.
        /// </summary>
        /// <remarks>
        /// This property is mainly used internally.
        /// </remarks>
        public IVsVariableTypes SupportedTypes
        {
            get { return this.supportedTypes; }
        }

        /// <summary>
        /// Returns an icon of the logical condition type. This icon can be used in UIs to display the condition type.
        /// The icon should be size 16x16 pixles.
        /// </summary>       
        public override System.Drawing.Icon Icon
        {
             get
            {                
                // The GDI handle is created once and reused for every read.
                if (iconHandle == IntPtr.Zero)
                {
                    iconHandle = Common.ManagedResources.Resource.VariableTypeFilter.GetHicon();
                }
                return System.Drawing.Icon.FromHandle(iconHandle);
            }
        }

        /// <summary>
        /// Creates the corresponding filter condition.
        /// </summary>
        /// <returns>A new instance of a <see cref="VariableTypeFilterCondition"/>.</returns>        
        public override ILogicalCondition CreateLogicalCondition()
        {
            // The new condition keeps a reference to this type. Its Nodes tree reads
            // SupportedTypes through that reference.
            return new VariableTypeFilterCondition(this);
        }

        /// <summary>
        /// Called during serialization by the VSM API to create a serilization info object (write). 
        /// This API can be called by clients but this should be forseen in some kind of custom save interface because there is no reason to serialize custom data into the project files. 
        /// The method is defined in <see cref="ISerializable"/>.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> object with data about the serialized data.</param>
        /// <param name="context">A <see cref="StreamingContext"/> object holding key values with infos about the streaming context.</param>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Only version 1 is understood by the deserialization constructor.
            info.AddValue(ExtensionMethods.Version, 1);
            info.AddValue("supportedTypes", this.supportedTypes);
        }                        
    }
}
