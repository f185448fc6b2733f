using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>(class) CanIfHrhRangeCfg, Parameters CanIfHrhRangeBaseId, CanIfHrhRangeMask, CanIfHrhRangeRxPduLowerCanId, 
    /// CanIfHrhRangeRxPduRangeCanIdType, CanIfHrhRangeRxPduUpperCanId</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanIfHrhRangeCfg")]
    [System.ComponentModel.Description("Defines the parameters required for configurating multiple CANID ranges for a " +
        "given same HRH.")]
    [UUID("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66")]
    [ShortName("CanIfHrhRangeCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.NORMAL_CONTAINER)]
    public class CanIfHrhRangeCfg : ContainerBase, ICanIfHrhRangeCfg
    {
        #region constructors

        public CanIfHrhRangeCfg(): base()
		{
           _init();
        }
		
        public CanIfHrhRangeCfg(IContainerHome parent, string name): base(parent, name)
		{
           _init();
        }

        #endregion constructors

        #region Parameter

        private Parameter<long?> _CanIfHrhRangeBaseId;
        /// <summary>(Parameter) CanIfHrhRangeBaseId</summary>
        [System.ComponentModel.Category("CanIfHrhRangeCfg")]
        [System.ComponentModel.Description("CAN Identifier used as base value in combination with CanIfHrhRangeMask for a masked" +
            " ID range in which all CAN Ids shall pass the software filtering. The size of this p" +
            "arameter is limited by CanIfHrhRangeRxPduRangeCanIdType.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_R_UINT32)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public long? CanIfHrhRangeBaseId
        {       
            get { return _CanIfHrhRangeBaseId.GetValue(); }
            set { _CanIfHrhRangeBaseId.SetValue(value);}
        }

        private Parameter<long?> _CanIfHrhRangeMask;
        /// <summary>(Parameter) CanIfHrhRangeMask</summary>
        [System.ComponentModel.Category("CanIfHrhRangeCfg")]
        [System.ComponentModel.Description("Used as mask value in combination with CanIfHrhRangeBaseId for a masked ID range in " +
            "which all CAN Ids shall pass the software filtering. The size of this parameter is" +
            " limited by CanIfHrhRangeRxPduRangeCanIdType.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_R_UINT32)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public long? CanIfHrhRangeMask
        {       
            get { return _CanIfHrhRangeMask.GetValue(); }
            set { _CanIfHrhRangeMask.SetValue(value);}
        }

        private Parameter<long?> _CanIfHrhRangeRxPduLowerCanId;
        /// <summary>(Parameter) CanIfHrhRangeRxPduLowerCanId</summary>
        [System.ComponentModel.Category("CanIfHrhRangeCfg")]
        [System.ComponentModel.Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which" +
            " all CAN Ids shall pass the software filtering.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_R_UINT32)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public long? CanIfHrhRangeRxPduLowerCanId
        {       
            get { return _CanIfHrhRangeRxPduLowerCanId.GetValue(); }
            set { _CanIfHrhRangeRxPduLowerCanId.SetValue(value);}
        }

        private Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType> _CanIfHrhRangeRxPduRangeCanIdType;
        /// <summary>(Parameter) CanIfHrhRangeRxPduRangeCanIdType</summary>
        [System.ComponentModel.Category("CanIfHrhRangeCfg")]
        [System.ComponentModel.Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids" +
            " or extended CAN Ids.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_R_ENUM)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public EnumCanIfHrhRangeRxPduRangeCanIdType CanIfHrhRangeRxPduRangeCanIdType
        {       
            get { return _CanIfHrhRangeRxPduRangeCanIdType.GetValue(); }
            set { _CanIfHrhRangeRxPduRangeCanIdType.SetValue(value);}
        }

        private Parameter<long?> _CanIfHrhRangeRxPduUpperCanId;
        /// <summary>(Parameter) CanIfHrhRangeRxPduUpperCanId</summary>
        [System.ComponentModel.Category("CanIfHrhRangeCfg")]
        [System.ComponentModel.Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in whic" +
            "h all CAN Ids shall pass the software filtering.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.PARAM_CONF_CONTAINER_R_UINT32)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public long? CanIfHrhRangeRxPduUpperCanId
        {       
            get { return _CanIfHrhRangeRxPduUpperCanId.GetValue(); }
            set { _CanIfHrhRangeRxPduUpperCanId.SetValue(value);}
        }

        #endregion Parameter

        #region initialization

        private void _init()
        {
            _CanIfHrhRangeBaseId = new Parameter<long?>(this, "CanIfHrhRangeBaseId");
            _CanIfHrhRangeMask = new Parameter<long?>(this, "CanIfHrhRangeMask");
            _CanIfHrhRangeRxPduLowerCanId = new Parameter<long?>(this, "CanIfHrhRangeRxPduLowerCanId");
            _CanIfHrhRangeRxPduRangeCanIdType = new Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType>(this, "CanIfHrhRangeRxPduRangeCanIdType");
            _CanIfHrhRangeRxPduUpperCanId = new Parameter<long?>(this, "CanIfHrhRangeRxPduUpperCanId");
        }
        #endregion initialization

        #region IContainer
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("CanIfHrhRangeBaseId", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId" }),
            new ContainerPropertyInformation("CanIfHrhRangeMask", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask" }),
            new ContainerPropertyInformation("CanIfHrhRangeRxPduLowerCanId", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId" }),
            new ContainerPropertyInformation("CanIfHrhRangeRxPduRangeCanIdType", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType" }),
            new ContainerPropertyInformation("CanIfHrhRangeRxPduUpperCanId", EnumPropertyType.NORMAL, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId" })};
        #endregion IContainer

		#region IModuleElement with redefined properties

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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

        #endregion IModuleElement with redefined properties

    }
}
