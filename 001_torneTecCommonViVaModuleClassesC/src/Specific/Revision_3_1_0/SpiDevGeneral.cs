#pragma warning disable CS0108 // disables "member hides inherited member; keyword new is required" warning

#nullable enable

using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [UUIDAttribute("")]
    [ShortNameAttribute("SpiDevGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("SpiDevGeneral")]
    [DescriptionAttribute("")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class SpiDevGeneral : ContainerBase, ISpiDevGeneral
    {
        
        private Parameter<string> _SpiDevModuleName;
        
        public SpiDevGeneral() :
                base()
        {
            this._init();
        }
        
        public SpiDevGeneral(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }
        
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        [CategoryAttribute("SpiDevGeneral")]
        [DescriptionAttribute("This parameter is the symbolic name to identify the Spi Device.")]
        [DefaultValueAttribute("")]
        public string SpiDevModuleName
        {
            get
            {
                return this._SpiDevModuleName.GetValue();
            }
            set
            {
                this._SpiDevModuleName.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SpiDevModuleName = new Parameter<string>(this, "SpiDevModuleName");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("SpiDevModuleName", EnumPropertyType.PARAMETER, new string[] {
                                "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName"})
                };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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
