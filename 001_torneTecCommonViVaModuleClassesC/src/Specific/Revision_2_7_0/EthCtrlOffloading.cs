using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlOffloading")]
    [Description("Configuration of hardware offloading features.")]
    [UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
    [ShortName("EthCtrlOffloading")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STRUCT)]
    public class EthCtrlOffloading : ContainerBase, IEthCtrlOffloading
    {
        public EthCtrlOffloading()
        {
            _init();
        }

        public EthCtrlOffloading(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("EthCtrlOffloading")]
        [Description("Enables  /  Disables  hardware offloading for ICMP checksums.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.EDITABLE)]
        public bool EthCtrlEnableOffloadChecksumICMP
        { get { return _EthCtrlEnableOffloadChecksumICMP.GetValue(); } set { _EthCtrlEnableOffloadChecksumICMP.SetValue(value); } }

        [Category("EthCtrlOffloading")]
        [Description("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.EDITABLE)]
        public bool EthCtrlEnableOffloadChecksumIPv4
        { get { return _EthCtrlEnableOffloadChecksumIPv4.GetValue(); } set { _EthCtrlEnableOffloadChecksumIPv4.SetValue(value); } }

        [Category("EthCtrlOffloading")]
        [Description("Enables  /  Disables  hardware offloading for TCP checksums.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.EDITABLE)]
        public bool EthCtrlEnableOffloadChecksumTCP
        { get { return _EthCtrlEnableOffloadChecksumTCP.GetValue(); } set { _EthCtrlEnableOffloadChecksumTCP.SetValue(value); } }

        [Category("EthCtrlOffloading")]
        [Description("Enables  /  Disables  hardware offloading for UDP checksums.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.EDITABLE)]
        public bool EthCtrlEnableOffloadChecksumUDP
        { get { return _EthCtrlEnableOffloadChecksumUDP.GetValue(); } set { _EthCtrlEnableOffloadChecksumUDP.SetValue(value); } }

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        private void _init()
        {
            _EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
            _EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
            _EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
            _EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");

        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", EnumPropertyType.EDITABLE, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"}),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", EnumPropertyType.EDITABLE, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"}),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", EnumPropertyType.EDITABLE, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"}),
            new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", EnumPropertyType.EDITABLE, new string[] {
                    "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"}),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        #region Variables      
            private Parameter<bool> _EthCtrlEnableOffloadChecksumICMP;
            private Parameter<bool> _EthCtrlEnableOffloadChecksumIPv4;
            private Parameter<bool> _EthCtrlEnableOffloadChecksumTCP;
            private Parameter<bool> _EthCtrlEnableOffloadChecksumUDP;
        #endregion
    }
}
