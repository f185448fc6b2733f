using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
#pragma warning disable CA1707 // Identifiers should not contain underscores

    /// <summary>
    /// This container contains parameters related to each HTH.
    /// HTHs are mapped to controllers.
    /// The ID of the HTHs is not defined but referenced from existing HTH IDs in the CAN Driver.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [System.ComponentModel.Category("CanIfHthConfig")]
    [System.ComponentModel.Description("This container contains parameters related to each HTH.")]
    [UUID("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
    [ShortName("CanIfHthConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class CanIfHthConfig : ContainerBase, ICanIfHthConfig
    {
       
        
        /// <summary>
        /// Transmission method of the corresponding HTH.
        /// 
        /// </summary>
        [System.ComponentModel.Category("CanIfHthConfig")]
        [System.ComponentModel.Description("Transmission method of the corresponding HTH.")]
        [System.ComponentModel.DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType")]
        [SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCEnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleEnum)]
        public EnumCanIfHthType CanIfHthType
        {
            get
            {
            	return _CanIfHthType.GetValue();
            }
            set
            {
                _CanIfHthType.SetValue(value);
            }
        }
       
        /// <summary>
        /// Reference to controller Id to which the HTH belongs to.
        /// A controller can contain one or more HTHs.
        /// </summary>
        [System.ComponentModel.Category("CanIfHthConfig")]
        [System.ComponentModel.Description("Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.")]
        [System.ComponentModel.DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerIdRef
        {
            get
            {
            	return _CanIfCanControllerIdRef.GetValue();
            }
            set
            {
                _CanIfCanControllerIdRef.SetValue(value);
            }
        }
       
        /// <summary>
        /// The parameter refers to a particular HTH object in the CAN Driver Module configuration.
        /// 
        /// \t              The HTH id is unique in a given CAN Driver.
        /// The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.
        /// </summary>
        [System.ComponentModel.Category("CanIfHthConfig")]
        [System.ComponentModel.Description("The parameter refers to a particular HTH object in the CAN Driver Module configuration.\r\n\r\n                                                The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
        [System.ComponentModel.DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCSymbolicNameReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHthIdSymRef
        {
            get
            {
            	return _CanIfHthIdSymRef.GetValue();
            }
            set
            {
                _CanIfHthIdSymRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _CanIfHthType = new Parameter<EnumCanIfHthType>(this, "CanIfHthType");
            _CanIfCanControllerIdRef = new Parameter<string>(this, "CanIfCanControllerIdRef");
            _CanIfHthIdSymRef = new Parameter<string>(this, "CanIfHthIdSymRef");
        }
        private Parameter<EnumCanIfHthType> _CanIfHthType;

        private Parameter<string> _CanIfCanControllerIdRef;

        private Parameter<string> _CanIfHthIdSymRef;
        
        public CanIfHthConfig()
        {
            _init();
        }
        
        public CanIfHthConfig(IContainerHome parent, string name) : 
        	base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Returns the property information. This is by default a generated method and is supposed to (re)generate from the correseponding ARXML definition files.
        /// </summary>
        /// <returns>Enumeration of properties.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanIfHthType", EnumPropertyType.SingleEnum, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType" }),
 new ContainerPropertyInformation("CanIfCanControllerIdRef", EnumPropertyType.SingleReference, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef" }),
 new ContainerPropertyInformation("CanIfHthIdSymRef", EnumPropertyType.SingleReference, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef" })
        };

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get { 
                return DefinitionReference; 
            }
        }

        string IModuleContainer.Description {
            get {
                return Description;
            }
            set {
                Description = value;
            }
        }
    }
#pragma warning restore CA1707 // Identifiers should not contain underscores
}
