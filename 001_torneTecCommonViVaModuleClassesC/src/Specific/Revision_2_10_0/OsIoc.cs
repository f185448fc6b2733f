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
	///                              Configuration of the IOC (Inter OS Application Communicator).
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
	[ShortName("OsIoc")]
	[Category("OsIoc")]
	[Description(@"Configuration of the IOC (Inter OS Application Communicator).")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Os/OsIoc")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class OsIoc : ContainerBase, IOsIoc
	{
		private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;
		///<summary>
		///Default constructor - creates a new instance
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase()"/>
		///</summary>
		public OsIoc() : base()
		{
			_init();
		}
		///<summary>
		///Constructor.
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase(IContainerHome, string)"/>
		///</summary>
		public OsIoc(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		/// <summary>Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.</summary>
		[Category("OsIocCommunication")]
		[Description(@"Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
		[UUID("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
		[ShortName("OsIocCommunication")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
		[PropertyType(EnumPropertyType.Reference)]
		[Browsable(false)]
		public IContainers<IOsIocCommunication> OsIocCommunication
		{
			get 
			{
				return this._OsIocCommunication;
			}
		}
		
		private void _init()
		{
			this._OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);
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
			new ContainerPropertyInformation("OsIocCommunication", EnumPropertyType.Reference, new List<string> {
				"/torneTec_Sim/Os/OsIoc/OsIocCommunication",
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
	} // OsIoc		
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
