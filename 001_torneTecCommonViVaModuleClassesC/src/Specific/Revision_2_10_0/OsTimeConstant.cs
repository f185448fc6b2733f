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
	///                              Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
	/// 
	///                              A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
	[ShortName("OsTimeConstant")]
	[Category("OsTimeConstant")]
	[Description(@"Allows the user to define constants which can be e.g. used to compare time values with timer tick values.

                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class OsTimeConstant : ContainerBase, IOsTimeConstant
	{
		private Parameter<string> _OsConstName;
		private Parameter<double> _OsTimeValue;
		///<summary>
		///Default constructor - creates a new instance
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase()"/>
		///</summary>
		public OsTimeConstant() : base()
		{
			_init();
		}
		///<summary>
		///Constructor.
		///<seealso cref="torneTec.CmnEcuConfigBaseServices.ContainerBase.ContainerBase(IContainerHome, string)"/>
		///</summary>
		public OsTimeConstant(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		/// <summary>The name which is accessed by the application to get the above OsTimeValue.</summary>
		/// <remarks>Default-value: empty.</remarks>
		[Category("OsTimeConstant")]
		[Description(@"The name which is accessed by the application to get the above OsTimeValue.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.isStringParameter)]
		[PropertyType(EnumPropertyType.ModuleProperty)]
		public string OsConstName
		{
			get 
			{
				return this._OsConstName.GetValue();
			}
			set
			{
				this._OsConstName.SetValue(value);
			}
		}
		
		/// <summary>This parameter contains the value of the constant in seconds.</summary>
		/// <remarks>Default-value: 0.</remarks>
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
		[ParameterType(EnumParameterType.isFloatParameter)]
		[PropertyType(EnumPropertyType.ModuleProperty)]
		public double OsTimeValue
		{
			get 
			{
				return this._OsTimeValue.GetValue();
			}
			set
			{
				this._OsTimeValue.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._OsConstName = new Parameter<string>(this, "OsConstName");
			this._OsTimeValue = new Parameter<double>(this, "OsTimeValue");
			this._OsTimeValue.SetValue(0);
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
			new ContainerPropertyInformation("OsConstName", EnumPropertyType.ModuleProperty, new List<string> {
				"/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName",
				}),
			new ContainerPropertyInformation("OsTimeValue", EnumPropertyType.ModuleProperty, new List<string> {
				"/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue",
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
	} // OsTimeConstant		
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
