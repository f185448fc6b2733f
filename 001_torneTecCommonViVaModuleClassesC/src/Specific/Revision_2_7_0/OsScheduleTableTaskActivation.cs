using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Task that is triggered by that schedule table.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableTaskActivation")]
    [Description("Task that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [ShortNameAttribute("OsScheduleTableTaskActivation")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Structural)]
    public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation
    {
        #region Property definitions

        private Parameter<string> _OsScheduleTableActivateTaskRef;

        #endregion

        public OsScheduleTableTaskActivation()
        {
            _init();
        }

        public OsScheduleTableTaskActivation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region Property members

        /// <summary>
        /// Reference to task that will be activated by action
        /// </summary>
        [Category("OsScheduleTableTaskActivation")]
        [Description("Reference to task that will be activated by action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.Ref)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableActivateTaskRef
        {
            get { return _OsScheduleTableActivateTaskRef.GetValue(); }
            set { _OsScheduleTableActivateTaskRef.SetValue(value); }
        }

        #endregion

        private void _init()
        {
            _OsScheduleTableActivateTaskRef = new Parameter<string>(this, "OsScheduleTableActivateTaskRef");
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.Ref, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef"})
                        };

        #region Explicit interface implementation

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
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
