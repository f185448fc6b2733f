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
	/// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
	/// </summary>
	[Category("OsEvent")]
	[Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
	[UUID("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
	[ShortName("OsEvent")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsEvent")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Class)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class OsEvent : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsEvent
	{
		#region Private member

		private Parameter<Int64?> _OsEventMask;
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of the OsEvent..
		/// </summary>
		public OsEvent()
		{
			_init();
		}

		/// <summary>
		/// Constructor of the OsEvent class.
		/// </summary>
		/// <param name="parent">Parent of this container.</param>
		/// <param name="name">Short-Name of this container.</param>
		public OsEvent(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		#endregion


		#region Public Parameters

		/// <summary>
		/// If event mask would be set to AUTO in OIL, this parameter should be omitted here.
		/// </summary>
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
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
		public Int64? OsEventMask
		{
		   get
		   {
				return _OsEventMask.GetValue();
		   }
		   set
		   {
			   _OsEventMask.SetValue(value);
		   }
		}
		#endregion

		#region Create/Init/...Parameters

		private void _init()
		{
			_OsEventMask = new Parameter<Int64?>(this, "OsEventMask");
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsEventMask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Os/OsEvent/OsEventMask"}),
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
