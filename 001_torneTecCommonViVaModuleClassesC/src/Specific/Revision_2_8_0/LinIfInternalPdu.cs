#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	using torneTec.CmnEcuConfigBaseServices;
	
	
	/// <summary>
	/// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
	[ShortName("LinIfInternalPdu")]
	[Category("LinIfInternalPdu")]
	[Browsable(false)]
	[Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
	[ContainerType(EnumContainerType.Undefined)]
	public class LinIfInternalPdu: ContainerBase, ILinIfInternalPdu
	{
		/// <summary>
		/// Initializes a new instance of the LinIfInternalPdu class
		/// </summary>
		public LinIfInternalPdu()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the LinIfInternalPdu class with the specified parent and name
		/// </summary>
		public LinIfInternalPdu(IContainerHome parent, string name): base(parent, name)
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
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		};
		
		void IModuleContainer.SetName(string name)
		{
			SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}
		
		string IModuleContainer.DefinitionReference
		{
			get { return DefinitionReference; }
		}
		
		string IModuleContainer.Description
		{
			get { return this.Description; }
			set { this.Description = value; }
		}
	}
}
#pragma warning restore 1591
