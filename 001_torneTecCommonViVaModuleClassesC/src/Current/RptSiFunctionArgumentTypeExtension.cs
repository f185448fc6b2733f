namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    /// <summary>
    /// Sets a further description of the argument type.
    /// </summary>
    /// <LowerMultiplicity>1</LowerMultiplicity>
    /// <UpperMultiplicity>1</UpperMultiplicity>
    /// <UUID>DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c</UUID>
    /// <ShortName>RptSiFunctionArgumentTypeExtension</ShortName>
    /// <ChoiceEnumerationName>ChoiceRptSiFunctionArgumentTypeExtension</ChoiceEnumerationName>
    [Browsable(false)]
    [Category("RptSiFunctionArgumentTypeExtension")]
    [Description("Sets a further description of the argument type.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
    public class RptSiFunctionArgumentTypeExtension : ContainerBase, IRptSiFunctionArgumentTypeExtension
    {
        
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        
        private Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
        
        private Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiPointerDataType1> _RptSiPointerDataType;
        
        private Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiArrayDataType> _RptSiArrayDataType;
        
        public RptSiFunctionArgumentTypeExtension()
        {
            _init();
        }

        public RptSiFunctionArgumentTypeExtension(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnumeration)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
        {
            get
            {
                return _EnumRptSiFunctionArgumentTypeExtension;
            }
            set
            {
                _EnumRptSiFunctionArgumentTypeExtension = value;
            }
        }

        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension
        {
            get
            {
                return ((torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentTypeExtension?)((object)(base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumRptSiFunctionArgumentTypeExtension>())));
            }
            set
            {
                if (value.HasValue)
                {
                    _EnumRptSiFunctionArgumentTypeExtension = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                    return;
                }
                base.DeleteChoicesContainer();
            }
        }

        /// <summary>
        /// Set this container to mark the return type as a primitive type.
        /// </summary>
        /// <LowerMultiplicity>0</LowerMultiplicity>
        /// <UpperMultiplicity>1</UpperMultiplicity>
        /// <UUID></UUID>
        /// <ShortName>RptSiPrimitiveDataType</ShortName>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType</DefinitionRef>
        [Browsable(false)]
        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPrimitiveDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public IContainers<IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
        {
            get
            {
                return _RptSiPrimitiveDataType;
            }
        }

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
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPointerDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public IContainers<IRptSiPointerDataType1> RptSiPointerDataType
        {
            get
            {
                return _RptSiPointerDataType;
            }
        }

        /// <summary>
        /// Set this container to mark the return type as an array.
        /// </summary>
        /// <LowerMultiplicity>0</LowerMultiplicity>
        /// <UpperMultiplicity>1</UpperMultiplicity>
        /// <UUID></UUID>
        /// <ShortName>RptSiArrayDataType</ShortName>
        /// <DefinitionRef Origin="Definition">/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType</DefinitionRef>
        [Browsable(false)]
        [Category("RptSiArrayDataType")]
        [Description("Set this container to mark the return type as an array.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiArrayDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public IContainers<IRptSiArrayDataType> RptSiArrayDataType
        {
            get
            {
                return _RptSiArrayDataType;
            }
        }
        
        private void _init()
        {
            this._RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiPrimitiveDataType1>(((IContainerHome)(this)), false);
            this._RptSiPointerDataType = new Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiPointerDataType1>(((IContainerHome)(this)), false);
            this._RptSiArrayDataType = new Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IRptSiArrayDataType>(((IContainerHome)(this)), false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

#pragma warning disable 169
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.Choice, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType" }),
                new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.Choice, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType" }),
                new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.Choice, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType" })};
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
