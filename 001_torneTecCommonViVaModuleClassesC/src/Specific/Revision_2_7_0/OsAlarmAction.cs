using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    #region OsAlarmAction container
    /// <remarks>
    /// Class for container OsAlarmAction .
    /// </remarks>
    #region Attributes
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmAction"),
    DescriptionAttribute("This container defines which type of notification is used when the alarm expires."),
    UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1"),
    ShortNameAttribute("OsAlarmAction"),
    LowerMultiplicityAttribute("1"),
    UpperMultiplicityAttribute("1"),
    DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction"),
    Browsable(false),
    ContainerType(EnumContainerType.Choice),
    ChoiceEnumerationName("ChoiceOsAlarmAction")]
    #endregion
    public class OsAlarmAction : ContainerBase, IOsAlarmAction
    {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the OsAlarmAction class. 
        /// </summary>
        public OsAlarmAction()
        {   _init();
        }

        /// <summary>
        /// Initializes a new instance of the OsAlarmAction class. 
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public OsAlarmAction(IContainerHome parent, string name) : base(parent, name)
        {   _init();
        }
        #endregion
        #region Container properties
        #region Attributes of OsAlarmAction

        #region Common properties
        private EnumOsAlarmAction _EnumOsAlarmAction;
        /// <summary>
        /// Gets or sets the active choice (non-nullable).
        /// </summary>
        #region Attributes
        [PropertyType(EnumPropertyType.Choice)]
        #endregion
        public EnumOsAlarmAction ChoiceOsAlarmAction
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

        /// <summary>
        /// Enables the active choice property to be null.
        /// </summary>
        #region Attributes
        [Browsable(false)]
        #endregion
        public EnumOsAlarmAction? NullableChoiceOsAlarmAction
        {
            get
            {
                return GetChoices<EnumOsAlarmAction>();
            }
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
        #endregion
        #region Container specific properties
        #endregion
        #region Containers of OsAlarmAction

        #region Container OsAlarmActivateTask and its derivatives
        private Containers<OsAlarmActivateTask, IOsAlarmActivateTask> _OsAlarmActivateTask;

        #region Attributes
        [CategoryAttribute("OsAlarmActivateTask"),
        DescriptionAttribute("This container specifies the parameters to activate a task."),
        UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84"),
        ShortNameAttribute("OsAlarmActivateTask"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)]
        #endregion
        public IContainers<IOsAlarmActivateTask> OsAlarmActivateTask
        {
            get
            {
                return _OsAlarmActivateTask;
            }
        }
        #endregion
        #region Container OsAlarmCallback and its derivatives
        private Containers<OsAlarmCallback, IOsAlarmCallback> _OsAlarmCallback;

        #region Attributes
        [CategoryAttribute("OsAlarmCallback"),
        DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action."),
        UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f"),
        ShortNameAttribute("OsAlarmCallback"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)]
        #endregion
        public IContainers<IOsAlarmCallback> OsAlarmCallback
        {
            get
            {
                return _OsAlarmCallback;
            }
        }
        #endregion
        #region Container OsAlarmIncrementCounter and its derivatives
        private Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;

        #region Attributes
        [CategoryAttribute("OsAlarmIncrementCounter"),
        DescriptionAttribute("This container specifies the parameters to increment a counter."),
        UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77"),
        ShortNameAttribute("OsAlarmIncrementCounter"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)]
        #endregion
        public IContainers<IOsAlarmIncrementCounter> OsAlarmIncrementCounter
        {
            get
            {
                return _OsAlarmIncrementCounter;
            }
        }
        #endregion
        #region Container OsAlarmSetEvent and its derivatives
        private Containers<OsAlarmSetEvent, IOsAlarmSetEvent> _OsAlarmSetEvent;

        #region Attributes
        [CategoryAttribute("OsAlarmSetEvent"),
        DescriptionAttribute("This container specifies the parameters to set an event"),
        UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6"),
        ShortNameAttribute("OsAlarmSetEvent"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"),
        PropertyType(EnumPropertyType.Container),
        Browsable(false)]
        #endregion
        public IContainers<IOsAlarmSetEvent> OsAlarmSetEvent
        {
            get
            {
                return _OsAlarmSetEvent;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region Helpers
        private void _init()
        {
            _OsAlarmActivateTask = new Containers<OsAlarmActivateTask, IOsAlarmActivateTask>(
                            this, false);
            _OsAlarmCallback = new Containers<OsAlarmCallback, IOsAlarmCallback>(
                            this, false);
            _OsAlarmIncrementCounter = new Containers<OsAlarmIncrementCounter, IOsAlarmIncrementCounter>(
                            this, false);
            _OsAlarmSetEvent = new Containers<OsAlarmSetEvent, IOsAlarmSetEvent>(
                            this, false);
        }
        #endregion
        #region IContainer overrides
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("OsAlarmActivateTask", EnumPropertyType.Container,
                    new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
                new ContainerPropertyInformation("OsAlarmCallback", EnumPropertyType.Container,
                    new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
                new ContainerPropertyInformation("OsAlarmIncrementCounter", EnumPropertyType.Container,
                    new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
                new ContainerPropertyInformation("OsAlarmSetEvent", EnumPropertyType.Container,
                    new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
            };
        #endregion
        #region IModuleContainer overrides
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
        #endregion
    }
    #endregion


}
