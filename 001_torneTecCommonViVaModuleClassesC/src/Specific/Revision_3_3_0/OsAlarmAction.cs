using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container defines which type of notification is used when the alarm expires.
    /// </summary>
    /// <remarks>
    /// This class corresponds to an autosar ECU container with the short name
    ///  OsAlarmAction.
    /// <para>
    /// Use this container to specify OsAlarmAction properties.
    /// </para>
    /// </remarks>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmAction")]
    [DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
    [UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
    [ShortNameAttribute("OsAlarmAction")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceOsAlarmAction")]
    public class OsAlarmAction : ContainerBase, IOsAlarmAction
    {
        #region member variables
#pragma warning disable 414
        private EnumOsAlarmAction _EnumOsAlarmAction;
#pragma warning restore 414
        private Containers<OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;
        private Containers<OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;
        private Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
        private Containers<OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;
        #endregion
        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public OsAlarmAction()
        {
            _init();
        }
        /// <summary>
        /// constructor with parent and name
        /// </summary>
        /// <param name="parent">parent of this container</param>
        /// <param name="name">name of this container instance</param>
        public OsAlarmAction(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region properties
        #region Choice property
        /// <summary>
        /// This container defines which type of notification is used when the alarm expires.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmAction
        ///  and the multiplicities [1..1].
        /// This choice container defines the following enumeration type(s): <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction"/>
        /// </remarks>
        [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction ChoiceOsAlarmAction 
        {
            get 
            {
                return _EnumOsAlarmAction;
            }
            set 
            {
                _EnumOsAlarmAction = value;
            }
        }
        #region nullable ChoiceOsAlarmAction

        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get
            {
                return (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction?)(GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction>());

            }
            set
            {
                if (value == null)
                {
                    DeleteChoicesContainer();
                }
                else
                {
                    _EnumOsAlarmAction = (torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction)value;
                    CreateChoicesContainer(((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumOsAlarmAction)value).ToString());
                }
            }
        }

        #endregion
        #endregion
        #region property OsAlarmActivateTask
        /// <summary>
        /// This container specifies the parameters to activate a task.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmActivateTask
        ///  and the multiplicities [0..1].
        ///  The corresponding container class is OsAlarmActivateTask.
        /// </remarks>
        [CategoryAttribute("OsAlarmActivateTask")]
        [DescriptionAttribute("This container specifies the parameters to activate a task.")]
        [UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
        [ShortNameAttribute("OsAlarmActivateTask")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
        [PropertyTypeAttribute(EnumPropertyType.ChosenContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get
            {
                return _OsAlarmActivateTask;
            }
        }
        #endregion
        #region property OsAlarmCallback
        /// <summary>
        /// This container specifies the parameters to call a callback OS alarm action.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmCallback
        ///  and the multiplicities [0..1].
        ///  The corresponding container class is OsAlarmCallback.
        /// </remarks>
        [CategoryAttribute("OsAlarmCallback")]
        [DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
        [UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
        [ShortNameAttribute("OsAlarmCallback")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
        [PropertyTypeAttribute(EnumPropertyType.ChosenContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOsAlarmCallback> OsAlarmCallback
        {
            get
            {
                return _OsAlarmCallback;
            }
        }
        #endregion
        #region property OsAlarmIncrementCounter
        /// <summary>
        /// This container specifies the parameters to increment a counter.
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmIncrementCounter
        ///  and the multiplicities [0..1].
        ///  The corresponding container class is OsAlarmIncrementCounter.
        /// </remarks>
        [CategoryAttribute("OsAlarmIncrementCounter")]
        [DescriptionAttribute("This container specifies the parameters to increment a counter.")]
        [UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
        [ShortNameAttribute("OsAlarmIncrementCounter")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
        [PropertyTypeAttribute(EnumPropertyType.ChosenContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get
            {
                return _OsAlarmIncrementCounter;
            }
        }
        #endregion
        #region property OsAlarmSetEvent
        /// <summary>
        /// This container specifies the parameters to set an event
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC ContainerDef with the short name
        ///  OsAlarmSetEvent
        ///  and the multiplicities [0..1].
        ///  The corresponding container class is OsAlarmSetEvent.
        /// </remarks>
        [CategoryAttribute("OsAlarmSetEvent")]
        [DescriptionAttribute("This container specifies the parameters to set an event")]
        [UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
        [ShortNameAttribute("OsAlarmSetEvent")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
        [PropertyTypeAttribute(EnumPropertyType.ChosenContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get
            {
                return _OsAlarmSetEvent;
            }
        }
        #endregion
        private void _init()
        {
            this._OsAlarmActivateTask = new Containers<OsAlarmActivateTask, IOsAlarmActivateTask>(this, false);
            this._OsAlarmCallback = new Containers<OsAlarmCallback, IOsAlarmCallback>(this, false);
            this._OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(this, false);
            this._OsAlarmSetEvent = new Containers<OsAlarmSetEvent, IOsAlarmSetEvent>(this, false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.ChosenContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
                new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.ChosenContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
                new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.ChosenContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
                new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.ChosenContainer, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})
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
