using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

using torneTec.CmnEcuConfigBaseServices;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAppMode")]
    [Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
    [ContainerTypeAttribute(EnumContainerType.ConfigurationParameters)]
    [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [ShortNameAttribute("OsAppMode")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
    [Browsable(false)]
    public class OsAppMode : ContainerBase, IOsAppMode
    {
        [Category("OsAppMode")]
        [Description("Optional References to autostarted OSAlarms.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.ChoiceProperty)]
        [UUIDAttribute("DSECUC:95ed2fd2-a1e1-4078-9713-37c64fdcced8")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmRef [0...inf]")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        public IParameters<string> OsAlarmRef
        {
            get
            {
                return _OsAlarmRef;
            }
        }

        [Category("OsAppMode")]
        [Description("Optional References to autostarted OS Schedule Tables.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.ChoiceProperty)]
        [UUIDAttribute("DSECUC:f8b0fa1a-947e-43f3-a099-0feff7eb289e")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsScheduleTableRef [0...inf]")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        public IParameters<string> OsScheduleTableRef
        {
            get
            {
                return _OsScheduleTableRef;
            }
        }

        [Category("OsAppMode")]
        [Description("Optional References to autosarted Os Tasks.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.ChoiceProperty)]
        [UUIDAttribute("DSECUC:e7d609fb-f2d0-4a6a-a9c5-1e6f3e94e395")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskRef [0...inf]")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        public IParameters<string> OsTaskRef
        {
            get
            {
                return _OsTaskRef;
            }
        }

        public OsAppMode()
        {
            _init ();
        }

        public OsAppMode(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init ();
        }

        private Parameters<string> _OsAlarmRef;
        private Parameters<string> _OsScheduleTableRef;
        private Parameters<string> _OsTaskRef;
        private void _init()
        {
            _OsAlarmRef = new Parameters<string>(this, "OsAlarmRef", false);
            _OsScheduleTableRef = new Parameters<string>(this, "OsScheduleTableRef", false);
            _OsTaskRef = new Parameters<string>(this, "OsTaskRef", false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.ChoiceProperty, new String[]{"/torneTec_Sim/Os/OsAppMode/OsAlarmRef"})	,
          new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.ChoiceProperty, new String[]{"/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"})	,
          new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.ChoiceProperty, new String[]{"/torneTec_Sim/Os/OsAppMode/OsTaskRef"})	};

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer operationen
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion

    }
}
