namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionResultTypeExtension")]
    [Description("Sets a further description of the return type.")]
    [UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [ShortNameAttribute("RptSiFunctionResultTypeExtension")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ipsTypeIDTGChoice)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionResultTypeExtension")]
    public class RptSiFunctionResultTypeExtension : ContainerBase, IRptSiFunctionResultTypeExtension, IModuleContainer
    {
        private EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiPrimitiveDataType, IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiPointerDataType, IRptSiPointerDataType> _RptSiPointerDataType;

        public RptSiFunctionResultTypeExtension()
        {
            this._init();
        }

        public RptSiFunctionResultTypeExtension(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        [PropertyTypeAttribute(EnumPropertyType.ipsTypeChoice)]
        public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return _EnumRptSiFunctionResultTypeExtension;
            }
            set
            {
                _EnumRptSiFunctionResultTypeExtension = value;
            }
        }
        [Browsable(false)]
        public EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return base.GetChoices<EnumRptSiFunctionResultTypeExtension>();
            }
            set
            {
                if (value == null)
                {
                    DeleteChoicesContainer();
                }
                else
                {
                    _EnumRptSiFunctionResultTypeExtension = value.Value;
                    this.CreateChoicesContainer (value.ToString());
                }
            }
        }
        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPrimitiveDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [PropertyTypeAttribute(EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery)]
        [Browsable(false)]
        public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType
        {
            get
            {
                return _RptSiPrimitiveDataType;
            }
        }

        [Category("RptSiPointerDataType")]
        [Description("Set this container to mark the return type as a pointer.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPointerDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [PropertyTypeAttribute(EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery)]
        [Browsable(false)]
        public IContainers<IRptSiPointerDataType> RptSiPointerDataType
        {
            get
            {
                return _RptSiPointerDataType;
            }
        }

        private void _init()
        {
            this._RptSiPrimitiveDataType = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
            this._RptSiPointerDataType = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.RptSiPointerDataType, IRptSiPointerDataType>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiFunctionResultTypeExtension.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
                {
                        new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery, new string[] {
                                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"
                                }),
                        new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.ipsTypeReference | EnumPropertyType.ipsTypeQuery, new string[] {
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
