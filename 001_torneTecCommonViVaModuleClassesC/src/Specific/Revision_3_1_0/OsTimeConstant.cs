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
	/// Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
	///                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.
	/// </summary>
	[Category("OsTimeConstant")]
	[Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
	[UUID("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
	[ShortName("OsTimeConstant")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Class)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class OsTimeConstant : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsTimeConstant
	{
		#region Private member

		private Parameter<string> _OsConstName;
		private Parameter<double> _OsTimeValue;
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of the OsTimeConstant..
		/// </summary>
		public OsTimeConstant()
		{
			_init();
		}

		/// <summary>
		/// Constructor of the OsTimeConstant class.
		/// </summary>
		/// <param name="parent">Parent of this container.</param>
		/// <param name="name">Short-Name of this container.</param>
		public OsTimeConstant(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : 
				base(parent, name)
		{
			_init();
		}
		#endregion


		#region Public Parameters

		/// <summary>
		/// The name which is accessed by the application to get the above OsTimeValue.
		/// </summary>
		[Category("OsTimeConstant")]
		[Description(@"The name which is accessed by the application to get the above OsTimeValue.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Attribute)]
		public string OsConstName
		{
		   get
		   {
				return _OsConstName.GetValue();
		   }
		   set
		   {
			   _OsConstName.SetValue(value);
		   }
		}

		/// <summary>
		/// This parameter contains the value of the constant in seconds.
		/// </summary>
		[Category("OsTimeConstant")]
		[Description(@"This parameter contains the value of the constant in seconds.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Attribute)]
		public double OsTimeValue
		{
		   get
		   {
				return _OsTimeValue.GetValue();
		   }
		   set
		   {
			   _OsTimeValue.SetValue(value);
		   }
		}
		#endregion

		#region Create/Init/...Parameters

		private void _init()
		{
			_OsConstName = new Parameter<string>(this, "OsConstName");
			_OsTimeValue = new Parameter<double>(this, "OsTimeValue");
			_OsTimeValue.SetValue(0d);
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsConstName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTimeValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue"}),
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
