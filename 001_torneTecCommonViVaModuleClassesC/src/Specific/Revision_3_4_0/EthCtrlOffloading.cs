using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlOffloading")]
	[Description("Configuration of hardware offloading features.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlOffloading")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [Browsable(false)]
    [ContainerType(CmnEcuConfigBaseServices.EnumContainerType.ParameterContainer)]
    public class EthCtrlOffloading : ContainerBase, IEthCtrlOffloading
    {
        public EthCtrlOffloading()
        {
            _init();
        }

        public EthCtrlOffloading(IContainerHome parent, string name)
            :base(parent, name)
        {
            _init();
        }

        #region Paramaters

        [Category("EthCtrlOffloading")]
        [Description(@"Enables  /  Disables  hardware offloading for ICMP checksums.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition)]
        public Boolean EthCtrlEnableOffloadChecksumICMP
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumICMP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumICMP.SetValue(value);
            }
        }
        private Parameter<Boolean> _EthCtrlEnableOffloadChecksumICMP;

        [Category("EthCtrlOffloading")]
        [Description(@"Enables  /  Disables  hardware offloading for IPv4 checksums.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition)]
        public Boolean EthCtrlEnableOffloadChecksumIPv4
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumIPv4.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
            }
        }
        private Parameter<Boolean> _EthCtrlEnableOffloadChecksumIPv4;

        [Category("EthCtrlOffloading")]
        [Description(@"Enables  /  Disables  hardware offloading for TCP checksums.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition)]
        public Boolean EthCtrlEnableOffloadChecksumTCP
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumTCP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumTCP.SetValue(value);
            }
        }
        private Parameter<Boolean> _EthCtrlEnableOffloadChecksumTCP;

        [Category("EthCtrlOffloading")]
        [Description(@"Enables  /  Disables  hardware offloading for UDP checksums.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition)]
        public Boolean EthCtrlEnableOffloadChecksumUDP
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumUDP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumUDP.SetValue(value);
            }
        }
        private Parameter<Boolean> _EthCtrlEnableOffloadChecksumUDP;

        #endregion Paramaters

        #region Containers

        #endregion Containers

        private void _init()
        {
_EthCtrlEnableOffloadChecksumICMP = new Parameter<Boolean>(this, "EthCtrlEnableOffloadChecksumICMP");
_EthCtrlEnableOffloadChecksumIPv4 = new Parameter<Boolean>(this, "EthCtrlEnableOffloadChecksumIPv4");
_EthCtrlEnableOffloadChecksumTCP = new Parameter<Boolean>(this, "EthCtrlEnableOffloadChecksumTCP");
_EthCtrlEnableOffloadChecksumUDP = new Parameter<Boolean>(this, "EthCtrlEnableOffloadChecksumUDP");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP",CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition,new string[]{ @"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"  }),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4",CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition,new string[]{ @"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"  }),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP",CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition,new string[]{ @"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"  }),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP",CmnEcuConfigBaseServices.EnumPropertyType.StandardDefinition,new string[]{ @"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"  })
        };
        #region ExplicitInterfaceImplementation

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
        #endregion ExplicitInterfaceImplementation
    }
}
