namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// General Angular processing unit module configuration parameters.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuGeneral")]
	[Description("General Angular processing unit module configuration parameters.")]
    [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
	[ShortNameAttribute("ApuGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.OPTIONAL)]
	public class ApuGeneral:ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuGeneral
	{

		#region Fields

		private Parameter<bool> _ApuDevErrorDetect = null;
		#endregion
		#region Constructors, loading, initialization

		/// <summary>
		/// The parameterless constructor for Class
		/// </summary>
		public ApuGeneral ()
		{
			_init();
		}

		/// <summary>
		/// The constructor for ViVaNative Container which uses the ContainerHome as a parent
		/// </summary>
		public ApuGeneral (IContainerHome parent, string name):base(parent,name)
		{
			_init();
		}

		#endregion
		#region Properties, Indexers
		
		/// <summary>
		/// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
		/// </summary>
		[Category("ApuGeneral")]
		[Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
    	[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.ITEM)]
		public bool ApuDevErrorDetect
		{
			get
			{
				return _ApuDevErrorDetect.GetValue();
			}
			set
			{
				_ApuDevErrorDetect.SetValue(value);
			}
		}

		#endregion

		private void _init()
		{
			_ApuDevErrorDetect = new Parameter<bool>(this, "ApuDevErrorDetect");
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
				new ContainerPropertyInformation("ApuDevErrorDetect", EnumPropertyType.ITEM,new [] {"/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect"}),				};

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
