namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 1591

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")] // CodeFactoryVersion
    [Category("LinIfSubstitutionFrames")]
	[Description("List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).")]
    [UUIDAttribute("DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
	[ShortNameAttribute("LinIfSubstitutionFrames")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
	[Browsable(false)]
    [ContainerType(EnumContainerType.Variant)]
	public class LinIfSubstitutionFrames : ContainerBase, ILinIfSubstitutionFrames
	{
#region ----- Member Variables -----
        private Parameter<long> _LinIfFramePriority;
        private Parameter<string> _LinIfSubstitutionFrameRef;
#endregion

#region ---- Constructor(s) ----

        /// <summary>
        /// Initializes necessary default values of instances.
        /// </summary>
        public LinIfSubstitutionFrames() 
        {
            _init();
        }

        /// <summary>
        /// Initializes instance of LinIfSubstitutionFrames and registers at the parent.
        /// </summary>
        /// <param name="parent">Parent object (e.g. module or container).</param>
        /// <param name="name">Name of the container.</param>
        public LinIfSubstitutionFrames(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

#endregion
#region ---- ECU Parameters ----

        [Category("LinIfSubstitutionFrames")]
        [Description("Priority of sporadic frame in a master node or of event-triggered frame in slave node.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfFramePriority")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public long LinIfFramePriority
        {
            get { return _LinIfFramePriority.GetValue(); }
            set { _LinIfFramePriority.SetValue(value); }
        }

        [Category("LinIfSubstitutionFrames")]
        [Description("Reference to an unconditional Frame that is used as sporadic frame in a master node or event-triggered frame in a slave node.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.EcucReferenceParamDef)]
		[PropertyType(EnumPropertyType.Reference)]
        public string LinIfSubstitutionFrameRef
        {
            get { return _LinIfSubstitutionFrameRef.GetValue(); }
            set { _LinIfSubstitutionFrameRef.SetValue(value); }
        }
#endregion

        #region ---- private methods ----

        /// <summary>
        /// Initializes children.
        /// </summary>
        private void _init()
        {
            _LinIfFramePriority = new Parameter<long>(this, "LinIfFramePriority");
            _LinIfSubstitutionFrameRef = new Parameter<string>(this, "LinIfSubstitutionFrameRef");
		}

        #endregion

        #region ---- property information for children ----

        /// <summary>
        /// Gets a collection of ContainerPropertyInformation.
        /// </summary>
        /// <returns>Collection of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Collection of ContainerPropertyInformation of all childnodes of the container 
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfFramePriority"}),
            new ContainerPropertyInformation("LinIfSubstitutionFrameRef", EnumPropertyType.Reference,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef"})
        };

        #endregion

        #region ---- IModuleContainer Member ----
		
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

		#endregion
    }
}
#pragma warning restore 1591
#pragma warning restore 414
#pragma warning restore 169
