using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container defines which type of notification is used when the alarm expires.
    /// </summary>
    /// <remarks>
    /// OsAlarmActivateTask[0...1] - This container specifies the parameters to activate a task. - /torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask
    /// OsAlarmCallback[0...1] - This container specifies the parameters to call a callback OS alarm action. - /torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback
    /// OsAlarmIncrementCounter[0...1] - This container specifies the parameters to increment a counter. - /torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter
    /// OsAlarmSetEvent[0...1] - This container specifies the parameters to set an event - /torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent
    /// </remarks>
    [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortName("OsAlarmAction")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [Category("OsAlarmAction")]
    [Browsable(false)]
    [Description("This container defines which type of notification is used when the alarm expires.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.ChoiceContainer)]
    [ChoiceEnumerationName("ChoiceOsAlarmAction")]
    public class OsAlarmAction : ContainerBase, IModuleContainer, IOsAlarmAction
    {
        private EnumOsAlarmAction _EnumOsAlarmAction;
        private Containers<OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;
        private Containers<OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;
        private Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
        private Containers<OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;

        #region ctor, init

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarmAction() : base()
        {
            _init();
        }

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarmAction(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsAlarmActivateTask = new Containers<OsAlarmActivateTask, IOsAlarmActivateTask>(this, false);
            _OsAlarmCallback = new Containers<OsAlarmCallback, IOsAlarmCallback>(this, false);
            _OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(this, false);
            _OsAlarmSetEvent = new Containers<OsAlarmSetEvent, IOsAlarmSetEvent>(this, false);
        }

        #endregion ctor, init

        #region ChoicePropertyValue

        [PropertyType(EnumPropertyType.ChoiceContainerName)]
        public EnumOsAlarmAction ChoiceOsAlarmAction 
        { 
            get => _EnumOsAlarmAction; 
            set => _EnumOsAlarmAction = value; 
        }

        [Browsable(false)]
        public EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get => GetChoices<EnumOsAlarmAction>();
            set
            {
                if (value.HasValue)
                {
                    _EnumOsAlarmAction = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }

        #endregion  ChoicePropertyValue

        #region Childcontainers

        /// <summary>
        /// This container specifies the parameters to activate a task.
        /// </summary>
        [Category("OsAlarmActivateTask")]
        [Description("This container specifies the parameters to activate a task.")]
        [UUID("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [ShortName("OsAlarmActivateTask")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask => _OsAlarmActivateTask;


        /// <summary>
        /// This container specifies the parameters to call a callback OS alarm action.
        /// </summary>
        [Category("OsAlarmCallback")]
        [Description("This container specifies the parameters to call a callback OS alarm action.")]
        [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [ShortName("OsAlarmCallback")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmCallback> OsAlarmCallback => _OsAlarmCallback;


        /// <summary>
        /// This container specifies the parameters to increment a counter.
        /// </summary>
        [Category("OsAlarmIncrementCounter")]
        [Description("This container specifies the parameters to increment a counter.")]
        [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [ShortName("OsAlarmIncrementCounter")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter => _OsAlarmIncrementCounter;


        /// <summary>
        /// This container specifies the parameters to set an event
        /// </summary>
        [Category("OsAlarmSetEvent")]
        [Description("This container specifies the parameters to set an event")]
        [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [ShortName("OsAlarmSetEvent")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent => _OsAlarmSetEvent;

        #endregion Childcontainers

        #region ContainerPropertyInformation

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation ("OsAlarmActivateTask", EnumPropertyType.Choice, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
            new ContainerPropertyInformation ("OsAlarmCallback", EnumPropertyType.Choice, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
            new ContainerPropertyInformation ("OsAlarmIncrementCounter", EnumPropertyType.Choice, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
            new ContainerPropertyInformation ("OsAlarmSetEvent", EnumPropertyType.Choice, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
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
