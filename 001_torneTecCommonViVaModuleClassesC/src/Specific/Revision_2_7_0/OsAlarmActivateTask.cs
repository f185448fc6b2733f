using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    #region OsAlarmActivateTask container
    /// <remarks>
    /// Class for container OsAlarmActivateTask .
    /// </remarks>
    #region Attributes
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmActivateTask"),
    DescriptionAttribute("This container specifies the parameters to activate a task."),
    UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84"),
    ShortNameAttribute("OsAlarmActivateTask"),
    LowerMultiplicityAttribute("0"),
    UpperMultiplicityAttribute("1"),
    DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"),
    Browsable(false),
    ContainerType(EnumContainerType.Container)]
    #endregion
    public class OsAlarmActivateTask : ContainerBase, IOsAlarmActivateTask
    {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the OsAlarmActivateTask class. 
        /// </summary>
        public OsAlarmActivateTask()
        {   _init();
        }

        /// <summary>
        /// Initializes a new instance of the OsAlarmActivateTask class. 
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public OsAlarmActivateTask(IContainerHome parent, string name) : base(parent, name)
        {   _init();
        }
        #endregion
        #region Container properties
        #region Attributes of OsAlarmActivateTask

        #region Common properties

        #endregion
        #region Container specific properties
        #region Parameters of OsAlarmActivateTask

        #region Parameter OsAlarmActivateTaskRef property
        private Parameter<string> _OsAlarmActivateTaskRef;
        /// <summary>
        /// Gets or sets 'OsAlarmActivateTaskRef'.
        /// </summary>
        #region Attributes
        [CategoryAttribute("OsAlarmActivateTask"),
        DescriptionAttribute("Reference to the task that will be activated by that alarm action"),
        DefaultValueAttribute(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute("1"),
        DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"),
        ParameterType(EnumParameterType.IntegerValueReference),
        PropertyType(EnumPropertyType.Parameter),
        DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        #endregion
        public string OsAlarmActivateTaskRef
        {
            get
            {
                return _OsAlarmActivateTaskRef.GetValue();
            }
            set
            {
                _OsAlarmActivateTaskRef.SetValue(value);
            }
        }
        #endregion
        #endregion
        #region Containers of OsAlarmActivateTask
        #endregion
        #endregion
        #endregion
        #endregion
        #region Helpers
        private void _init()
        {
            _OsAlarmActivateTaskRef = new Parameter<string>(
                            this, "OsAlarmActivateTaskRef");
        }
        #endregion
        #region IContainer overrides
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.Parameter,
                    new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"}),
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
