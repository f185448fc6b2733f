using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
    /// </summary>
    /// <remarks>
    /// This class corresponds to an autosar ECU container with the short name
    ///  OsAlarm.
    /// <para>
    /// Use this container to specify OsAlarm properties.
    /// </para>
    /// </remarks>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarm")]
    [DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
    [UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
    [ShortNameAttribute("OsAlarm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OsAlarm : ContainerBase, IOsAlarm
    {
        #region member variables
#pragma warning disable 414
        private Parameters<string> _OsAlarmAccessingApplication;
        private Parameter<string> _OsAlarmCounterRef;
#pragma warning restore 414
        private Container<OsAlarmAction> _OsAlarmAction;
        private Containers<OsAlarmAutostart, IOsAlarmAutostart> _OsAlarmAutostart;
        #endregion
        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public OsAlarm()
        {
            _init();
        }
        /// <summary>
        /// constructor with parent and name
        /// </summary>
        /// <param name="parent">parent of this container</param>
        /// <param name="name">name of this container instance</param>
        public OsAlarm(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region properties
        #region property OsAlarmAccessingApplication
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC parameter with the short name
        ///  OsAlarmAccessingApplication
        ///  and the multiplicities [0..*].
        ///  <para>A Parameters instance is defined with it
        ///   types string. </para>
        ///   The lower multilicity is '0' and the upper multiplicity is '*'.
        /// </remarks>
        [CategoryAttribute("OsAlarm")]
        [DescriptionAttribute("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("OsAlarmAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.referenceType)]
        [PropertyTypeAttribute(EnumPropertyType.IndividualProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAccessingApplication
        {
            get
            {
                return this._OsAlarmAccessingApplication;
            }
        }
        #endregion
        #region property OsAlarmCounterRef
        /// <summary>
        /// Reference to the assigned counter for that alarm
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC parameter with the short name
        ///  OsAlarmCounterRef
        ///  and the multiplicities [1..1].
        /// </remarks>
        [CategoryAttribute("OsAlarm")]
        [DescriptionAttribute("Reference to the assigned counter for that alarm")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.referenceType)]
        [PropertyTypeAttribute(EnumPropertyType.IndividualProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmCounterRef
        {
            get
            {
                return _OsAlarmCounterRef.GetValue();
            }
            set
            {
                _OsAlarmCounterRef.SetValue(value);
            }
        }
        #endregion
        #region chosen container
        /// <summary>
        /// This container defines which type of notification is used when the alarm expires.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmAction
        ///  and the multiplicities [1..1].
        ///  The corresponding container class is <see cref="torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsAlarmAction"/>.
        /// </remarks>
        [CategoryAttribute("OsAlarmAction")]
        [DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
        [UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
        [ShortNameAttribute("OsAlarmAction")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
        [PropertyTypeAttribute(EnumPropertyType.ChosenContainer)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        public IOsAlarmAction OsAlarmAction
        {
            get
            {
                return _OsAlarmAction.Item;
            }
        }
        #endregion
        #region property OsAlarmAutostart
        /// <summary>
        /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmAutostart
        ///  and the multiplicities [0..1].
        ///  The corresponding container class is OsAlarmAutostart.
        /// </remarks>
        [CategoryAttribute("OsAlarmAutostart")]
        [DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
        [UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
        [ShortNameAttribute("OsAlarmAutostart")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [BrowsableAttribute(false)]
        public IContainers<IOsAlarmAutostart> OsAlarmAutostart
        {
            get
            {
                return _OsAlarmAutostart;
            }
        }
        #endregion
        private void _init()
        {
            this._OsAlarmAccessingApplication = new Parameters<string>(this, "OsAlarmAccessingApplication", false);
            this._OsAlarmCounterRef = new Parameter<string>(this, "OsAlarmCounterRef");
            this._OsAlarmAction = new Container<OsAlarmAction>(this);
            this._OsAlarmAutostart = new Containers<OsAlarmAutostart, IOsAlarmAutostart>(this, false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmAccessingApplication", EnumPropertyType.IndividualProperty, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
                new ContainerPropertyInformation("OsAlarmCounterRef", EnumPropertyType.IndividualProperty, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
                new ContainerPropertyInformation("OsAlarmAction", EnumPropertyType.ChosenContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask", 
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback", "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter", 
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
                new ContainerPropertyInformation("OsAlarmAutostart", EnumPropertyType.ContainerProperty, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})
            };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
