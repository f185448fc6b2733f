using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Cryptography;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container contains parameters related to each HTH.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHthConfig")]
    [Description("This container contains parameters related to each HTH.")]
    [UUID("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
    [ShortName("CanIfHthConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class CanIfHthConfig : ContainerBase, ICanIfHthConfig, IModuleContainer
    {
        private Parameter<EnumCanIfHthType> _CanIfHthType;
        private Parameter<string> _CanIfCanControllerIdRef;
        private Parameter<string> _CanIfHthIdSymRef;

        public CanIfHthConfig()
            : base()
        {
            _init();
        }

        public CanIfHthConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("CanIfHthConfig")]
        [Description("Transmission method of the corresponding HTH.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Fixed)]
        public EnumCanIfHthType CanIfHthType
        {
            get {
                return _CanIfHthType.GetValue();
            }
            set {
                _CanIfHthType.SetValue(value);
            }
        }

        [Category("CanIfHthConfig")]
        [Description("Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Variant)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerIdRef
        {
            get {
                return _CanIfCanControllerIdRef.GetValue();
            }
            set {
                _CanIfCanControllerIdRef.SetValue(value);
            }
        }

        [Category("CanIfHthConfig")]
        [Description("The parameter refers to a particular HTH object in the CAN Driver Module configuration.\r\n\r\n                                                The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef")]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Variant)]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHthIdSymRef
        {
            get {
                return _CanIfHthIdSymRef.GetValue();
            }
            set {
                _CanIfHthIdSymRef.SetValue(value);
            }
        }

        private void _init()
        {
            _CanIfHthType = new Parameter<EnumCanIfHthType>(this, "CanIfHthType");
            _CanIfCanControllerIdRef = new Parameter<string>(this, "CanIfCanControllerIdRef");
            _CanIfHthIdSymRef = new Parameter<string>(this, "CanIfHthIdSymRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfHthType", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType" }),
            new ContainerPropertyInformation("CanIfCanControllerIdRef", EnumPropertyType.Variant, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef" }),
            new ContainerPropertyInformation("CanIfHthIdSymRef", EnumPropertyType.Variant, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef" })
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
