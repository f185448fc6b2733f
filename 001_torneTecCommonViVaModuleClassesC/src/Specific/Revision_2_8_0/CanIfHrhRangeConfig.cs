using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHrhRangeConfig")]
    [Description("Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
    [UUID("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
    [ShortName("CanIfHrhRangeConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class CanIfHrhRangeConfig : ContainerBase, ICanIfHrhRangeConfig, IModuleContainer
    {
        private Parameter<System.Nullable<long>> _CanIfRxPduLowerCanId;
        private Parameter<EnumCanIfRxPduRangeCanIdType> _CanIfRxPduRangeCanIdType;
        private Parameter<long> _CanIfRxPduUpperCanId;

        public CanIfHrhRangeConfig()
            : base()
        {
            _init();
        }

        public CanIfHrhRangeConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("CanIfHrhRangeConfig")]
        [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId")]
        [MinValue("0")]
        [MaxValue("8589934591")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerLabel)]
        [PropertyType(EnumPropertyType.Fixed)]
        public System.Nullable<long> CanIfRxPduLowerCanId
        {
            get {
                return _CanIfRxPduLowerCanId.GetValue();
            }
            set {
                _CanIfRxPduLowerCanId.SetValue(value);
            }
        }

        [Category("CanIfHrhRangeConfig")]
        [Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Fixed)]
        public EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType
        {
            get {
                return _CanIfRxPduRangeCanIdType.GetValue();
            }
            set {
                _CanIfRxPduRangeCanIdType.SetValue(value);
            }
        }

        [Category("CanIfHrhRangeConfig")]
        [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId")]
        [MinValue("0")]
        [MaxValue("8589934591")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerLabel)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long CanIfRxPduUpperCanId
        {
            get {
                return _CanIfRxPduUpperCanId.GetValue();
            }
            set {
                _CanIfRxPduUpperCanId.SetValue(value);
            }
        }

        private void _init()
        {
            _CanIfRxPduLowerCanId = new Parameter<System.Nullable<long>>(this, "CanIfRxPduLowerCanId");
            _CanIfRxPduRangeCanIdType = new Parameter<EnumCanIfRxPduRangeCanIdType>(this, "CanIfRxPduRangeCanIdType");
            _CanIfRxPduUpperCanId = new Parameter<long>(this, "CanIfRxPduUpperCanId");
            _CanIfRxPduUpperCanId.SetValue(0L);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfRxPduLowerCanId", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId" }),
            new ContainerPropertyInformation("CanIfRxPduRangeCanIdType", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType" }),
            new ContainerPropertyInformation("CanIfRxPduUpperCanId", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId" })
        };

        #region IModuleContainer Members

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
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

        #endregion
    }
}
