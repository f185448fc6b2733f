using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// Describes an entry in the schedule table (also known as Frame Slot).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
    [ShortName("LinIfEntry")]
    [Category("LinIfEntry"), Description("Describes an entry in the schedule table (also known as Frame Slot).")]
    [LowerMultiplicity("0"), UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry"), Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ConfigGroup)]
    public class LinIfEntry
        : ContainerBase, ILinIfEntry
    {

        #region Fields

        /// <summary>
        /// Delay to next frame in schedule table in [s]
        /// </summary>
        [Category("LinIfEntry"), Description("Delay to next frame in schedule table in [s]")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
        [DefaultValue("0")]
        [MinValue("-9223372036854775808"), MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
        public double LinIfDelay
        {
            get
            {
                return _LinIfDelay.GetValue();
            }
            set
            {
                _LinIfDelay.SetValue(value);
            }
        }

        /// <summary>
        /// Position of the Frame Entry in the Schedule Table.
        /// </summary>
        [Category("LinIfEntry"), Description("Position of the Frame Entry in the Schedule Table.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
        [DefaultValue("0")]
        [MinValue("-9223372036854775808"), MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DefaultValue)]
        public long LinIfEntryIndex
        {
            get
            {
                return _LinIfEntryIndex.GetValue();
            }
            set
            {
                _LinIfEntryIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the schedule table, which resolves the collision.
        /// </summary>
        [Category("LinIfEntry"), Description("Reference to the schedule table, which resolves the collision.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
        [DefaultValue("")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INSTANCE_REF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Deployment)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfCollisionResolvingRef
        {
            get
            {
                return _LinIfCollisionResolvingRef.GetValue();
            }
            set
            {
                _LinIfCollisionResolvingRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the frames that belong to this schedule table entry.
        /// </summary>
        [Category("LinIfEntry"), Description("Reference to the frames that belong to this schedule table entry.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
        [DefaultValue("")]
        [TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("LinIfFrameRef [1...inf]")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INSTANCE_REF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Deployment)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> LinIfFrameRef
        {
            get
            {
                return _LinIfFrameRef;
            }
        }
        #endregion Fields


        #region Members

        private Parameter<double> _LinIfDelay;
        private Parameter<long> _LinIfEntryIndex;
        private Parameter<string> _LinIfCollisionResolvingRef;
        private Parameters<string> _LinIfFrameRef;
        #endregion Members


        #region ContructorsDestructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfEntry"/> class.
        /// </summary>
        public LinIfEntry()
        {
            	_init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfEntry"/> class.
        /// </summary>
        public LinIfEntry(IContainerHome parent, string name)
            : base(parent, name)
        {
            	_init();
        }
        #endregion ContructorsDestructors



        #region Methods

        private void _init()
        {
            _LinIfDelay = new Parameter<double>(this, "LinIfDelay");
            _LinIfDelay.SetValue(0);
            _LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
            _LinIfEntryIndex.SetValue(0);
            _LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
            _LinIfFrameRef = new Parameters<string>(this, "LinIfFrameRef", false);
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation
            = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay"}),
            new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.DefaultValue, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex"}),
            new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.Deployment, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef"}),
            new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.Deployment, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef"}),
        };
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
        #endregion Methods

    }
}
