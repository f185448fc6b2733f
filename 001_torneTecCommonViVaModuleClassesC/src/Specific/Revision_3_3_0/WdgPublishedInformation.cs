namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	
	#region Interface Implementation

	/// <summary>
	/// Container holding all Wdg specific published information parameters
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[UUID("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
	[ShortName("WdgPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation")]
	[Category("WdgPublishedInformation")]
	[Description("Container holding all Wdg specific published information parameters")]
	[ContainerType(EnumContainerType.Others)]
	public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation
	{
		/// <summary>
		/// Default c'tor
		/// </summary>
		public WdgPublishedInformation()
		{
			this._init();
		}
		
		/// <summary>
		/// Creates a new child container of type WdgPublishedInformation.
		/// </summary>
		/// <param name="parent">The parent object the new container shall be added to</param>
		/// <param name="name">The name the new object shall have</param>
		public WdgPublishedInformation(IContainerHome parent, string name)
		: base (parent, name)
		{
			this._init();
		}
		
		/// <summary>
		/// Initializes the object and that object all aggregated sub containers and parameters.
		/// </summary>
		private void _init()
		{
			this._WdgTriggerMode = new Parameter<EnumWdgTriggerMode> (this, "WdgTriggerMode");
		}		
		private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;
		
		/// <summary>
		/// Watchdog trigger mode (toggle/window/both)
		/// </summary>
		[Category("WdgPublishedInformation")]
		[DefaultValue("")]
		[Description("Watchdog trigger mode (toggle/window/both)")]
		[Origin("AUTOSAR_ECUC"),
		 LowerMultiplicity("1"),
		 UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"),
		 SymbolicNameValue(false),
		 ParameterType(EnumParameterType.ENUMERATION),
		 PropertyType(EnumPropertyType.VALUE)]
		public EnumWdgTriggerMode WdgTriggerMode
		{
			get { return this._WdgTriggerMode.GetValue(); }
			set { this._WdgTriggerMode.SetValue(value); }
		}
		
		
		/// <summary>
		/// Returns the property information of this container (read-only!).
		/// </summary>
		/// <returns>An IEnumerable collection containing the property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return WdgPublishedInformation.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("WdgTriggerMode", EnumPropertyType.VALUE, new string[]{"/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})
		};

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value;}
		}
	}

	#endregion
}
