using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.ecSingle)]
    [Category("CanIfInitHohConfig")]
    [Description(@"This container contains the references to the configuration setup of each underlying CAN Driver.")]
    [UUIDAttribute("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
    [ShortNameAttribute("CanIfInitHohConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
    [Browsable(false)]
    public class CanIfInitHohConfig
        : ContainerBase, ICanIfInitHohConfig
    {
        #region Attributes

        [Category("CanIfInitHohConfig")]
        [Description(@"Selects the CAN Interface specific configuration setup. This type of external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Drivers.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet")]
        [ParameterTypeAttribute(EnumParameterType.ptEcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.ptReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRefConfigSet
        {
            get
            {
                return _CanIfRefConfigSet.GetValue();
            }
            set
            {
                _CanIfRefConfigSet.SetValue(value);
            }
        }
         
        [Category("CanIfHrhConfig")]
        [Description(@"This container contains configuration parameters for each hardware receive object (HRH).")]
        [UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
        [ShortNameAttribute("CanIfHrhConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
        [PropertyTypeAttribute(EnumPropertyType.ptContainer)]
        [Browsable(false)]
        public IContainers<ICanIfHrhConfig> CanIfHrhConfig
        {
            get
            {
                return _CanIfHrhConfig;
            }
        }
        
        [Category("CanIfHthConfig")]
        [Description(@"This container contains parameters related to each HTH.")]
        [UUIDAttribute("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
        [ShortNameAttribute("CanIfHthConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
        [PropertyTypeAttribute(EnumPropertyType.ptContainer)]
        [Browsable(false)]
        public IContainers<ICanIfHthConfig> CanIfHthConfig
        {
            get
            {
                return _CanIfHthConfig;
            }
        }
        
        Parameter<string> _CanIfRefConfigSet;
        Containers<CanIfHrhConfig, ICanIfHrhConfig> _CanIfHrhConfig;
        Containers<CanIfHthConfig, ICanIfHthConfig> _CanIfHthConfig;
        #endregion
        #region Constructors
        public CanIfInitHohConfig()
        {
            _init();
        }
        
        public CanIfInitHohConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region Methods
        private void _init()
        {
            _CanIfRefConfigSet = new Parameter<string> (this, "CanIfRefConfigSet");
            _CanIfHrhConfig = new Containers<CanIfHrhConfig, ICanIfHrhConfig>(this, false);
            _CanIfHthConfig = new Containers<CanIfHthConfig, ICanIfHthConfig>(this, false);
        }
        #endregion
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
        }
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfRefConfigSet", EnumPropertyType.ptReference, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet"}),
            new ContainerPropertyInformation("CanIfHrhConfig", EnumPropertyType.ptContainer, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig"}),
            new ContainerPropertyInformation("CanIfHthConfig", EnumPropertyType.ptContainer, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig"})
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
