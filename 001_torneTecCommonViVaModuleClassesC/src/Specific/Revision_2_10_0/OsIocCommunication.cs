using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Resources;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// 
	///                              Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
	[ShortName("OsIocCommunication")]
	[Category("OsIocCommunication")]
	[Description(@"Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class OsIocCommunication : ContainerBase, IOsIocCommunication
	{
		private Parameter<long?> _OsIocBufferLength;
		private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
		private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
		private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;
		///<summary>
		///Default constructor - creates a new instance
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase()"/>
		///</summary>
		public OsIocCommunication() : base()
		{
			_init();
		}
		///<summary>
		///Constructor.
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase(IContainerHome, string)"/>
		///</summary>
		public OsIocCommunication(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		/// <summary>This attribute defines the size of the IOC internal queue to be allocated for a queued communication.</summary>
		/// <remarks>Default-value: empty.</remarks>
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
		[ParameterType(EnumParameterType.isIntegerParameter)]
		[PropertyType(EnumPropertyType.ModuleProperty)]
		public long? OsIocBufferLength
		{
			get 
			{
				return this._OsIocBufferLength.GetValue();
			}
			set
			{
				this._OsIocBufferLength.SetValue(value);
			}
		}
		
		/// <summary>Data properties of the data to be transferred on the IOC communication channel.</summary>
		[Category("OsIocDataProperties")]
		[Description(@"Data properties of the data to be transferred on the IOC communication channel.")]
		[UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
		[ShortName("OsIocDataProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IOsIocDataProperties> OsIocDataProperties
		{
			get 
			{
				return this._OsIocDataProperties;
			}
		}
		/// <summary>Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.</summary>
		[Category("OsIocReceiverProperties")]
		[Description(@"Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
		[UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
		[ShortName("OsIocReceiverProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
		{
			get 
			{
				return this._OsIocReceiverProperties;
			}
		}
		/// <summary>Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.</summary>
		[Category("OsIocSenderProperties")]
		[Description(@"Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
		[UUID("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
		[ShortName("OsIocSenderProperties")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IOsIocSenderProperties> OsIocSenderProperties
		{
			get 
			{
				return this._OsIocSenderProperties;
			}
		}
		
		private void _init()
		{
			this._OsIocBufferLength = new Parameter<long?>(this, "OsIocBufferLength");
			this._OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
			this._OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
			this._OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);
		}
		///<summary>Fills information about the container and it's content into the parameter information container.
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.IContainerHome.GetPropertyInformation()"/>
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.GetPropertyInformation()"/>
		///</summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
		{
			return propertyInformation; 
		}
		
		private static ContainerPropertyInformation[] propertyInformation =  new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsIocBufferLength", EnumPropertyType.ModuleProperty, new List<string> {
				"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength",
				}),
			new ContainerPropertyInformation("OsIocDataProperties", EnumPropertyType.Reference, new List<string> {
				"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties",
				}),
			new ContainerPropertyInformation("OsIocReceiverProperties", EnumPropertyType.Reference, new List<string> {
				"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties",
				}),
			new ContainerPropertyInformation("OsIocSenderProperties", EnumPropertyType.Reference, new List<string> {
				"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties",
				}),
			};
		#region IModuleContainer Members
		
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
			get
			{
				return this.DefinitionReference;
			}
		}
		
		string IModuleContainer.Description
		{
			get
			{
				return this.Description;
			}
			set
			{
				this.Description = value;
			}
		}
		#endregion 		
	} // OsIocCommunication		
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
