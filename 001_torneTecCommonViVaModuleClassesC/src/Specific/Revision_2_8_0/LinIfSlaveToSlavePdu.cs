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
	/// represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.
	///                                             
	///                                             Added for completeness
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
	[ShortName("LinIfSlaveToSlavePdu")]
	[Category("LinIfSlaveToSlavePdu")]
	[Browsable(false)]
	[Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.\r\n\r\n                                                        Added for completeness")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
	[ContainerType(EnumContainerType.Undefined)]
	public class LinIfSlaveToSlavePdu: ContainerBase, ILinIfSlaveToSlavePdu
	{
		/// <summary>
		/// Initializes a new instance of the LinIfSlaveToSlavePdu class
		/// </summary>
		public LinIfSlaveToSlavePdu()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the LinIfSlaveToSlavePdu class with the specified parent and name
		/// </summary>
		public LinIfSlaveToSlavePdu(IContainerHome parent, string name): base(parent, name)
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
