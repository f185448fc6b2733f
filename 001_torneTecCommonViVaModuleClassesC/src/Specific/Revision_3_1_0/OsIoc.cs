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
	/// Configuration of the IOC (Inter OS Application Communicator).
	/// </summary>
	[Category("OsIoc")]
	[Description(@"Configuration of the IOC (Inter OS Application Communicator).")]
	[UUID("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
	[ShortName("OsIoc")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Class)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class OsIoc : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsIoc
	{
		#region Private member

		private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of the OsIoc..
		/// </summary>
		public OsIoc()
		{
			_init();
		}

		/// <summary>
		/// Constructor of the OsIoc class.
		/// </summary>
		/// <param name="parent">Parent of this container.</param>
		/// <param name="name">Short-Name of this container.</param>
		public OsIoc(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		#endregion


		#region Public Container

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
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<IOsIocCommunication> OsIocCommunication
		{
			get
			{
				return _OsIocCommunication;
			}
		}
		#endregion

		#region Create/Init/...Parameters

		private void _init()
		{
			_OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocCommunication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication"}),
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
