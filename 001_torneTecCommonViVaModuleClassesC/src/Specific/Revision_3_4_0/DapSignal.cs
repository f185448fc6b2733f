using System.Collections.Generic;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	///<summary>
	///Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DapSignal")]
	[Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
	[UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
	[ShortName("DapSignal")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Normal)]
	public class DapSignal : ContainerBase, IDapSignal
	{
		#region Construction and Destruction

		public DapSignal()
			: base()
		{
			_init();
		}

		public DapSignal(IContainerHome parent, string name)
           : base(parent, name)
		{
			_init();
		}
		#endregion

		#region Public Properties

		///<summary>
		///Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.
		///</summary>
		[Category("DapSignal")]
		[Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Unrestricted)]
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
		///<summary>
		///Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.
		///</summary>
		[Category("DapSignal")]
		[Description("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Unrestricted)]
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
		///<summary>
		///Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.
		///</summary>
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
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Unrestricted)]
		public long? DapArraySize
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
		///<summary>
		///Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.
		///</summary>
		[Category("DapSignal")]
		[Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Unrestricted)]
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
		///<summary>
		///Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.
		///</summary>
		[Category("DapSignal")]
		[Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Unrestricted)]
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
		///<summary>
		///Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.
		///</summary>
		[Category("DapSignal")]
		[Description("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Unrestricted)]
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
		///<summary>
		///Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
		///</summary>
		[Category("DapSignal")]
		[Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Unrestricted)]
		public string DapReferenceAccessFunctionName
		{
			get
			{
				return _DapReferenceAccessFunctionName.GetValue();
			}
			set
			{
				_DapReferenceAccessFunctionName.SetValue(value);
			}
		}
		///<summary>
		///Name of the C-function or macro to access the current length of the date provided.
		///</summary>
		[Category("DapSignal")]
		[Description("Name of the C-function or macro to access the current length of the date provided.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Unrestricted)]
		public string DapGetLengthFunctionName
		{
			get
			{
				return _DapGetLengthFunctionName.GetValue();
			}
			set
			{
				_DapGetLengthFunctionName.SetValue(value);
			}
		}
		///<summary>
		///Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.
		///</summary>
		[Category("DapSignal")]
		[Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Unrestricted)]
		public string DapSetLengthFunctionName
		{
			get
			{
				return _DapSetLengthFunctionName.GetValue();
			}
			set
			{
				_DapSetLengthFunctionName.SetValue(value);
			}
		}
		///<summary>
		///Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.
		///</summary>
		[Category("DapSignal")]
		[Description("Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.")]
		[DefaultValue("false")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements")]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Unrestricted)]
		public bool? DapHasVariableNumberOfElements
		{
			get
			{
				return _DapHasVariableNumberOfElements.GetValue();
			}
			set
			{
				_DapHasVariableNumberOfElements.SetValue(value);
			}
		}
		#endregion

		#region Initialization

		private void _init()
		{
			_DapAccessFunctionName = new Parameter<string>(this, "DapAccessFunctionName");
			_DapAccessFunctionName.SetValue("");
			_DapAccessMethod = new Parameter<EnumDapAccessMethod>(this, "DapAccessMethod");
			_DapArraySize = new Parameter<long?>(this, "DapArraySize");
			_DapBaseType = new Parameter<EnumDapBaseType>(this, "DapBaseType");
			_DapInitValue = new Parameter<string>(this, "DapInitValue");
			_DapUnit = new Parameter<string>(this, "DapUnit");
			_DapReferenceAccessFunctionName = new Parameter<string>(this, "DapReferenceAccessFunctionName");
			_DapGetLengthFunctionName = new Parameter<string>(this, "DapGetLengthFunctionName");
			_DapSetLengthFunctionName = new Parameter<string>(this, "DapSetLengthFunctionName");
			_DapHasVariableNumberOfElements = new Parameter<bool?>(this, "DapHasVariableNumberOfElements");
		}
		#endregion

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
		    {
		    	new ContainerPropertyInformation("DapAccessFunctionName", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName" }), 
		    	new ContainerPropertyInformation("DapAccessMethod", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod" }), 
		    	new ContainerPropertyInformation("DapArraySize", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize" }), 
		    	new ContainerPropertyInformation("DapBaseType", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType" }), 
		    	new ContainerPropertyInformation("DapInitValue", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue" }), 
		    	new ContainerPropertyInformation("DapUnit", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit" }), 
		    	new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName" }), 
		    	new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName" }), 
		    	new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName" }), 
		    	new ContainerPropertyInformation("DapHasVariableNumberOfElements", EnumPropertyType.Unrestricted, new [] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements" })
        };

		#region IModuleContainer Members

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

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

		#endregion

		#region Declaration

		private Parameter<string> _DapAccessFunctionName;
		private Parameter<EnumDapAccessMethod> _DapAccessMethod;
		private Parameter<long?> _DapArraySize;
		private Parameter<EnumDapBaseType> _DapBaseType;
		private Parameter<string> _DapInitValue;
		private Parameter<string> _DapUnit;
		private Parameter<string> _DapReferenceAccessFunctionName;
		private Parameter<string> _DapGetLengthFunctionName;
		private Parameter<string> _DapSetLengthFunctionName;
		private Parameter<bool?> _DapHasVariableNumberOfElements;

		#endregion
	}
}
