namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPrimitiveDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ipsIDTGSingle)]
    public class RptSiPrimitiveDataType : ContainerBase, IRptSiPrimitiveDataType, IModuleContainer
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
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiPrimitiveDataType.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
                {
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
