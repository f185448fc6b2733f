using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
    [ContainerTypeAttribute(EnumContainerType.Void)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [Category("CanControllerBaudrateConfig")]
    [Description(@"This container contains bit timing related configuration parameters of the CAN controller(s).")]
    [ShortNameAttribute("CanControllerBaudrateConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [Browsable(false)]    
    public class                    CanControllerBaudrateConfig
        : ContainerBase
        , ICanControllerBaudrateConfig
    {
        #region Private Fields
        Parameter<long> _CanControllerBaudRate;        
        Parameter<long> _CanControllerBaudRateConfigID;        
        Parameter<long> _CanControllerPropSeg;        
        Parameter<long> _CanControllerSeg1;        
        Parameter<long> _CanControllerSeg2;        
        Parameter<long> _CanControllerSyncJumpWidth;        
        Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;
        #endregion
        #region Constructors
        public CanControllerBaudrateConfig()
        {
            _init();
        }
        public CanControllerBaudrateConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Public Properties
        [Category("CanControllerBaudrateConfig")]
        [Description(@"Specifies the baudrate of the controller in kbps.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("2000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerBaudRate
        {          
            get
            {
                return _CanControllerBaudRate.GetValue();
            }
            set
            {
                _CanControllerBaudRate.SetValue(value);
            }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description(@"Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerBaudRateConfigID
        {          
            get
            {
                return _CanControllerBaudRateConfigID.GetValue();
            }
            set
            {
                _CanControllerBaudRateConfigID.SetValue(value);
            }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description(@"Specifies propagation delay in time quantas.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerPropSeg
        {          
            get
            {
                return _CanControllerPropSeg.GetValue();
            }
            set
            {
                _CanControllerPropSeg.SetValue(value);
            }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description(@"Specifies phase segment 1 in time quantas.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerSeg1
        {          
            get
            {
                return _CanControllerSeg1.GetValue();
            }
            set
            {
                _CanControllerSeg1.SetValue(value);
            }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description(@"Specifies phase segment 2 in time quantas.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerSeg2
        {          
            get
            {
                return _CanControllerSeg2.GetValue();
            }
            set
            {
                _CanControllerSeg2.SetValue(value);
            }
        }

        [Category("CanControllerBaudrateConfig")]
        [Description(@"Specifies the synchronization jump width for the controller in time quantas.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanControllerSyncJumpWidth
        {          
            get
            {
                return _CanControllerSyncJumpWidth.GetValue();
            }
            set
            {
                _CanControllerSyncJumpWidth.SetValue(value);
            }
        }

        [Category("CanControllerFdBaudrateConfig")]
        [Description(@"This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
        [UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [ShortNameAttribute("CanControllerFdBaudrateConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [Browsable(false)]        
        public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig
        {
            get
            {
                return _CanControllerFdBaudrateConfig;
            }
        }
        #endregion
        #region Private Functions
        void _init()
        {
            _CanControllerBaudRate = new Parameter<long>(this, "CanControllerBaudRate");
            _CanControllerBaudRateConfigID = new Parameter<long>(this, "CanControllerBaudRateConfigID");
            _CanControllerBaudRateConfigID.SetValue(0);
            _CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            _CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            _CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            _CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            _CanControllerFdBaudrateConfig = new Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false);            
        }
        #endregion
        #region Base Overrides
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate"}),
            new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID"}),
            new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg"}),
            new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1"}),
            new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2"}),
            new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Parameter, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth"}),
            new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.Container, new []{
            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig"})
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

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
