namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    /// <summary>
    /// Sets a further description of the return type.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [ShortName("RptSiFunctionResultTypeExtension")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
        "nsion")]
    [Category("RptSiFunctionResultTypeExtension")]
    [Description("Sets a further description of the return type.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.DistinctContainers)]
    [ChoiceEnumerationName("ChoiceRptSiFunctionResultTypeExtension")]
    public class RptSiFunctionResultTypeExtension : ContainerBase, IRptSiFunctionResultTypeExtension
    {
        
        private EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        
        private Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        
        private Containers<RptSiPointerDataType, IRptSiPointerDataType> _RptSiPointerDataType;
        
        public RptSiFunctionResultTypeExtension()
        {
            this._init();
        }
        
        public RptSiFunctionResultTypeExtension(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [PropertyType(EnumPropertyType.ContainerChoices)]
        public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return this._EnumRptSiFunctionResultTypeExtension;
            }
            set
            {
                this._EnumRptSiFunctionResultTypeExtension = value;
            }
        }
        
        [Browsable(false)]
        public EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return this.GetChoices<EnumRptSiFunctionResultTypeExtension>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumRptSiFunctionResultTypeExtension = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                    return;
                }
                this.DeleteChoicesContainer();
            }
        }
        
        /// <summary>
        /// Returns a list of references to the "RptSiPrimitiveDataType" containers. Set this container to mark
        /// the return type as a primitive type.
        /// </summary>
        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUID("")]
        [ShortName("RptSiPrimitiveDataType")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
            "nsion/RptSiPrimitiveDataType")]
        [PropertyType(EnumPropertyType.ContainerPartsCollection)]
        [Browsable(false)]
        public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType
        {
            get
            {
                return this._RptSiPrimitiveDataType;
            }
        }
        
        /// <summary>
        /// Returns a list of references to the "RptSiPointerDataType" containers. Set this container to mark
        /// the return type as a pointer.
        /// </summary>
        [Category("RptSiPointerDataType")]
        [Description("Set this container to mark the return type as a pointer.")]
        [UUID("")]
        [ShortName("RptSiPointerDataType")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
            "nsion/RptSiPointerDataType")]
        [PropertyType(EnumPropertyType.ContainerPartsCollection)]
        [Browsable(false)]
        public IContainers<IRptSiPointerDataType> RptSiPointerDataType
        {
            get
            {
                return this._RptSiPointerDataType;
            }
        }
        
        private void _init()
        {
            this._RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
            this._RptSiPointerDataType = new Containers<RptSiPointerDataType, IRptSiPointerDataType>(this, false);
        }
        
        /// <summary>
        /// Gets information about all properties.
        /// </summary>
        /// <returns>All property descriptions.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }
        
        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.ContainerPartsCollection, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
                                "nsion/RptSiPrimitiveDataType"}),
                new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.ContainerPartsCollection, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExte" +
                                "nsion/RptSiPointerDataType"})};
        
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
