using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.ecSingle)]
    [Category("CanIfHrhConfig")]
    [Description(@"This container contains configuration parameters for each hardware receive object (HRH).")]
    [UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
    [ShortNameAttribute("CanIfHrhConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
    [Browsable(false)]
    public class CanIfHrhConfig
        : ContainerBase, ICanIfHrhConfig
    {
        #region Attributes

        [Category("CanIfHrhConfig")]
        [Description(@"Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured, software filtering is enabled.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ptEcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.ptAttribute)]
        public EnumCanIfHrhType CanIfHrhType
        {
            get
            {
                return _CanIfHrhType.GetValue();
            }
            set
            {
                _CanIfHrhType.SetValue(value);
            }
        }
         
        [Category("CanIfHrhConfig")]
        [Description(@"Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.

                                                True: Software filtering is enabled
                                                False: Software filtering is enabled")]
        [DefaultValue("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ptEcucBooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.ptAttribute)]
        public bool CanIfSoftwareFilterHrh
        {
            get
            {
                return _CanIfSoftwareFilterHrh.GetValue();
            }
            set
            {
                _CanIfSoftwareFilterHrh.SetValue(value);
            }
        }
        
        [Category("CanIfHrhConfig")]
        [Description(@"Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef")]
        [ParameterTypeAttribute(EnumParameterType.ptEcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.ptReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerHrhIdRef
        {
            get
            {
                return _CanIfCanControllerHrhIdRef.GetValue();
            }
            set
            {
                _CanIfCanControllerHrhIdRef.SetValue(value);
            }
        }
        
        [Category("CanIfHrhConfig")]
        [Description(@"The parameter refers to a particular HRH object in the CAN Driver Module configuration.

                                                The HRH id is unique in a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef")]
        [ParameterTypeAttribute(EnumParameterType.ptEcucSymbolicNameReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.ptReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhIdSymRef
        {
            get
            {
                return _CanIfHrhIdSymRef.GetValue();
            }
            set
            {
                _CanIfHrhIdSymRef.SetValue(value);
            }
        }
         
        [Category("CanIfHrhRangeConfig")]
        [Description(@"Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
        [UUIDAttribute("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
        [ShortNameAttribute("CanIfHrhRangeConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
        [PropertyTypeAttribute(EnumPropertyType.ptContainer)]
        [Browsable(false)]
        public IContainers<ICanIfHrhRangeConfig> CanIfHrhRangeConfig
        {
            get
            {
                return _CanIfHrhRangeConfig;
            }
        }
        
        Parameter<EnumCanIfHrhType> _CanIfHrhType;
        Parameter<bool> _CanIfSoftwareFilterHrh;
        Parameter<string> _CanIfCanControllerHrhIdRef;
        Parameter<string> _CanIfHrhIdSymRef;
        Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig> _CanIfHrhRangeConfig;
        #endregion
        #region Constructors
        public CanIfHrhConfig()
        {
            _init();
        }
        
        public CanIfHrhConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region Methods
        private void _init()
        {
            _CanIfHrhType = new Parameter<EnumCanIfHrhType> (this, "CanIfHrhType");
            _CanIfSoftwareFilterHrh = new Parameter<bool> (this, "CanIfSoftwareFilterHrh");
            _CanIfSoftwareFilterHrh.SetValue(true);
            _CanIfCanControllerHrhIdRef = new Parameter<string> (this, "CanIfCanControllerHrhIdRef");
            _CanIfHrhIdSymRef = new Parameter<string> (this, "CanIfHrhIdSymRef");
            _CanIfHrhRangeConfig = new Containers<CanIfHrhRangeConfig, ICanIfHrhRangeConfig>(this, false);
        }
        #endregion
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
        }
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfHrhType", EnumPropertyType.ptAttribute, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhType"}),
            new ContainerPropertyInformation("CanIfSoftwareFilterHrh", EnumPropertyType.ptAttribute, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSoftwareFilterHrh"}),
            new ContainerPropertyInformation("CanIfCanControllerHrhIdRef", EnumPropertyType.ptReference, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanControllerHrhIdRef"}),
            new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.ptReference, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSymRef"}),
            new ContainerPropertyInformation("CanIfHrhRangeConfig", EnumPropertyType.ptContainer, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig"})
        };
		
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
    }
}
