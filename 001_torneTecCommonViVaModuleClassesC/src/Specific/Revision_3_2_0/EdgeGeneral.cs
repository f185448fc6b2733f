namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EdgeGeneral")]
    [System.ComponentModel.DescriptionAttribute("")]
    [UUIDAttribute("")]
    [ShortNameAttribute("EdgeGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerDef)]
    public class EdgeGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEdgeGeneral
    {
        
        private Parameter<bool> _EdgeDevErrorDetect;
        
        public EdgeGeneral()
        {
            _init();
        }
        
        public EdgeGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EdgeGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUCBOOLEANPARAMDEF)]
        [PropertyTypeAttribute(EnumPropertyType.Ordinary)]
        public bool EdgeDevErrorDetect
        {
            get
            {
                return _EdgeDevErrorDetect.GetValue();
            }
            set
            {
                _EdgeDevErrorDetect.SetValue(value);
            }
        }
        
        private void _init()
        {
            _EdgeDevErrorDetect = new Parameter<bool>(this, "EdgeDevErrorDetect");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.Ordinary, new string[] {
                            "/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})};
        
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
