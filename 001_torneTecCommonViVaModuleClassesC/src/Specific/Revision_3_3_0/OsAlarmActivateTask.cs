using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container specifies the parameters to activate a task.
    /// </summary>
    /// <remarks>
    /// This class corresponds to an autosar ECU container with the short name
    ///  OsAlarmActivateTask.
    /// <para>
    /// Use this container to specify OsAlarmActivateTask properties.
    /// </para>
    /// </remarks>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmActivateTask")]
    [DescriptionAttribute("This container specifies the parameters to activate a task.")]
    [UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
    [ShortNameAttribute("OsAlarmActivateTask")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OsAlarmActivateTask : ContainerBase, IOsAlarmActivateTask
    {
        #region member variables
#pragma warning disable 414
        private Parameter<string> _OsAlarmActivateTaskRef;
#pragma warning restore 414
        #endregion
        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public OsAlarmActivateTask()
        {
            _init();
        }
        /// <summary>
        /// constructor with parent and name
        /// </summary>
        /// <param name="parent">parent of this container</param>
        /// <param name="name">name of this container instance</param>
        public OsAlarmActivateTask(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        #region properties
        #region property OsAlarmActivateTaskRef
        /// <summary>
        /// Reference to the task that will be activated by that alarm action
        /// </summary>
        /// <remarks>
        /// This corresponds to an AUTOSAR ECUC parameter with the short name
        ///  OsAlarmActivateTaskRef
        ///  and the multiplicities [1..1].
        /// </remarks>
        [CategoryAttribute("OsAlarmActivateTask")]
        [DescriptionAttribute("Reference to the task that will be activated by that alarm action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.referenceType)]
        [PropertyTypeAttribute(EnumPropertyType.IndividualProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        private void _init()
        {
            this._OsAlarmActivateTaskRef = new Parameter<string>(this, "OsAlarmActivateTaskRef");
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmActivateTaskRef", EnumPropertyType.IndividualProperty, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"})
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
