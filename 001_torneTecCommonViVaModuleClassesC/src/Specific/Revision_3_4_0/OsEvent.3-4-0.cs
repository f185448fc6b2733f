namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	 
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
	[ShortName("OsEvent")]
	[Category("OsEvent")]
	[Description("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[Browsable(false)]
	[DefinitionRef("/torneTec_Sim/Os/OsEvent")]
	[ContainerType(EnumContainerType.Module)]
	 
	public class OsEvent: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsEvent
	{ 
	
		#region Parameters

		private Parameter<Int64?> _OsEventMask;
		[Category("OsEvent")]
		[Description("If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsEvent/OsEventMask")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Value)]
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

		public OsEvent() : base()
		{
			_init();
		}

		public OsEvent(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region init

		private void _init()
		{

			_OsEventMask = new Parameter<Int64?>(this, "OsEventMask");
		}
		#endregion init

		#region PropertyInformation

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsEventMask", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Os/OsEvent/OsEventMask" }),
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
