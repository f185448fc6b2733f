using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    ///<summary>
    /// Defines the parameters required for configurating multiple CANID ranges for a given same HRH.
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHrhRangeCfg")]
    [Description("Defines the parameters required for configurating multiple CANID ranges for a given same HRH.")]
    [UUID("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66")]
    [ShortName("CanIfHrhRangeCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ConfigurationParameterContainer)]
    public class CanIfHrhRangeCfg: ContainerBase, ICanIfHrhRangeCfg
    {

        private Parameter<Nullable<System.Int64>> _CanIfHrhRangeBaseId;

        private Parameter<Nullable<System.Int64>> _CanIfHrhRangeMask;

        private Parameter<Nullable<System.Int64>> _CanIfHrhRangeRxPduLowerCanId;

        private Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType> _CanIfHrhRangeRxPduRangeCanIdType;

        private Parameter<Nullable<System.Int64>> _CanIfHrhRangeRxPduUpperCanId;

        ///<summary>
        /// Constructor of the class CanIfHrhRangeCfg
        ///</summary>
        public CanIfHrhRangeCfg()
        {
            _init();
        }

        ///<summary>
        /// Constructor of the class CanIfHrhRangeCfg
        ///</summary>
        ///<param name="parent">Parent of this container.</param>
        ///<param name="name">Name of this container.</param>
        public CanIfHrhRangeCfg(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        ///<summary>
        /// 
        ///CAN Identifier used as base value in combination with CanIfHrhRangeMask for a masked ID range in which all CAN Ids shall pass the software filtering.
        ///The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.
        ///</summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("CAN Identifier used as base value in combination with CanIfHrhRangeMask for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Specific)]
        public Nullable<System.Int64> CanIfHrhRangeBaseId
        {
            get
            {
                return _CanIfHrhRangeBaseId.GetValue();
            }
            set
            {
                _CanIfHrhRangeBaseId.SetValue(value);
            }
        }

        ///<summary>
        /// 
        ///Used as mask value in combination with CanIfHrhRangeBaseId for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.
        ///</summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("Used as mask value in combination with CanIfHrhRangeBaseId for a masked ID range in which all CAN Ids shall pass the software filtering. The size of this parameter is limited by CanIfHrhRangeRxPduRangeCanIdType.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Specific)]
        public Nullable<System.Int64> CanIfHrhRangeMask
        {
            get
            {
                return _CanIfHrhRangeMask.GetValue();
            }
            set
            {
                _CanIfHrhRangeMask.SetValue(value);
            }
        }

        ///<summary>
        /// 
        ///Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        ///</summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Specific)]
        public Nullable<System.Int64> CanIfHrhRangeRxPduLowerCanId
        {
            get
            {
                return _CanIfHrhRangeRxPduLowerCanId.GetValue();
            }
            set
            {
                _CanIfHrhRangeRxPduLowerCanId.SetValue(value);
            }
        }

        ///<summary>
        /// 
        ///Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.
        ///</summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Specific)]
        public EnumCanIfHrhRangeRxPduRangeCanIdType CanIfHrhRangeRxPduRangeCanIdType
        {
            get
            {
                return _CanIfHrhRangeRxPduRangeCanIdType.GetValue();
            }
            set
            {
                _CanIfHrhRangeRxPduRangeCanIdType.SetValue(value);
            }
        }

        ///<summary>
        /// 
        ///Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        ///</summary>
        [Category("CanIfHrhRangeCfg")]
        [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Specific)]
        public Nullable<System.Int64> CanIfHrhRangeRxPduUpperCanId
        {
            get
            {
                return _CanIfHrhRangeRxPduUpperCanId.GetValue();
            }
            set
            {
                _CanIfHrhRangeRxPduUpperCanId.SetValue(value);
            }
        }

        ///<summary>
        /// Initialization of parameters and containers
        ///</summary>
        private void _init()
        {
            _CanIfHrhRangeBaseId = new Parameter<Nullable<System.Int64>>(this, "CanIfHrhRangeBaseId");
            _CanIfHrhRangeMask = new Parameter<Nullable<System.Int64>>(this, "CanIfHrhRangeMask");
            _CanIfHrhRangeRxPduLowerCanId = new Parameter<Nullable<System.Int64>>(this, "CanIfHrhRangeRxPduLowerCanId");
            _CanIfHrhRangeRxPduRangeCanIdType = new Parameter<EnumCanIfHrhRangeRxPduRangeCanIdType>(this, "CanIfHrhRangeRxPduRangeCanIdType");
            _CanIfHrhRangeRxPduUpperCanId = new Parameter<Nullable<System.Int64>>(this, "CanIfHrhRangeRxPduUpperCanId");
        }

        ///<summary>
        /// Gets the cached property information of this container.
        /// The information is updated after each function call of the interfaces IApplyCancel and IDelete.
        ///</summary>
        ///<returns>Information (IEnumerable&lt;ContainerPropertyInformation&gt;)</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("CanIfHrhRangeBaseId", EnumPropertyType.Specific, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeBaseId" } ),
                new ContainerPropertyInformation("CanIfHrhRangeMask", EnumPropertyType.Specific, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeMask" } ),
                new ContainerPropertyInformation("CanIfHrhRangeRxPduLowerCanId", EnumPropertyType.Specific, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduLowerCanId" } ),
                new ContainerPropertyInformation("CanIfHrhRangeRxPduRangeCanIdType", EnumPropertyType.Specific, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduRangeCanIdType" } ),
                new ContainerPropertyInformation("CanIfHrhRangeRxPduUpperCanId", EnumPropertyType.Specific, new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg/CanIfHrhRangeRxPduUpperCanId" } )
            };

        #region IModuleContainer member

        ///<summary>
        /// 
        ///Naming of the  element.
        ///</summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        ///<summary>
        /// 
        ///Naming of the  element.
        ///</summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        ///<summary>
        /// Read-only information about definition reference of the container.
        ///</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        ///<summary>
        /// Description of the container.
        ///</summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        #endregion
    }
}
