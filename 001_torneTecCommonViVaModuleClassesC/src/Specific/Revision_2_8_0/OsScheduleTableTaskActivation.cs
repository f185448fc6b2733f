using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUID("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [ShortName("OsScheduleTableTaskActivation")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
    [Category("OsScheduleTableTaskActivation")]
    [Description("Task that is triggered by that schedule table.")]
    [ContainerTypeAttribute(EnumContainerType.OTHER)]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation, IModuleContainer
    {
        #region Constructors

        public OsScheduleTableTaskActivation() : base()
        {
            _init();
        }

        public OsScheduleTableTaskActivation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion Constructors

        #region Parameter Implementation

        // _OsScheduleTableActivateTaskRef
        private Parameter<string> _OsScheduleTableActivateTaskRef;

        [Category("OsScheduleTableTaskActivation")]
        [Description("Reference to task that will be activated by action")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE_MULTIPLICITY_ONE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableActivateTaskRef
        {
            get
            {
                return _OsScheduleTableActivateTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableActivateTaskRef.SetValue(value);
            }
        }
        #endregion Parameter Implementation

        private void _init()
        {
            _OsScheduleTableActivateTaskRef = new Parameter<string>(this, "OsScheduleTableActivateTaskRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.REFERENCE_MULTIPLICITY_ONE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef" })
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
