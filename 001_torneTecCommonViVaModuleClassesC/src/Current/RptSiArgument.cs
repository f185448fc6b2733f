namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    /// <summary>
    /// Defines an argument of the function.
    /// </summary>
    /// <UUID>DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b</UUID>
    /// <ShortName>RptSiArgument</ShortName>
    /// <LowerMultiplicity>0</LowerMultiplicity>
    /// <UpperMultiplicity></UpperMultiplicity>
    /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument</DefinitionRef>
    [Browsable(false)]
    [Category("RptSiArgument")]
    [Description("Defines an argument of the function.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortNameAttribute("RptSiArgument")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class RptSiArgument : ContainerBase, IRptSiArgument
    {
        
        private Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
        
        private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        
        public RptSiArgument()
        {
            _init();
        }

        public RptSiArgument(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// </summary>
        /// <Origin>DSPACESIM_ECUC</Origin>
        /// <LowerMultiplicity>1</LowerMultiplicity>
        /// <UpperMultiplicity>1</UpperMultiplicity>
        /// <DefaultValue>Void</DefaultValue>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType</DefinitionRef>
        [Category("RptSiArgument")]
        [Description("")]
        [DefaultValue("Void")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
        {
            get
            {
                return _RptSiFunctionArgumentType.GetValue();
            }
            set
            {
                _RptSiFunctionArgumentType.SetValue(value);
            }
        }

        /// <summary>
        /// Sets a further description of the argument type.
        /// </summary>
        /// <LowerMultiplicity>1</LowerMultiplicity>
        /// <UpperMultiplicity>1</UpperMultiplicity>
        /// <UUID>DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c</UUID>
        /// <ShortName>RptSiFunctionArgumentTypeExtension</ShortName>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension</DefinitionRef>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType</DefinitionRef>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType</DefinitionRef>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType</DefinitionRef>
        [Browsable(false)]
        [Category("RptSiFunctionArgumentTypeExtension")]
        [Description("Sets a further description of the argument type.")]
        [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
        {
            get
            {
                return _RptSiFunctionArgumentTypeExtension.Item;
            }
        }
        
        private void _init()
        {
            this._RptSiFunctionArgumentType = new Parameter<EnumRptSiFunctionArgumentType>(((IContainerHome)(this)), "RptSiFunctionArgumentType");
            this._RptSiFunctionArgumentType.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentType.Void);
            this._RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(((IContainerHome)(this)));
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

#pragma warning disable 169
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" }),
                new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.Choice, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType" })};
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
