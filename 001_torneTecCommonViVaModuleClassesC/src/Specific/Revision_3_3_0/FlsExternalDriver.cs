using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container is present for external Flash drivers only. Internal Flash drivers do not use
    /// the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
    /// </summary>
    [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
	[ShortName("FlsExternalDriver")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("FlsExternalDriver"), System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
	[ContainerType(EnumContainerType.MULTIPLE)]
	public class FlsExternalDriver : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsExternalDriver
	{
		private Parameters<string> _FlsSpiReference;

		/// <summary>
		/// Reference to SPI sequence (required for external Flash drivers).
		/// </summary>
		[System.ComponentModel.Category("FlsExternalDriver")]
        [System.ComponentModel.Description("Reference to SPI sequence (required for external Flash drivers).")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("FlsSpiReference [1...inf]")]
		[ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
		[PropertyType(EnumPropertyType.REF)]
		[DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> FlsSpiReference { get { return _FlsSpiReference; } }

 
		public FlsExternalDriver()
		{
			_init();
		}

		public FlsExternalDriver(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("FlsSpiReference", CmnEcuConfigBaseServices.EnumPropertyType.REF, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference" }), 
		};

	 
		private void _init()
		{
				_FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

        #region IModuleContainer Member

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
