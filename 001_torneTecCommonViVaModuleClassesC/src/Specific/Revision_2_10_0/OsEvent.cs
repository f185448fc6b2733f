using System.Linq;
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
	///                              Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
	[ShortName("OsEvent")]
	[Category("OsEvent")]
	[Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsEvent")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class OsEvent : ContainerBase, IOsEvent
	{
		private Parameter<long?> _OsEventMask;
		///<summary>
		///Default constructor - creates a new instance
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase()"/>
		///</summary>
		public OsEvent() : base()
		{
			_init();
		}
		///<summary>
		///Constructor.
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase(IContainerHome, string)"/>
		///</summary>
		public OsEvent(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		/// <summary>If event mask would be set to AUTO in OIL, this parameter should be omitted here.</summary>
		/// <remarks>Default-value: 0.</remarks>
		[Category("OsEvent")]
		[Description(@"If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsEvent/OsEventMask")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.isIntegerParameter)]
		[PropertyType(EnumPropertyType.ModuleProperty)]
		public long? OsEventMask
		{
			get 
			{
				return this._OsEventMask.GetValue();
			}
			set
			{
				this._OsEventMask.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._OsEventMask = new Parameter<long?>(this, "OsEventMask");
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
			new ContainerPropertyInformation("OsEventMask", EnumPropertyType.ModuleProperty, new List<string> {
				"/torneTec_Sim/Os/OsEvent/OsEventMask",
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
	} // OsEvent		
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
