#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;


    /// <summary>
    /// Optional container that allows to map a range of CAN Ids to one PduId.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("CanIfRxPduCanIdRange")]
    [Category("CanIfRxPduCanIdRange")]
    [Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
    [ContainerType(EnumContainerType.ConfigurationClass)]
    [UUID("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [Browsable(false)]
    public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange
    {
        private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;
        private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;
        public CanIfRxPduCanIdRange()
        {
            _init();
        }
        public CanIfRxPduCanIdRange(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("0")]
        [ParameterType(EnumParameterType.Integer)]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Configuration)]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        public long CanIfRxPduCanIdRangeLowerCanId
        {
            get
            {
                return _CanIfRxPduCanIdRangeLowerCanId.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdRangeLowerCanId.SetValue(value);
            }
        }

        /// <summary>
        /// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("0")]
        [ParameterType(EnumParameterType.Integer)]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Configuration)]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        public long CanIfRxPduCanIdRangeUpperCanId
        {
            get
            {
                return _CanIfRxPduCanIdRangeUpperCanId.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdRangeUpperCanId.SetValue(value);
            }
        }

        private void _init()
        {
            _CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
            _CanIfRxPduCanIdRangeLowerCanId.SetValue(0L);

            _CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
            _CanIfRxPduCanIdRangeUpperCanId.SetValue(0L);

        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.Configuration, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId" }), 
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.Configuration, new[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId" }), 
        };

        #region Explicitly implemented interface IModuleContainer
        void IModuleContainer.SetName(string name) => this.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);
        string IModuleContainer.DefinitionReference => this.DefinitionReference;
        string IModuleContainer.Description { get => this.Description; set => this.Description = value; }
        #endregion
    }
}
#pragma warning restore 1591
