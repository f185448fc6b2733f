using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DapSignal")]
	[Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
	[UUID("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
	[ShortName("DapSignal")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleConfiguration)]
	public class DapSignal : ContainerBase, IDapSignal
	{
		public DapSignal()
		{
			_init();
		}

		public DapSignal(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[Category("DapSignal")]
		[Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FunctionName)]
		[PropertyType(EnumPropertyType.Value)]
		public string DapAccessFunctionName
		{
			get
			{
				return _DapAccessFunctionName.GetValue();
			}
			set
			{
				_DapAccessFunctionName.SetValue(value);
			}
		}

		[Category("DapSignal")]
		[Description("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Value)]
		public EnumDapAccessMethod DapAccessMethod
		{
			get
			{
				return _DapAccessMethod.GetValue();
			}
			set
			{
				_DapAccessMethod.SetValue(value);
			}
		}

		[Category("DapSignal")]
		[Description("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
		[DefaultValue("0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public Nullable<long> DapArraySize
		{
			get
			{
				return _DapArraySize.GetValue();
			}
			set
			{
				_DapArraySize.SetValue(value);
			}
		}

		[Category("DapSignal")]
		[Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Value)]
		public EnumDapBaseType DapBaseType
		{
			get
			{
				return _DapBaseType.GetValue();
			}
			set
			{
				_DapBaseType.SetValue(value);
			}
		}

		[Category("DapSignal")]
		[Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Value)]
		public string DapInitValue
		{
			get
			{
				return _DapInitValue.GetValue();
			}
			set
			{
				_DapInitValue.SetValue(value);
			}
		}

		[Category("DapSignal")]
		[Description("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Value)]
		public string DapUnit
		{
			get
			{
				return _DapUnit.GetValue();
			}
			set
			{
				_DapUnit.SetValue(value);
			}
		}
		


		private void _init()
		{
			_DapAccessFunctionName = new Parameter<string>(this, "DapAccessFunctionName");
			_DapAccessFunctionName.SetValue("");
			_DapAccessMethod = new Parameter<EnumDapAccessMethod>(this, "DapAccessMethod");
			_DapArraySize = new Parameter<Nullable<long>>(this, "DapArraySize");
			_DapBaseType = new Parameter<EnumDapBaseType>(this, "DapBaseType");
			_DapInitValue = new Parameter<string>(this, "DapInitValue");
			_DapUnit = new Parameter<string>(this, "DapUnit");
			
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation ("DapAccessFunctionName", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName" }),
			new ContainerPropertyInformation ("DapAccessMethod", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod" }),
			new ContainerPropertyInformation ("DapArraySize", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize" }),
			new ContainerPropertyInformation ("DapBaseType", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType" }),
			new ContainerPropertyInformation ("DapInitValue", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue" }),
			new ContainerPropertyInformation ("DapUnit", EnumPropertyType.Value, new string[]{ @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit" })
		};



		#region Private Parameters

		Parameter<string> _DapAccessFunctionName;
		Parameter<EnumDapAccessMethod> _DapAccessMethod;
		Parameter<Nullable<long>> _DapArraySize;
		Parameter<EnumDapBaseType> _DapBaseType;
		Parameter<string> _DapInitValue;
		Parameter<string> _DapUnit;
		#endregion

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
