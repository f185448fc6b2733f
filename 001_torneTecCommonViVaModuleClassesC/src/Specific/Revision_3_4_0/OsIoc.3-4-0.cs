namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
	[ShortName("OsIoc")]
	[Category("OsIoc")]
	[Description("Configuration of the IOC (Inter OS Application Communicator).")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[Browsable(false)]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc")]
	[ContainerType(EnumContainerType.Module)]
	 
	public class OsIoc: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsIoc
	{ 
		#region IOsIocProperties

		#region OsIocCommunication

		private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;
		[UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
		[ShortName("OsIocCommunication")]
		[Category("OsIocCommunication")]
		[Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[Browsable(false)] 
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
		[PropertyType(EnumPropertyType.Reference)]
		public IContainers<IOsIocCommunication> OsIocCommunication
		{
			get 
			{ 
				return _OsIocCommunication; 
			}
		}

		#endregion OsIocCommunication
		#endregion

		public OsIoc() : base()
		{
			_init();
		}

		public OsIoc(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region init

		private void _init()
		{

			_OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);
		}
		#endregion init

		#region PropertyInformation

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsIocCommunication", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication" }),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion PropertyInformation

		#region IModuleContainer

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
			get { return Description; }
			set { Description = value; }
		}

		#endregion IModuleContainer

	};
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
