using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
	/// </summary>
	/// <remarks>
	/// <para />
	/// Lower multiplicity: 0
	/// <para />
	/// Upper multiplicity: 1
	/// <para />
	/// Origin: AUTOSAR_ECUC
	/// <para />
	/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"
	/// </remarks>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("LinIfInternalPdu")]
	[DescriptionAttribute("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
	[UUIDAttribute("DSECUC:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
	[ShortNameAttribute("LinIfInternalPdu")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.AUTOSAR)]
	public class LinIfInternalPdu : ContainerBase, ILinIfInternalPdu
	{
		#region internal declarations
		static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];
		#endregion
		#region construction
		public LinIfInternalPdu() : base()
		{
			_init();
		}

		public LinIfInternalPdu(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion
		#region methods
		private void _init()
		{
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region explicit interface implementations for modified and inherited methods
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
