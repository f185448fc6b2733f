/*
 * Models one entry of a LIN schedule table as a configuration container with two scalar settings,
 * an optional single reference and a multi-valued reference. Each setting is held in a parameter
 * object, and the public properties read and write through it. Both constructors run _init, so
 * every backing field exists before any property is touched. A static table lists the same four
 * property names and definition paths for GetPropertyInformation. The IModuleContainer members
 * pass straight through to the base container.
 */
#pragma warning disable

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System.Collections.Generic;
    using System.ComponentModel;


    /// <summary>
    /// The DefinitionRef path here is the prefix of every property path below and in
    /// propertyInformation, so a rename has to be carried through all of them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfEntry")]
    [DescriptionAttribute("Describes an entry in the schedule table (also known as Frame Slot).")]
    [UUIDAttribute("DSECUC:2c8c51a5-90c2-4c56-82a7-0c18c36d2bfb")]
    [ShortNameAttribute("LinIfEntry")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Container)]
    public class LinIfEntry : ContainerBase, ILinIfEntry
    {
        /// <summary>
        /// Backs LinIfDelay, a value in seconds according to its description; _init seeds 0, so a
        /// new entry reads 0.0 until it is set.
        /// </summary>
        private Parameter<double> _LinIfDelay;

        /// <summary>
        /// Backs LinIfEntryIndex, the entry's position in the table; it starts at 0, so two freshly
        /// built entries both report index 0 until one is changed.
        /// </summary>
        private Parameter<long> _LinIfEntryIndex;

        /// <summary>
        /// Backs the optional collision-resolving reference; _init creates it without a SetValue
        /// call, so its first value is whatever Parameter&lt;string&gt; holds on its own.
        /// </summary>
        private Parameter<string> _LinIfCollisionResolvingRef;

        /// <summary>
        /// Held as the concrete Parameters&lt;string&gt; but handed out only as
        /// IParameters&lt;string&gt; through LinIfFrameRef.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _LinIfFrameRef;

        /// <summary>
        /// Parameterless construction leaves parent and name to the base defaults, yet still calls
        /// _init so the property accessors never meet null fields.
        /// </summary>
        public LinIfEntry()
        {
            _init();
        }

        /// <summary>
        /// The base constructor attaches the entry to its parent under the given name before _init
        /// creates the parameters that use this container as owner.
        /// </summary>
        public LinIfEntry(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// The property keeps no state of its own: get and set go through _LinIfDelay, whose name
        /// string must match the matching record in propertyInformation.
        /// </summary>
        [CategoryAttribute("LinIfEntry")]
        [DescriptionAttribute("Delay to next frame in schedule table in [s]")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Scalar)]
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
        /// Same pass-through pattern; the declared Min/Max of
        /// -9223372036854775808..9223372036854775807 are exactly long.MinValue and long.MaxValue,
        /// so the attributes set no narrower range.
        /// </summary>
        [CategoryAttribute("LinIfEntry")]
        [DescriptionAttribute("Position of the Frame Entry in the Schedule Table.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Scalar)]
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
        /// Lower multiplicity 0 makes this reference optional; the value is a path string, and
        /// DestinationRef names the kind of container it should point to.
        /// </summary>
        [CategoryAttribute("LinIfEntry")]
        [DescriptionAttribute("Reference to the schedule table, which resolves the collision.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        /// Only a getter exists, so callers work on the returned collection itself rather than
        /// replacing it; the DisplayName restates the one-to-unbounded range given by the Lower and
        /// Upper multiplicity attributes.
        /// </summary>
        [CategoryAttribute("LinIfEntry")]
        [DescriptionAttribute("Reference to the frames that belong to this schedule table entry.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("LinIfFrameRef [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> LinIfFrameRef
        {
            get
            {
                return _LinIfFrameRef;
            }
        }

        /// <summary>
        /// Builds each parameter with this container as owner and a name equal to its property
        /// name, then seeds only the two numeric ones with 0 to match their DefaultValue
        /// attributes.
        /// </summary>
        private void _init()
        {
            _LinIfDelay = new Parameter<double>(this, "LinIfDelay");
            _LinIfDelay.SetValue(0d);
            _LinIfEntryIndex = new Parameter<long>(this, "LinIfEntryIndex");
            _LinIfEntryIndex.SetValue(0L);
            _LinIfCollisionResolvingRef = new Parameter<string>(this, "LinIfCollisionResolvingRef");
            // No value is seeded here, so the frame list starts as Parameters<string> builds it,
            // even though the attributes require at least one frame reference.
            _LinIfFrameRef = new Parameters<string>(this, "LinIfFrameRef", false);
        }

        /// <summary>
        /// Returns the shared static array, so every LinIfEntry instance reports identical
        /// metadata.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// One record per public property, in declaration order, pairing the name with its kind and
        /// definition path; a new property needs a record here as well.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("LinIfDelay", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfDelay"}),
        new ContainerPropertyInformation("LinIfEntryIndex", EnumPropertyType.Scalar, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfEntryIndex"}),
        new ContainerPropertyInformation("LinIfCollisionResolvingRef", EnumPropertyType.Reference, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfCollisionResolvingRef"}),
        new ContainerPropertyInformation("LinIfFrameRef", EnumPropertyType.Reference, new[] {
        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable/LinIfEntry/LinIfFrameRef"})};
        /// <summary>
        /// The IModuleContainer members are explicit implementations that forward to ContainerBase,
        /// so checks such as CheckSetName behave exactly as the base class defines them.
        /// </summary>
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
    }
}
#pragma warning restore
