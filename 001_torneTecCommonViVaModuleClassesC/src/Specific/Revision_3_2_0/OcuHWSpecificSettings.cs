using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuHWSpecificSettings")]
    [DescriptionAttribute("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
    [UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
    [ShortNameAttribute("OcuHWSpecificSettings")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OcuHWSpecificSettings : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuHWSpecificSettings, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<double> _OcuClockReferencePointFrequency;
        
        public OcuHWSpecificSettings()
        {
            _init();
        }
        
        public OcuHWSpecificSettings(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OcuHWSpecificSettings")]
        [DescriptionAttribute("This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.CLASS_PARAMETER)]
        public double OcuClockReferencePointFrequency
        {
            get
            {
                return _OcuClockReferencePointFrequency.GetValue();
            }
            
            set
            {
                _OcuClockReferencePointFrequency.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OcuClockReferencePointFrequency = new Parameter<double>(this, "OcuClockReferencePointFrequency");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OcuClockReferencePointFrequency", EnumPropertyType.CLASS_PARAMETER, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
