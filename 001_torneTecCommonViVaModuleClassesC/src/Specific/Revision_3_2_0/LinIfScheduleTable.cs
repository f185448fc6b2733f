using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    ///This type represents the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
    /// <para>
    ///Description: Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
    /// </para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfScheduleTable")]
    [Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
    [UUID("DSECUC:88d17ee2-a61c-4d64-abca-600dc9c44620")]
    [ShortName("LinIfScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PARAM_CONF_CONTAINER)]
    public class LinIfScheduleTable : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfScheduleTable, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {

        /// <summary>
        ///Describes the parameter "LinIfResumePosition" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// <para>
        ///Description: Defines where a RUN_CONTINUOUS schedule table shall proceed in case it has been interrupted by a RUN_ONCE table.
        /// </para>
        /// </summary>
        [Category("LinIfScheduleTable")]
        [DefaultValue("")]
        [Description("Defines where a RUN_CONTINUOUS schedule table shall proceed in case it has been interrupted" +
            " by a RUN_ONCE table.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition" +
            "")]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfResumePosition LinIfResumePosition
        {      
            set
            {
                _LinIfResumePosition.SetValue(value);
            }
            get
            {
                return _LinIfResumePosition.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfRunMode" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// <para>
        ///Description: The schedule table can be executed in two different modes.
        /// </para>
        /// </summary>
        [Category("LinIfScheduleTable")]
        [DefaultValue("")]
        [Description("The schedule table can be executed in two different modes.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode" +
            "")]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfRunMode LinIfRunMode
        {      
            set
            {
                _LinIfRunMode.SetValue(value);
            }
            get
            {
                return _LinIfRunMode.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfScheduleTableIndex" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// <para>
        ///Description: This is the unique index used by upper layers to identify a schedule. Note that the NULL_SCHEDULE for each channel must have index 0.
        /// </para>
        /// </summary>
        [Category("LinIfScheduleTable")]
        [DefaultValue("")]
        [Description("This is the unique index used by upper layers to identify a schedule. Note that th" +
            "e NULL_SCHEDULE for each channel must have index 0.")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(true)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedul" +
            "eTableIndex")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [MinValue("0")]
        [MaxValue("255")]
        public long LinIfScheduleTableIndex
        {      
            set
            {
                _LinIfScheduleTableIndex.SetValue(value);
            }
            get
            {
                return _LinIfScheduleTableIndex.GetValue();
            }
        }
        
        /// <summary>
        ///Describes the parameter "LinIfSchedulePriority" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// <para>
        ///Description: Priority of the schedule table. The priority is used in the schedule table manager.
        ///The RUN_ONCE run mode schedules shall not have equal priority.
        ///0    Reserved for NULL__SCHEDULE
        ///1..254    Only for RUN_ONCE
        ///255    Only RUN_CONTINUOUS
        /// </para>
        /// </summary>
        [Category("LinIfScheduleTable")]
        [DefaultValue("0")]
        [Description("Priority of the schedule table. The priority is used in the schedule table manager" +
            ".\r\n\r\n                                                The RUN_ONCE run mode schedules " +
            "shall not have equal priority.\r\n                                                0    Rese" +
            "rved for NULL__SCHEDULE \r\n                                                1..254    Only fo" +
            "r RUN_ONCE \r\n                                                255    Only RUN_CONTINUOUS")]
        [LowerMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [SymbolicNameValue(false)]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedul" +
            "ePriority")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SIMPLE)]
        [MinValue("0")]
        [MaxValue("255")]
        public long LinIfSchedulePriority
        {      
            set
            {
                _LinIfSchedulePriority.SetValue(value);
            }
            get
            {
                return _LinIfSchedulePriority.GetValue();
            }
        }
        
        [Category("LinIfEntry")]
        [Description("Describes an entry in the schedule table (also known as Frame Slot).")]
        [Browsable(false)]
        [UUID("DSECUC:daf6745c-22f4-4620-9ac9-4cb68b086d93")]
        [ShortName("LinIfEntry")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
        [LowerMultiplicity("0")]
        [PropertyType(EnumPropertyType.LIST)]
        [UpperMultiplicity("")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfEntry> LinIfEntry
        {
            get
            {
                return _LinIfEntry;
            }
        }
        
        private void _init()
        {
            this._LinIfResumePosition = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfResumePosition>(this, "LinIfResumePosition");
            this._LinIfRunMode = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfRunMode>(this, "LinIfRunMode");
            this._LinIfScheduleTableIndex = new Parameter<long>(this, "LinIfScheduleTableIndex");
            this._LinIfSchedulePriority = new Parameter<long>(this, "LinIfSchedulePriority");
            this._LinIfSchedulePriority.SetValue(0);
            this._LinIfEntry = new Containers<LinIfEntry, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfEntry>(this, false);
        }

        /// <summary>
        ///Returns the meta data properties of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        ///</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("LinIfResumePosition", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfResumePosition" }), new ContainerPropertyInformation("LinIfRunMode", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfRunMode" }), new ContainerPropertyInformation("LinIfScheduleTableIndex", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfScheduleTableIndex" }), new ContainerPropertyInformation("LinIfSchedulePriority", EnumPropertyType.SIMPLE, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfSchedulePriority" }), new ContainerPropertyInformation("LinIfEntry", EnumPropertyType.LIST, new [] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry" })};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }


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

        
        /// <summary>
        ///Describes the parameter "LinIfResumePosition" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfResumePosition> _LinIfResumePosition;

        /// <summary>
        ///Describes the parameter "LinIfRunMode" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfRunMode> _LinIfRunMode;

        /// <summary>
        ///Describes the parameter "LinIfScheduleTableIndex" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfScheduleTableIndex;

        /// <summary>
        ///Describes the parameter "LinIfSchedulePriority" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfSchedulePriority;

        /// <summary>
        ///Describes the list "LinIfEntry" of the "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" container.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfEntry, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfEntry> _LinIfEntry;

        
        /// <summary>
        ///Constructor of the "LinIfScheduleTable" container.
        /// </summary>
        public LinIfScheduleTable()
        {
            _init();
        }

        /// <summary>
        ///Constructor of the "LinIfScheduleTable" container.
        /// </summary>
        /// <remarks>
        ///As bypass, you may call this constructor to explicitly set the parent container and container name. This is useful when the parent container is still is not complete.
        ///</remarks>
        public LinIfScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


    }
}
