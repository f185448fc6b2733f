#pragma warning disable

// This code is generated. Do not edit!
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region Using directives
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using torneTec.Common.ViVaModuleInterfaces;
	using System.ComponentModel;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using torneTec.Common.ViVaModuleClasses;
	
	#endregion

				[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
			[Category("ShuGeneral")]
	[Description("")]
	[UUID("DSECUC:cdba7881-6244-4d56-85a9-43aba8a6c219")]
	[ShortName("ShuGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuGeneral")]
			[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerInfo)]
	public class ShuGeneral : ContainerBase, IShuGeneral
	{
	#region Constructors
		
		public ShuGeneral() 
		{
			_init();
		}

		public ShuGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
	#endregion // Constructors


		/// <summary>
		/// The parameter to address the ShuDevErrorDetect.
		/// </summary>
	private Parameter<System.Boolean> _ShuDevErrorDetect;
			[Category("ShuGeneral")]
	[Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
	[DefaultValue("")]
	[Origin("AUTOSAR_ECUC")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect")]
	[SymbolicNameValue(false)]
	[ParameterType(EnumParameterType.BOOLEAN_PARAM_DEF)]
	[PropertyType(EnumPropertyType.INTEGER)]
		public System.Boolean ShuDevErrorDetect
		{
			get
			{
				return _ShuDevErrorDetect.GetValue();
			}
			set
			{
				_ShuDevErrorDetect.SetValue(value);
			}
					}

		#region ContainerBase

	private void _init()
	{
				_ShuDevErrorDetect = new Parameter<System.Boolean>(this, "ShuDevErrorDetect");
								}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
			{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
			{
								new ContainerPropertyInformation("ShuDevErrorDetect", EnumPropertyType.INTEGER, new string[] {"/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect" }),
							};
		#endregion // ContainerBase
		#region IModuleContainer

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

		#endregion // IModuleContainer
	}
}
