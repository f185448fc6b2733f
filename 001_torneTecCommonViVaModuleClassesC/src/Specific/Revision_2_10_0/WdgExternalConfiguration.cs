using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary> Configuration items for an external watchdog hardware
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
	[ShortName("WdgExternalConfiguration")]
	[Category("WdgExternalConfiguration")]
	[Description("Configuration items for an external watchdog hardware")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
	[ContainerType(EnumContainerType.TYPE_CLASS)]
	[Browsable(false)]
	public class WdgExternalConfiguration : ContainerBase, IWdgExternalConfiguration
	{
		/// <summary> Default constructor for the class "WdgExternalConfiguration".</summary>
		public WdgExternalConfiguration()
		{
			_init();
		}
		/// <summary> Constructor for the class "WdgExternalConfiguration" with parameters</summary>
		/// <param name="parent">Home container to the to be created container</param>
		/// <param name="name">Name for the new container.</param>
		public WdgExternalConfiguration(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}
		// Parameters start here
		private Parameter<string> _WdgExternalContainerRef;
		// Parameters end here
		/// <summary> Reference to either</summary>
		[Category("WdgExternalConfiguration")]
		[Description("Reference to either")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.PropertyReference)]
		[ParameterType(EnumParameterType.REFERENCE_TYPE)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
		[DestinationRef("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String WdgExternalContainerRef
		{
			get
			{
				return _WdgExternalContainerRef.GetValue();
			}
			set
			{
				_WdgExternalContainerRef.SetValue(value);
			}
		}
		private void _init()
		{
			_WdgExternalContainerRef = new Parameter<string>(this, "WdgExternalContainerRef");
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("WdgExternalContainerRef",EnumPropertyType.PropertyReference, new String[] {
			"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"
		})
		};
		/// <summary> Returns the meta data for this container.
		/// 
		/// </summary>
		/// <returns> Enumeration of ContainerPropertyInformation objects containing the meta data.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#region Explicit implementations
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
		#endregion
	}
}
