namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// This container specifies the parameters to call a callback function on event. ( EmptyString = no callback)
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuCallback")]
	[Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
    [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
	[ShortNameAttribute("ApuCallback")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.OPTIONAL)]
	public class ApuCallback:ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuCallback
	{

		#region Fields

		private Parameter<string> _ApuCallbackFcnName = null;
		#endregion
		#region Constructors, loading, initialization

		/// <summary>
		/// The parameterless constructor for Class
		/// </summary>
		public ApuCallback ()
		{
			_init();
		}

		/// <summary>
		/// The constructor for ViVaNative Container which uses the ContainerHome as a parent
		/// </summary>
		public ApuCallback (IContainerHome parent, string name):base(parent,name)
		{
			_init();
		}

		#endregion
		#region Properties, Indexers
		
		/// <summary>
		/// Name of the function that is called when the Apu triggers an event.
		/// </summary>
		[Category("ApuCallback")]
		[Description("Name of the function that is called when the Apu triggers an event.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
    	[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
		[SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyTypeAttribute(EnumPropertyType.ITEM)]
		public string ApuCallbackFcnName
		{
			get
			{
				return _ApuCallbackFcnName.GetValue();
			}
			set
			{
				_ApuCallbackFcnName.SetValue(value);
			}
		}

		#endregion

		private void _init()
		{
			_ApuCallbackFcnName = new Parameter<string>(this, "ApuCallbackFcnName");
		}
		
		/// <summary>
		/// get information about the properties of the container
		/// </summary>
		/// <returns>PropertyInformation</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("ApuCallbackFcnName", EnumPropertyType.ITEM,new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName"}),				};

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
			get
			{
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description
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

	}
}
