using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{ 
    [Category("CanControllerBaudrateConfig")]
    [Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
    [UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
    [ShortName("CanControllerBaudrateConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ContainerWithoutCategoryInformation)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanControllerBaudrateConfig : ContainerBase, ICanControllerBaudrateConfig 
    {
        public CanControllerBaudrateConfig()
        {
            _init();
        }

        public CanControllerBaudrateConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        [Category("CanControllerBaudrateConfig")]
        [Description("Specifies the baudrate of the controller in kbps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
        [MinValue("0")]
        [MaxValue("2000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerBaudRate 
        {
            get { return _CanControllerBaudRate.GetValue(); }
            set { _CanControllerBaudRate.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerBaudRateConfigID 
        {
            get { return _CanControllerBaudRateConfigID.GetValue(); }
            set { _CanControllerBaudRateConfigID.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("Specifies propagation delay in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerPropSeg 
        {
            get { return _CanControllerPropSeg.GetValue(); }
            set { _CanControllerPropSeg.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("Specifies phase segment 1 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerSeg1 
        {
            get { return _CanControllerSeg1.GetValue(); }
            set { _CanControllerSeg1.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("Specifies phase segment 2 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerSeg2 
        {
            get { return _CanControllerSeg2.GetValue(); }
            set { _CanControllerSeg2.SetValue(value); }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Atp)]
        public long CanControllerSyncJumpWidth 
        {
            get { return _CanControllerSyncJumpWidth.GetValue(); }
            set { _CanControllerSyncJumpWidth.SetValue(value); }
        }
        
        private Parameter<long> _CanControllerBaudRate;
        private Parameter<long> _CanControllerBaudRateConfigID;
        private Parameter<long> _CanControllerPropSeg;
        private Parameter<long> _CanControllerSeg1;
        private Parameter<long> _CanControllerSeg2;
        private Parameter<long> _CanControllerSyncJumpWidth;

        [Category("CanControllerFdBaudrateConfig")]
        [Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
        [UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
        [ShortName("CanControllerFdBaudrateConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
        [PropertyType(EnumPropertyType.Element)]
        [Browsable(false)]
        public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig 
        {
            get { return _CanControllerFdBaudrateConfig; }
        }

        private Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;

        private void _init()
        {
            _CanControllerBaudRate = new Parameter<long>(this, "CanControllerBaudRate");
            _CanControllerBaudRateConfigID = new Parameter<long>(this, "CanControllerBaudRateConfigID");
            _CanControllerBaudRateConfigID.SetValue(0L);
            _CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            _CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            _CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            _CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            _CanControllerFdBaudrateConfig = new Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate"}),
            new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID"}),
            new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg"}),
            new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1"}),
            new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2"}),
            new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Atp, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth"}),
            new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.Element, new string[]{@"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig"}),                };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value;}
        }
    }
}
