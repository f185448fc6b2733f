namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPointerDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ipsIDTGSingle)]
    public class RptSiPointerDataType : ContainerBase, IRptSiPointerDataType, IModuleContainer
    {
        private Parameter<long> _RptSiPointerIndirection;

        public RptSiPointerDataType()
        {
            this._init();
        }

        public RptSiPointerDataType(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        [Category("RptSiPointerDataType")]
        [Description("Sets the level of pointer indirection.")]
        [DefaultValue("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ipsInteger)]
        [PropertyTypeAttribute(EnumPropertyType.ipsTypeParameter)]
        public long RptSiPointerIndirection
        {
            get
            {
                return _RptSiPointerIndirection.GetValue();
            }
            set
            {
                this._RptSiPointerIndirection.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(1);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiPointerDataType.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
                {
                        new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.ipsTypeParameter, new string[] {
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"
                                })
                };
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
