namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    /// <summary>
    /// Set this container to mark the return type as a pointer.
    /// </summary>
    /// <LowerMultiplicity>0</LowerMultiplicity>
    /// <UpperMultiplicity>1</UpperMultiplicity>
    /// <UUID></UUID>
    /// <ShortName>RptSiPointerDataType</ShortName>
    /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType</DefinitionRef>
    [Browsable(false)]
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPointerDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class RptSiPointerDataType1 : ContainerBase, IRptSiPointerDataType1
    {
        
        private Parameter<long> _RptSiPointerIndirection;
        
        public RptSiPointerDataType1()
        {
            _init();
        }

        public RptSiPointerDataType1(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Sets the level of pointer indirection.
        /// </summary>
        /// <Origin>DSPACESIM_ECUC</Origin>
        /// <LowerMultiplicity>1</LowerMultiplicity>
        /// <UpperMultiplicity>1</UpperMultiplicity>
        /// <DefaultValue>1</DefaultValue>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection</DefinitionRef>
        [Category("RptSiPointerDataType1")]
        [Description("Sets the level of pointer indirection.")]
        [DefaultValue("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get
            {
                return _RptSiPointerIndirection.GetValue();
            }
            set
            {
                _RptSiPointerIndirection.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._RptSiPointerIndirection = new Parameter<long>(((IContainerHome)(this)), "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(((long)(1)));
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

#pragma warning disable 169
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection" })};
#pragma warning restore 169
        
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
        
    }
}
