using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary> Hardware dependent settings for the watchdog driver's slow mode.
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
	[ShortName("WdgSettingsSlow")]
	[Category("WdgSettingsSlow")]
	[Description("Hardware dependent settings for the watchdog driver's slow mode.")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
	[ContainerType(EnumContainerType.TYPE_CLASS)]
	[Browsable(false)]
	public class WdgSettingsSlow : ContainerBase, IWdgSettingsSlow
	{
		/// <summary> Default constructor for the class "WdgSettingsSlow".</summary>
		public WdgSettingsSlow()
		{
			_init();
		}
		/// <summary> Constructor for the class "WdgSettingsSlow" with parameters</summary>
		/// <param name="parent">Home container to the to be created container</param>
		/// <param name="name">Name for the new container.</param>
		public WdgSettingsSlow(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}
		private void _init()
		{
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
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
