using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region LinIfGlobalConfig
	/// <summary>
	/// Container class for container 'LinIfGlobalConfig'  
  	///	This container contains the global configuration parameters of the LinIf.
	/// 
	/// Multiplicity: 1..1
	/// </summary>
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig")]
	[UUIDAttribute("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec")]
	[ShortName("LinIfGlobalConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[Browsable(false)]
	[System.ComponentModel.Category("LinIfGlobalConfig")]
	[DescriptionAttribute("This container contains the global configuration parameters of the LinIf.")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ContainerType(EnumContainerType.Module)]
	public class LinIfGlobalConfig : ContainerBase, ILinIfGlobalConfig
	{
		public LinIfGlobalConfig() : base()
		{
            _init();
		}
		public LinIfGlobalConfig(IContainerHome parent, string name) : base(parent, name)
		{
            _init();
        }

        #region LinIfChannel
        private Containers<LinIfChannel, ILinIfChannel> _LinIfChannel = null;

		/// <summary>
        /// 	Describes each LIN channel the LinIf is connected to.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
		[UUIDAttribute("DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
		[ShortName("LinIfChannel")]
		[PropertyType(EnumPropertyType.container)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[Browsable(false)]
		[System.ComponentModel.Category("LinIfChannel")]
        [System.ComponentModel.Description("Describes each LIN channel the LinIf is connected to.")]
        public IContainers<ILinIfChannel> LinIfChannel
		{
			get
			{
				return _LinIfChannel;
			}
		}
        #endregion //LinIfChannel

        #region init_Initialisation
        private void _init()
        {
            #region LinIfChannel
            _LinIfChannel = new Containers<LinIfChannel, ILinIfChannel>(this, false);
			#endregion //LinIfChannel
        }
        #endregion //init_Initialisation
        #region GetPropertyInformation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfChannel", EnumPropertyType.container, new string[]{@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel"})
        };
        #endregion //GetPropertyInformation

		#region Explicit interface implementation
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
		#endregion //Explicit interface implementation
	}
	#endregion //LinIfGlobalConfig
}
