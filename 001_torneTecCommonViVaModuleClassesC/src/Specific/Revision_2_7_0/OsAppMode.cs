using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [ShortNameAttribute("OsAppMode")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    [Description(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
    [Category("OsAppMode")]
    [Browsable(false)]
    public class OsAppMode : ContainerBase, IOsAppMode
    {
        private Parameters<string> _OsAlarmRef;
        private Parameters<string> _OsScheduleTableRef;
        private Parameters<string> _OsTaskRef;
        
        public OsAppMode()
            :
            base()
        {
            _init();
        }
        public OsAppMode(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        [Category("OsAppMode")]
        [Description(@"Optional References to autostarted OSAlarms.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DisplayName("OsAlarmRef [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmRef { get { return _OsAlarmRef; } }
        [Category("OsAppMode")]
        [Description(@"Optional References to autostarted OS Schedule Tables.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DisplayName("OsScheduleTableRef [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsScheduleTableRef { get { return _OsScheduleTableRef; } }
        [Category("OsAppMode")]
        [Description(@"Optional References to autosarted Os Tasks.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DisplayName("OsTaskRef [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskRef { get { return _OsTaskRef; } }

        private void _init()
        {
            _OsAlarmRef = new Parameters<string>(this, "OsAlarmRef", false);
            _OsScheduleTableRef = new Parameters<string>(this, "OsScheduleTableRef", false);
            _OsTaskRef = new Parameters<string>(this, "OsTaskRef", false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsAlarmRef" })
            , 
            new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef" })
            , 
            new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsAppMode/OsTaskRef" })
        };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        #region explicit interface implementation for IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
        #endregion
    }
}
