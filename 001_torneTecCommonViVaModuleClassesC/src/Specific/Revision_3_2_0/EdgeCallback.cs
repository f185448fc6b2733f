namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EdgeCallback")]
    [System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback function on falling and " +
        "rising edges. ( EmptyString = no callback) ")]
    [UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [ShortNameAttribute("EdgeCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerDef)]
    public class EdgeCallback : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEdgeCallback
    {
        
        private Parameter<string> _EdgeRisingCallbackFcnName;
        
        private Parameter<string> _EdgeFallingCallbackFcnName;
        
        public EdgeCallback()
        {
            _init();
        }
        
        public EdgeCallback(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a rising edge.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EdgeCallback")]
        [System.ComponentModel.DescriptionAttribute("Name of the function that is called when the Edge Driver detects a rising edge.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRi" +
            "singCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUCSTRINGPARAMDEF)]
        [PropertyTypeAttribute(EnumPropertyType.Ordinary)]
        public string EdgeRisingCallbackFcnName
        {
            get
            {
                return _EdgeRisingCallbackFcnName.GetValue();
            }
            set
            {
                _EdgeRisingCallbackFcnName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a falling edge.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EdgeCallback")]
        [System.ComponentModel.DescriptionAttribute("Name of the function that is called when the Edge Driver detects a falling edge.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFa" +
            "llingCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUCSTRINGPARAMDEF)]
        [PropertyTypeAttribute(EnumPropertyType.Ordinary)]
        public string EdgeFallingCallbackFcnName
        {
            get
            {
                return _EdgeFallingCallbackFcnName.GetValue();
            }
            set
            {
                _EdgeFallingCallbackFcnName.SetValue(value);
            }
        }
        
        private void _init()
        {
            _EdgeRisingCallbackFcnName = new Parameter<string>(this, "EdgeRisingCallbackFcnName");
            _EdgeFallingCallbackFcnName = new Parameter<string>(this, "EdgeFallingCallbackFcnName");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.Ordinary, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCall" +
                                "backFcnName"}),
                new ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.Ordinary, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCa" +
                                "llbackFcnName"})};
        
        #region interface implementations
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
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
        #endregion
    }
}
