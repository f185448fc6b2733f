using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container specifies the parameters to activate a task.
    /// </summary>
    /// <remarks>
    /// OsAlarmActivateTaskRef - Reference to the task that will be activated by that alarm action - /torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef
    /// </remarks>
    [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortName("OsAlarmActivateTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [Category("OsAlarmActivateTask")]
    [Browsable(false)]
    [Description("This container specifies the parameters to activate a task.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Container)]
    public class OsAlarmActivateTask : ContainerBase, IModuleContainer, IOsAlarmActivateTask
    {
        private Parameter<string> _OsAlarmActivateTaskRef;

        #region ctor, init

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarmActivateTask() : base()
        {
            _init();
        }

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarmActivateTask(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsAlarmActivateTaskRef = new Parameter<String>(this, "OsAlarmActivateTaskRef");
        }

        #endregion ctor, init

        #region Parameter

        /// <summary>
        /// Reference to the task that will be activated by that alarm action
        /// </summary>
        [Category("OsAlarmActivateTask")]
        [Description("Reference to the task that will be activated by that alarm action")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsAlarmActivateTaskRef
        {
            get { return _OsAlarmActivateTaskRef.GetValue(); }
            set { _OsAlarmActivateTaskRef.SetValue(value); }
        }
        #endregion Parameter

        #region ContainerPropertyInformation

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation ("OsAlarmActivateTaskRef", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"}),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

        #endregion ContainerPropertyInformation

        #region Explicit Interface

        void IModuleContainer.SetName(string name) => base.SetName(name);

        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);

        string IModuleContainer.DefinitionReference => this.DefinitionReference;

        string IModuleContainer.Description { get => this.Description; set => this.Description = value; }

        #endregion Explicit Interface


    }

}
