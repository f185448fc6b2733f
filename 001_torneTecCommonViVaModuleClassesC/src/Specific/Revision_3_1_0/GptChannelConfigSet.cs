namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region Usings

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    #endregion

    #region XDoc

    /// <summary>
    /// This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post- build process.
    /// </summary>
    #endregion
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptChannelConfigSet")]
    [Description("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
    [UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [ShortNameAttribute("GptChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
    public class GptChannelConfigSet : ContainerBase, IGptChannelConfigSet, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Constructors

        #region XDoc
        /// <summary>
        /// Constructor
        /// </summary>
        #endregion
        public GptChannelConfigSet()
        {
            _init();
        }

        #region XDoc
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Reference to parent container.</param>
        /// <param name="name">Short name of object.</param>
        #endregion
        public GptChannelConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Descendants

		#region XDoc
		/// <summary>
		/// Configuration of an individual GPT channel.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Configuration of an individual GPT channel.")]
		[UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
		[ShortNameAttribute("GptChannelConfiguration")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
		[PropertyType(EnumPropertyType.Element)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<IGptChannelConfiguration> GptChannelConfiguration
		{
			get
			{
				return _GptChannelConfiguration;
			}
		}
		#endregion

		#region Fields
		Containers<GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;
		#endregion

		#region Methods

        #region Init Method
        /// <summary>
        /// Initalize local fields.
        /// </summary>
        private void _init()
        {
			// Descendants
			this._GptChannelConfiguration = new Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);
		}
		#endregion
		

		#region IModulePart 

		#region GetPropertyInformation
		/// <summary>
		/// Provides information about child properties.
		/// </summary>
		/// <returns>Enumeration of child property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Element, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration"}),
		};
		#endregion
		#endregion

		#region IModuleContainer
		#region SetName
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		#endregion

		#region CheckSetName
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		#endregion

		#region DefinitionReference
		string IModuleContainer.DefinitionReference
		{
		    get { return base.DefinitionReference; }
		}
		#endregion

		#region Description
		string IModuleContainer.Description
		{
		    get { return base.Description; }
            set { base.Description = value; }
		}
		#endregion

		#endregion

		#endregion
	}
}
