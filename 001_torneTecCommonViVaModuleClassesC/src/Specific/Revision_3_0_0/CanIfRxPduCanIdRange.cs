using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("CanIfRxPduCanIdRange")]
    [UUID("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
    [ShortName("CanIfRxPduCanIdRange")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
    [Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
    [ContainerType(EnumContainerType.UNDEFINED)]
    public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;
        private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;

        [Category("CanIfRxPduCanIdRange")]
        [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.UNDEFINED)]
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

        [Category("CanIfRxPduCanIdRange")]
        [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
        [MinValue("0")]
        [MaxValue("536870911")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.UNDEFINED)]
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

        public CanIfRxPduCanIdRange()
        {
            _init();
        }

        public CanIfRxPduCanIdRange(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
            _CanIfRxPduCanIdRangeLowerCanId.SetValue(0L);
            _CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
            _CanIfRxPduCanIdRangeUpperCanId.SetValue(0L);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[2]
        {
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.UNDEFINED, new string[1] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId" }),
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.UNDEFINED, new string[1] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId" })
        };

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
