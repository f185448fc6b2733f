namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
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
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPrimitiveDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class RptSiPrimitiveDataType1 : ContainerBase, IRptSiPrimitiveDataType1
    {
        
        public RptSiPrimitiveDataType1()
        {
            _init();
        }

        public RptSiPrimitiveDataType1(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

#pragma warning disable 169
        private static ContainerPropertyInformation[] propertyInformation = {};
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
