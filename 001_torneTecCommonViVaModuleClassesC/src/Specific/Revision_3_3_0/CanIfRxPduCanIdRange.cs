namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    
    
    /// <summary>Optional container that allows to map a range of CAN Ids to one PduId.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfRxPduCanIdRange")]
    [DescriptionAttribute("Optional container that allows to map a range of CAN Ids to one PduId.")]
    [UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
    [ShortNameAttribute("CanIfRxPduCanIdRange")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Instance)]
    public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange, IModuleContainer
    {
        private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;
        private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;
        
        public CanIfRxPduCanIdRange()
        {
            this._init();
        }

        public CanIfRxPduCanIdRange(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        
        /// <summary>Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</summary>
        [CategoryAttribute("CanIfRxPduCanIdRange")]
        [DescriptionAttribute("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.Single)]
        public long CanIfRxPduCanIdRangeLowerCanId
        {
            get
            {
                return this._CanIfRxPduCanIdRangeLowerCanId.GetValue();
            }
            set
            {
                this._CanIfRxPduCanIdRangeLowerCanId.SetValue(value);
            }
        }
        
        /// <summary>Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</summary>
        [CategoryAttribute("CanIfRxPduCanIdRange")]
        [DescriptionAttribute("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.Single)]
        public long CanIfRxPduCanIdRangeUpperCanId
        {
            get
            {
                return this._CanIfRxPduCanIdRangeUpperCanId.GetValue();
            }
            set
            {
                this._CanIfRxPduCanIdRangeUpperCanId.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._CanIfRxPduCanIdRangeLowerCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
            this._CanIfRxPduCanIdRangeUpperCanId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"}), 
                new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
