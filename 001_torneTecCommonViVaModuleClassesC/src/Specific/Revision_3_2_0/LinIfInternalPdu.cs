using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
	/// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[UUIDAttribute("MILEREL:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
	[ContainerType(EnumContainerType.Node)]
	[System.ComponentModel.CategoryAttribute("LinIfInternalPdu")]
	[System.ComponentModel.DescriptionAttribute("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
	[ShortNameAttribute("LinIfInternalPdu")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfInternalPdu : ContainerBase, Interfaces.ILinIfInternalPdu
	{

		static ContainerPropertyInformation[] propertyInformation =
		{
		};

		public LinIfInternalPdu() : base()
		{
			_init();
		}

		public LinIfInternalPdu(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private void _init()
		{
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region IModuleContainer Interface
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
			get {
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description
		{
			get {
				return base.Description;
			}

			set {
				base.Description = value;
			}
		}

		#endregion
	}
}
