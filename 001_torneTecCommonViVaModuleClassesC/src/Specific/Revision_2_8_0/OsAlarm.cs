using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up
    /// depending on the application mode.
    /// </summary>
    /// <remarks>
    /// OsAlarmAccessingApplication[0...inf] - Reference to applications which have an access to this object. - /torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication
    /// OsAlarmAction - This container defines which type of notification is used when the alarm expires. - /torneTec_Sim/Os/OsAlarm/OsAlarmAction
    /// OsAlarmAutostart[0...1] - If present this container defines if an alarm is started automatically at system start-up depending on the application mode. - /torneTec_Sim/Os/OsAlarm/OsAlarmAutostart
    /// OsAlarmCounterRef - Reference to the assigned counter for that alarm - /torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef
    /// </remarks>
    [UUID("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [ShortName("OsAlarm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm")]
    [Category("OsAlarm")]
    [Browsable(false)]
    [Description("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Container)]
    public class OsAlarm : ContainerBase, IModuleContainer, IOsAlarm
    {
        private Parameters<string> _OsAlarmAccessingApplication;
        private Parameter<string> _OsAlarmCounterRef;
        private Container<OsAlarmAction> _OsAlarmAction;
        private Containers<OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;

        #region ctor, init

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarm() : base()
        {
            _init();
        }

        /// <inheritdoc cref="ContainerBase(IContainerHome, string)"/>
        public OsAlarm(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsAlarmAccessingApplication = new Parameters<String>(this, "OsAlarmAccessingApplication", false);
            _OsAlarmCounterRef = new Parameter<String>(this, "OsAlarmCounterRef");
            _OsAlarmAction = new Container<OsAlarmAction>(this);
            _OsAlarmAutostart = new Containers<OsAlarmAutostart, IOsAlarmAutostart>(this, false);
        }

        #endregion ctor, init

        #region Parameter

        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsAlarm")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAccessingApplication => _OsAlarmAccessingApplication;


        /// <summary>
        /// Reference to the assigned counter for that alarm
        /// </summary>
        [Category("OsAlarm")]
        [Description("Reference to the assigned counter for that alarm")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsAlarmCounterRef
        {
            get { return _OsAlarmCounterRef.GetValue(); }
            set { _OsAlarmCounterRef.SetValue(value); }
        }
        #endregion Parameter

        #region Childcontainers
        /// <summary>
        /// This container defines which type of notification is used when the alarm expires.
        /// </summary>
        [Category("OsAlarmAction")]
        [Description("This container defines which type of notification is used when the alarm expires.")]
        [UUID("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [ShortName("OsAlarmAction")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        public IOsAlarmAction OsAlarmAction => _OsAlarmAction.Item;


        /// <summary>
        /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
        [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [ShortName("OsAlarmAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsAlarmAutostart> OsAlarmAutostart => _OsAlarmAutostart;

        #endregion Childcontainers

        #region ContainerPropertyInformation

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation ("OsAlarmAccessingApplication", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
            new ContainerPropertyInformation ("OsAlarmCounterRef", EnumPropertyType.Parameter, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
            new ContainerPropertyInformation ("OsAlarmAction", EnumPropertyType.Choice, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
            new ContainerPropertyInformation ("OsAlarmAutostart", EnumPropertyType.Container, new[]{"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"}),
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
