namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionResult")]
    [Description("Defines the result of the function.")]
    [UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortNameAttribute("RptSiFunctionResult")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ipsIDTGSingle)]
    public class RptSiFunctionResult : ContainerBase, IRptSiFunctionResult, IModuleContainer
    {
        private Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        private Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

        public RptSiFunctionResult()
        {
            this._init();
        }

        public RptSiFunctionResult(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        [Category("RptSiFunctionResult")]
        [Description("")]
        [DefaultValue("Void")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ipsEnumeration)]
        [PropertyTypeAttribute(EnumPropertyType.ipsTypeParameter)]
        public EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get
            {
                return _RptSiFunctionReturnType.GetValue();
            }
            set
            {
                this._RptSiFunctionReturnType.SetValue(value);
            }
        }
        
        [Category("RptSiFunctionResultTypeExtension")]
        [Description("Sets a further description of the return type.")]
        [UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [ShortNameAttribute("RptSiFunctionResultTypeExtension")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [PropertyTypeAttribute(EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get
            {
                return _RptSiFunctionResultTypeExtension.Item;
            }
        }

        private void _init()
        {
            this._RptSiFunctionReturnType = new Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            this._RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.TYPE_VOID);
            this._RptSiFunctionResultTypeExtension = new Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiFunctionResultTypeExtension>(this);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiFunctionResult.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
                {
                        new ContainerPropertyInformation("RptSiFunctionReturnType", EnumPropertyType.ipsTypeParameter, new string[] {
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"
                                }),
                        new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery, new string[] {
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"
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
