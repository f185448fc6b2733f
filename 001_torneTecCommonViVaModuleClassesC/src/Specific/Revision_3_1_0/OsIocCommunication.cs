namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;


	/// <summary>
	/// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.
	/// </summary>
	[Category("OsIocCommunication")]
	[Description(@"Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
	[UUID("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
	[ShortName("OsIocCommunication")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Class)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class OsIocCommunication : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsIocCommunication
	{
		#region Private member

		private Parameter<Int64?> _OsIocBufferLength;
		private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
		private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
		private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of the OsIocCommunication..
		/// </summary>
		public OsIocCommunication()
		{
			_init();
		}

		/// <summary>
		/// Constructor of the OsIocCommunication class.
		/// </summary>
		/// <param name="parent">Parent of this container.</param>
		/// <param name="name">Short-Name of this container.</param>
		public OsIocCommunication(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		#endregion


		#region Public Parameters

		/// <summary>
		/// This attribute defines the size of the IOC internal queue to be allocated for a queued communication.
		/// </summary>
		[Category("OsIocCommunication")]
		[Description(@"This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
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

		#region Public Container

		/// <summary>
		/// Data properties of the data to be transferred on the IOC communication channel.
		/// </summary>
		[Category("OsIocDataProperties")]
		[Description(@"Data properties of the data to be transferred on the IOC communication channel.")]
		[UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
		[ShortName("OsIocDataProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<IOsIocDataProperties> OsIocDataProperties
		{
			get
			{
				return _OsIocDataProperties;
			}
		}

		/// <summary>
		/// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.
		/// </summary>
		[Category("OsIocReceiverProperties")]
		[Description(@"Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
		[UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
		[ShortName("OsIocReceiverProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
		{
			get
			{
				return _OsIocReceiverProperties;
			}
		}

		/// <summary>
		/// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
		/// </summary>
		[Category("OsIocSenderProperties")]
		[Description(@"Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
		[UUID("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
		[ShortName("OsIocSenderProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<IOsIocSenderProperties> OsIocSenderProperties
		{
			get
			{
				return _OsIocSenderProperties;
			}
		}
		#endregion

		#region Create/Init/...Parameters

		private void _init()
		{
			_OsIocBufferLength = new Parameter<Int64?>(this, "OsIocBufferLength");
			_OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
			_OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
			_OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);
		}
		#endregion

		#region interface IContainerBase Members
		
		/// <summary>
		/// Returns the meta-information of this container.
		/// </summary>
		/// <returns>List of the meta-information of this container.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		
		private static ContainerPropertyInformation[] propertyInformation = new[]
		{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocBufferLength", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocDataProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocReceiverProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocSenderProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties"}),
		};
		#region Expilicit interface implementation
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
		    get
		    {
		        return base.DefinitionReference;
		    }
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
