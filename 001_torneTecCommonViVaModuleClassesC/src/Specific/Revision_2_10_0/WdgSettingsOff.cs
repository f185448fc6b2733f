using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary> Hardware dependent settings for the watchdog driver's off mode.
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
	[ShortName("WdgSettingsOff")]
	[Category("WdgSettingsOff")]
	[Description("Hardware dependent settings for the watchdog driver's off mode.")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
	[ContainerType(EnumContainerType.TYPE_CLASS)]
	[Browsable(false)]
	public class WdgSettingsOff : ContainerBase, IWdgSettingsOff
	{
		/// <summary> Default constructor for the class "WdgSettingsOff".</summary>
		public WdgSettingsOff()
		{
			_init();
		}
		/// <summary> Constructor for the class "WdgSettingsOff" with parameters</summary>
		/// <param name="parent">Home container to the to be created container</param>
		/// <param name="name">Name for the new container.</param>
		public WdgSettingsOff(IContainerHome parent, string name):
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
