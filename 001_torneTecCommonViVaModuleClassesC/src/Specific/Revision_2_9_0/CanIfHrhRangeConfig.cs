using System;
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
    /// Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [System.ComponentModel.Category("CanIfHrhRangeConfig")]
    [System.ComponentModel.Description("Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
    [UUID("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
    [ShortName("CanIfHrhRangeConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class CanIfHrhRangeConfig : ContainerBase, ICanIfHrhRangeConfig
    {
       
        
        /// <summary>
        /// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        /// 
        /// </summary>
        [System.ComponentModel.Category("CanIfHrhRangeConfig")]
        [System.ComponentModel.Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [System.ComponentModel.DefaultValue(@"0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("8589934591")]
        [SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCNumericalParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleEnum)]
        public Nullable<long> CanIfRxPduLowerCanId
        {
            get
            {
            	return _CanIfRxPduLowerCanId.GetValue();
            }
            set
            {
                _CanIfRxPduLowerCanId.SetValue(value);
            }
        }
       
        /// <summary>
        /// Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.
        /// 
        /// </summary>
        [System.ComponentModel.Category("CanIfHrhRangeConfig")]
        [System.ComponentModel.Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.")]
        [System.ComponentModel.DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType")]
        [SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCEnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleEnum)]
        public EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType
        {
            get
            {
            	return _CanIfRxPduRangeCanIdType.GetValue();
            }
            set
            {
                _CanIfRxPduRangeCanIdType.SetValue(value);
            }
        }
       
        /// <summary>
        /// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        /// 
        /// </summary>
        [System.ComponentModel.Category("CanIfHrhRangeConfig")]
        [System.ComponentModel.Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [System.ComponentModel.DefaultValue(@"0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("8589934591")]
        [SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.AUTOSAR_ECUCNumericalParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SingleEnum)]
        public long CanIfRxPduUpperCanId
        {
            get
            {
            	return _CanIfRxPduUpperCanId.GetValue();
            }
            set
            {
                _CanIfRxPduUpperCanId.SetValue(value);
            }
        }
        
        private void _init()
        {
            _CanIfRxPduLowerCanId = new Parameter<Nullable<long>>(this, "CanIfRxPduLowerCanId");
            _CanIfRxPduRangeCanIdType = new Parameter<EnumCanIfRxPduRangeCanIdType>(this, "CanIfRxPduRangeCanIdType");
            _CanIfRxPduUpperCanId = new Parameter<long>(this, "CanIfRxPduUpperCanId");
            _CanIfRxPduUpperCanId.SetValue(0L);
        }
        private Parameter<Nullable<long>> _CanIfRxPduLowerCanId;

        private Parameter<EnumCanIfRxPduRangeCanIdType> _CanIfRxPduRangeCanIdType;

        private Parameter<long> _CanIfRxPduUpperCanId;
        
        public CanIfHrhRangeConfig()
        {
            _init();
        }
        
        public CanIfHrhRangeConfig(IContainerHome parent, string name) : 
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
            new ContainerPropertyInformation("CanIfRxPduLowerCanId", EnumPropertyType.SingleEnum, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId" }),
 new ContainerPropertyInformation("CanIfRxPduRangeCanIdType", EnumPropertyType.SingleEnum, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType" }),
 new ContainerPropertyInformation("CanIfRxPduUpperCanId", EnumPropertyType.SingleEnum, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId" })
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
