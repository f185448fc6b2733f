namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
	[ShortName("OsIocCommunication")]
	[Category("OsIocCommunication")]
	[Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[Browsable(false)]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
	[ContainerType(EnumContainerType.Module)]
	 
	public class OsIocCommunication: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsIocCommunication
	{ 
	
		#region Parameters

		private Parameter<Int64?> _OsIocBufferLength;
		[Category("OsIocCommunication")]
		[Description("This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Value)]
		public Int64? OsIocBufferLength
		{
			get
			{
				return _OsIocBufferLength.GetValue();
			}

			set
			{
				_OsIocBufferLength.SetValue(value);
			}
		}

		#endregion
		#region IOsIocCommunicationProperties
		#region OsIocDataProperties

		private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
		[UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
		[ShortName("OsIocDataProperties")]
		[Category("OsIocDataProperties")]
		[Description("Data properties of the data to be transferred on the IOC communication channel.")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[Browsable(false)] 
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		public IContainers<IOsIocDataProperties> OsIocDataProperties
		{
			get 
			{ 
				return _OsIocDataProperties; 
			}
		}

		#endregion OsIocDataProperties
		#region OsIocReceiverProperties

		private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
		[UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
		[ShortName("OsIocReceiverProperties")]
		[Category("OsIocReceiverProperties")]
		[Description("Representation of receiver properties for one communication." + " For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined." + "  " + "This container should be instantiated within an OsIocCommunication.")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[Browsable(false)] 
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		public IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
		{
			get 
			{ 
				return _OsIocReceiverProperties; 
			}
		}

		#endregion OsIocReceiverProperties
		#region OsIocSenderProperties

		private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;
		[UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
		[ShortName("OsIocSenderProperties")]
		[Category("OsIocSenderProperties")]
		[Description("Representation of sender properties for one communication." + " For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined." + " " + "Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[Browsable(false)] 
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		public IContainers<IOsIocSenderProperties> OsIocSenderProperties
		{
			get 
			{ 
				return _OsIocSenderProperties; 
			}
		}

		#endregion OsIocSenderProperties
		#endregion

		public OsIocCommunication() : base()
		{
			_init();
		}

		public OsIocCommunication(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region init

		private void _init()
		{

			_OsIocBufferLength = new Parameter<Int64?>(this, "OsIocBufferLength");
			_OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
			_OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
			_OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);
		}
		#endregion init

		#region PropertyInformation

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsIocBufferLength", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength" }),
			new ContainerPropertyInformation("OsIocDataProperties", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties" }),
			new ContainerPropertyInformation("OsIocReceiverProperties", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties" }),
			new ContainerPropertyInformation("OsIocSenderProperties", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties" }),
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
