using System.Collections.Generic;
using System.ComponentModel;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// <para>Configuration of hardware offloading features.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [ShortName("EthCtrlOffloading")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [Category("EthCtrlOffloading")]
    [Description("Configuration of hardware offloading features.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.NONE)]

    public class EthCtrlOffloading : ContainerBase, IEthCtrlOffloading, IModuleContainer
    {
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumICMP;
        
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumIPv4;
        
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumTCP;
        
        
        private Parameter<bool> _EthCtrlEnableOffloadChecksumUDP;
        
        
        public EthCtrlOffloading()
        {
            _init();
        }
        
        
        public EthCtrlOffloading(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        
        /// <summary>
        /// <para>Enables  /  Disables  hardware offloading for ICMP checksums.</para>
        /// </summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
        [Description("Enables  /  Disables  hardware offloading for ICMP checksums.")]
        [Category("EthCtrlOffloading")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.NONE)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumICMP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumICMP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumICMP.SetValue(value);
            }
        }
        
        
        /// <summary>
        /// <para>Enables  /  Disables  hardware offloading for IPv4 checksums.</para>
        /// </summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
        [Description("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
        [Category("EthCtrlOffloading")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.NONE)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumIPv4
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumIPv4.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
            }
        }
        
        
        /// <summary>
        /// <para>Enables  /  Disables  hardware offloading for TCP checksums.</para>
        /// </summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
        [Description("Enables  /  Disables  hardware offloading for TCP checksums.")]
        [Category("EthCtrlOffloading")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.NONE)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumTCP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumTCP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumTCP.SetValue(value);
            }
        }
        
        
        /// <summary>
        /// <para>Enables  /  Disables  hardware offloading for UDP checksums.</para>
        /// </summary>
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
        [Description("Enables  /  Disables  hardware offloading for UDP checksums.")]
        [Category("EthCtrlOffloading")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.NONE)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumUDP
        {
            get
            {
                return this._EthCtrlEnableOffloadChecksumUDP.GetValue();
            }
            set
            {
                this._EthCtrlEnableOffloadChecksumUDP.SetValue(value);
            }
        }
        
        
        private void _init()
        {
            this._EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
            this._EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
            this._EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
            this._EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");
        }
        
        override public IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", EnumPropertyType.OPTIONAL, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", EnumPropertyType.OPTIONAL, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", EnumPropertyType.OPTIONAL, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"}),
                new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", EnumPropertyType.OPTIONAL, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"})};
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
