using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
    /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
    /// </summary>
    [Category("LinIfMaster")]
    [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
    [UUID("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
    [ShortName("LinIfMaster")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
    [ContainerTypeAttribute(EnumContainerType.ParameterConfigurationContainer)]
    [Browsable(false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfMaster : ContainerBase, ILinIfMaster
    {
		/// <summary>
        /// Default constructor.
        /// </summary>
        public LinIfMaster() 
        {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container with parent.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public LinIfMaster(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        private Parameter<double> _LinIfJitter;
        /// <summary>
        /// The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter")]
        [DefaultValue("")]
        [MinValue("0")]
        [MaxValue("0.255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FloatParameterDef)]
        [PropertyType(EnumPropertyType.ModuleParameter)]
        public double LinIfJitter { get { return _LinIfJitter.GetValue(); } set { _LinIfJitter.SetValue(value); } }
        
        void _init()
        {
            _LinIfJitter = new Parameter<double>(this, "LinIfJitter");
        }
        
        /// <summary>
        /// Gets property informations.
        /// </summary>
        /// <returns>Property informations.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        { new ContainerPropertyInformation("LinIfJitter", EnumPropertyType.ModuleParameter, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter"})
        };

        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
