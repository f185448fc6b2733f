namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    /// <summary>
    /// Set this container to mark the return type as a primitive type.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("")]
    [ShortName("RptSiPrimitiveDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
        "nsion/RptSiPrimitiveDataType")]
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleContainers)]
    public class RptSiPrimitiveDataType : ContainerBase, IRptSiPrimitiveDataType
    {
        
        public RptSiPrimitiveDataType()
        {
            this._init();
        }
        
        public RptSiPrimitiveDataType(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private void _init()
        {
        }
        
        /// <summary>
        /// Gets information about all properties.
        /// </summary>
        /// <returns>All property descriptions.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }
        
        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[0];
        
        /// <summary>
        /// Sets the container name.
        /// </summary>
        /// <param name="name">New container name.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Checks whether the container name is valid.
        /// </summary>
        /// <param name="name">New container name.</param>
        /// <returns>
        /// <c>true</c> if name is valid, <c>false</c> otherwise.
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the XPath reference to the model definition file.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Container description
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
