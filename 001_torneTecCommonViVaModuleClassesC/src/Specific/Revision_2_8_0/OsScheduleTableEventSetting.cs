using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUID("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [ShortName("OsScheduleTableEventSetting")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
    [Category("OsScheduleTableEventSetting")]
    [Description("Event that is triggered by that schedule table.")]
    [ContainerTypeAttribute(EnumContainerType.OTHER)]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting, IModuleContainer
    {
        #region Constructors

        public OsScheduleTableEventSetting() : base()
        {
            _init();
        }

        public OsScheduleTableEventSetting(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion Constructors

        #region Parameter Implementation

        // _OsScheduleTableSetEventRef
        private Parameter<string> _OsScheduleTableSetEventRef;

        [Category("OsScheduleTableEventSetting")]
        [Description("Reference to event that will be set by action")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE_MULTIPLICITY_ONE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventRef
        {
            get
            {
                return _OsScheduleTableSetEventRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventRef.SetValue(value);
            }
        }

        // _OsScheduleTableSetEventTaskRef
        private Parameter<string> _OsScheduleTableSetEventTaskRef;

        [Category("OsScheduleTableEventSetting")]
        [Description("")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE_MULTIPLICITY_ONE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventTaskRef
        {
            get
            {
                return _OsScheduleTableSetEventTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventTaskRef.SetValue(value);
            }
        }
        #endregion Parameter Implementation

        private void _init()
        {
            _OsScheduleTableSetEventRef = new Parameter<string>(this, "OsScheduleTableSetEventRef");
            _OsScheduleTableSetEventTaskRef = new Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.REFERENCE_MULTIPLICITY_ONE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef" }),
            new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.REFERENCE_MULTIPLICITY_ONE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef" })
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
