using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTask")]
    [Description("This container represents an OSEK task.")]
    [UUID("DSECUC:0a4960eb-4c56-424c-92ab-5aa42ae0713e")]
    [ShortName("OsTask")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Local)]
    public class OsTask : ContainerBase, IOsTask
    {
        private Parameter<System.Int64> _OsTaskActivation;
        private Parameter<System.Nullable<System.Double>> _OsTaskPeriod;
        private Parameter<System.Int64> _OsTaskPriority;
        private Parameter<EnumOsTaskSchedule> _OsTaskSchedule;
        private Parameter<System.Int64> _OsTaskStackSize;
        private Parameter<System.String> _OsMemoryMappingCodeLocationRef;
        private Parameters<System.String> _OsTaskAccessingApplication;
        private Parameters<System.String> _OsTaskEventRef;
        private Parameters<System.String> _OsTaskResourceRef;
        private Containers<OsTaskAutostart, IOsTaskAutostart> _OsTaskAutostart;

        public OsTask() : base()
        {
            _init();
        }
        
        public OsTask(IContainerHome parent, String name) : base(parent, name)
        {
            _init();
        }
        
        [Category("OsTask")]
        [Description(@"This attribute defines the maximum number of queued activation requests for the task. A value equal to 1 means that at any time only a single activation is permitted for this task. Note that the value must be a natural number starting at 1.")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskActivation")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.SrtmModule)]
        public System.Int64 OsTaskActivation
        {
            get { return _OsTaskActivation.GetValue(); }
            set { _OsTaskActivation.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"The assumed period of the task if it is started by the RTE or the application code, i.e. if the task period in OSDEFAULTAPPMODE can not be determined via OsAlarmAutostart or OsScheduleTableAutostart. This is a torneTec vendor specific property, which is needed to configure XCP service events.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPeriod")]
        [MinValue("0.0000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.SrtmModule)]
        public System.Nullable<System.Double> OsTaskPeriod
        {
            get { return _OsTaskPeriod.GetValue(); }
            set { _OsTaskPeriod.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"The priority of a task is defined by the value of this attribute. This value has to be understood as a relative value, i.e. the values show only the relative ordering of the tasks.

                                OSEK OS defines the lowest priority as zero (0); larger values correspond to higher priorities.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskPriority")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.SrtmModule)]
        public System.Int64 OsTaskPriority
        {
            get { return _OsTaskPriority.GetValue(); }
            set { _OsTaskPriority.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"The OsTaskSchedule attribute defines the preemptability of the task.

                                If this attribute is set to NON, no internal resources may be assigned to this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskSchedule")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.SrtmModule)]
        public EnumOsTaskSchedule OsTaskSchedule
        {
            get { return _OsTaskSchedule.GetValue(); }
            set { _OsTaskSchedule.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"The size of the stack (in bytes) for this task to use.")]
        [DefaultValue("16384")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskStackSize")]
        [MinValue("16")]
        [MaxValue("524288")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.SrtmModule)]
        public System.Int64 OsTaskStackSize
        {
            get { return _OsTaskStackSize.GetValue(); }
            set { _OsTaskStackSize.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.VirtualValue)]
        [DestinationType("SW-ADDR-METHOD")]
        public System.String OsMemoryMappingCodeLocationRef
        {
            get { return _OsMemoryMappingCodeLocationRef.GetValue(); }
            set { _OsMemoryMappingCodeLocationRef.SetValue(value); }
        }
        
        [Category("OsTask")]
        [Description(@"Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.ReferencesType)]
        [PropertyType(EnumPropertyType.VirtualValue)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAccessingApplication
        {
            get { return _OsTaskAccessingApplication; }
        }
        
        [Category("OsTask")]
        [Description(@"This reference defines the list of events the extended task may react on.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskEventRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskEventRef [0...inf]")]
        [ParameterType(EnumParameterType.ReferencesType)]
        [PropertyType(EnumPropertyType.VirtualValue)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskEventRef
        {
            get { return _OsTaskEventRef; }
        }
        
        [Category("OsTask")]
        [Description(@"This reference defines a list of resources accessed by this task.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskResourceRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskResourceRef [0...inf]")]
        [ParameterType(EnumParameterType.ReferencesType)]
        [PropertyType(EnumPropertyType.VirtualValue)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskResourceRef
        {
            get { return _OsTaskResourceRef; }
        }
        
        [Category("OsTaskAutostart")]
        [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
        [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
        [ShortName("OsTaskAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
        [PropertyType(EnumPropertyType.ContainerReference)]
        [Browsable(false)]
        public IContainers<IOsTaskAutostart> OsTaskAutostart
        {
            get { return _OsTaskAutostart; }
        }

        private void _init()
        {
            _OsTaskActivation = new Parameter<System.Int64>(this, "OsTaskActivation");
            _OsTaskActivation.SetValue(((System.Int64)(1)));
            _OsTaskPeriod = new Parameter<System.Nullable<System.Double>>(this, "OsTaskPeriod");
            _OsTaskPriority = new Parameter<System.Int64>(this, "OsTaskPriority");
            _OsTaskPriority.SetValue(((System.Int64)(0)));
            _OsTaskSchedule = new Parameter<EnumOsTaskSchedule>(this, "OsTaskSchedule");
            _OsTaskStackSize = new Parameter<System.Int64>(this, "OsTaskStackSize");
            _OsTaskStackSize.SetValue(((System.Int64)(16384)));
            _OsMemoryMappingCodeLocationRef = new Parameter<System.String>(this, "OsMemoryMappingCodeLocationRef");
            _OsTaskAccessingApplication = new Parameters<System.String>(this, "OsTaskAccessingApplication", false);
            _OsTaskEventRef = new Parameters<System.String>(this, "OsTaskEventRef", false);
            _OsTaskResourceRef = new Parameters<System.String>(this, "OsTaskResourceRef", false);
            _OsTaskAutostart = new Containers<OsTaskAutostart, IOsTaskAutostart>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTask.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsTaskActivation", EnumPropertyType.SrtmModule, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskActivation"}),
            new ContainerPropertyInformation("OsTaskPeriod", EnumPropertyType.SrtmModule, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPeriod"}),
            new ContainerPropertyInformation("OsTaskPriority", EnumPropertyType.SrtmModule, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskPriority"}),
            new ContainerPropertyInformation("OsTaskSchedule", EnumPropertyType.SrtmModule, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskSchedule"}),
            new ContainerPropertyInformation("OsTaskStackSize", EnumPropertyType.SrtmModule, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskStackSize"}),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.VirtualValue, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsMemoryMappingCodeLocationRef"}),
            new ContainerPropertyInformation("OsTaskAccessingApplication", EnumPropertyType.VirtualValue, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAccessingApplication"}),
            new ContainerPropertyInformation("OsTaskEventRef", EnumPropertyType.VirtualValue, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskEventRef"}),
            new ContainerPropertyInformation("OsTaskResourceRef", EnumPropertyType.VirtualValue, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskResourceRef"}),
            new ContainerPropertyInformation("OsTaskAutostart", EnumPropertyType.ContainerReference, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        
        String IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
