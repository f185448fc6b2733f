/*
 * Holds the configuration of one data access point signal as ten typed parameters, each kept in a
 * Parameter<T> object owned by this container. Both constructors call _init, which creates those
 * objects. Every public property then reads and writes through its object with GetValue and
 * SetValue rather than through a plain field. A static array lists each property's name, property
 * type and definition path, and GetPropertyInformation returns that one array for all instances.
 * The explicit IModuleContainer members forward naming, definition reference and description to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses
{
	namespace Classes.Specific.Revision_3_0_0
	{
		/// <summary>
		/// Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
		[global::System.ComponentModel.CategoryAttribute("DapSignal")]
		[global::System.ComponentModel.DescriptionAttribute(@"Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DapSignal")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
		public class DapSignal : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapSignal
		{
			#region Constructors

			/// <summary>
			/// Builds a container without passing a parent or name to the base. _init then creates
			/// the ten parameter objects, so every property accessor has a backing object to
			/// forward to.
			/// </summary>
			public DapSignal()
			{
				// Without this call each backing field stays null, and the first property get or
				// set would throw a NullReferenceException.
				_init();
			}

			/// <summary>
			/// Passes the parent home and the name to ContainerBase first. By C# rules the base
			/// constructor finishes before _init runs, so the parameter objects do not exist yet
			/// while base construction is in progress.
			/// </summary>
			public DapSignal(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
			{
				// Same setup as the parameterless constructor, so both ways of building the object
				// end with all ten backing fields created.
				_init();
			}
    
			#endregion

			#region Parameters

			/// <summary>
			/// Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapAccessFunctionName
			{
				get
				{
					// Reads through the Parameter object rather than a plain field. The value
					// comes from that object, which _init seeds with an empty string for this
					// parameter.
					return _DapAccessFunctionName.GetValue();
				}
				set
				{
					// The text is handed to the Parameter object as it is; this class applies no
					// check of its own to the function name.
					_DapAccessFunctionName.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapAccessFunctionName, created in _init with this container and
			/// the property name as its identifier.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapAccessFunctionName;
    
			/// <summary>
			/// Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapAccessMethod DapAccessMethod
			{
				get
				{
					// The returned enum comes straight from the backing Parameter. _init sets no
					// starting value for it, so what an unset parameter yields is decided inside
					// Parameter, not in this class.
					return _DapAccessMethod.GetValue();
				}
				set
				{
					_DapAccessMethod.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapAccessMethod. Its type argument is the enum from the
			/// Revision_3_0_0 interface namespace, which keeps the property type the same as in the
			/// implemented interface.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapAccessMethod> _DapAccessMethod;
    
			/// <summary>
			/// Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
			[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
			[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public System.Nullable<long> DapArraySize
			{
				// The nullable long lets the parameter carry no value at all, which matches its
				// lower multiplicity of 0. The attributes bound it to 0 through 4294967295, the
				// largest 32-bit unsigned value, and a long holds that without overflow.
				get
				{
					return _DapArraySize.GetValue();
				}
				set
				{
					// No range check against the MinValue and MaxValue attributes is made here;
					// the setter forwards the value directly.
					_DapArraySize.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapArraySize, typed Nullable&lt;long&gt; to match the property.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _DapArraySize;
    
			/// <summary>
			/// Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapBaseType DapBaseType
			{
				get
				{
					// Like DapAccessMethod, the base type enum gets no starting value in _init, so
					// an unset read depends on Parameter.
					return _DapBaseType.GetValue();
				}
				set
				{
					_DapBaseType.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapBaseType, typed with the base type enum from the interface
			/// namespace.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapBaseType> _DapBaseType;
    
			/// <summary>
			/// Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapInitValue
			{
				get
				{
					// Returns the raw text. This class neither splits the comma-separated list nor
					// parses numbers, so an entry such as "1.5, 2, 3" for a three-element array
					// reaches callers as one string.
					return _DapInitValue.GetValue();
				}
				set
				{
					// The string is stored without any check against DapArraySize or DapBaseType;
					// a list length that differs from the array size is not caught here.
					_DapInitValue.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapInitValue.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapInitValue;
    
			/// <summary>
			/// Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapUnit
			{
				get
				{
					// Plain string pass-through. This class links the unit to no other parameter.
					return _DapUnit.GetValue();
				}
				set
				{
					_DapUnit.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapUnit.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapUnit;
    
			/// <summary>
			/// Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapReferenceAccessFunctionName
			{
				get
				{
					// Multiplicity 0 to 1 marks this name as optional, unlike
					// DapAccessFunctionName, which has a lower multiplicity of 1.
					return _DapReferenceAccessFunctionName.GetValue();
				}
				set
				{
					_DapReferenceAccessFunctionName.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapReferenceAccessFunctionName.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
    
			/// <summary>
			/// Name of the C-function or macro to access the current length of the date provided.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Name of the C-function or macro to access the current length of the date provided.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapGetLengthFunctionName
			{
				get
				{
					// Returned as stored; whether a length function is meaningful for a scalar
					// signal is not checked here.
					return _DapGetLengthFunctionName.GetValue();
				}
				set
				{
					_DapGetLengthFunctionName.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapGetLengthFunctionName.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
    
			/// <summary>
			/// Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName")]
			[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public string DapSetLengthFunctionName
			{
				get
				{
					return _DapSetLengthFunctionName.GetValue();
				}
				set
				{
					// The setter does not consult DapHasVariableNumberOfElements, so the pairing
					// that the summary describes is not enforced by this class.
					_DapSetLengthFunctionName.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapSetLengthFunctionName.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
    
			/// <summary>
			/// Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.
			/// </summary>
			[global::System.ComponentModel.CategoryAttribute("DapSignal")]
			[global::System.ComponentModel.DescriptionAttribute(@"Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.")]
			[global::System.ComponentModel.DefaultValueAttribute(@"false")]
			[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
			[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
			[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
			[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements")]
			[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
			[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer)]
			public System.Nullable<bool> DapHasVariableNumberOfElements
			{
				get
				{
					// A nullable bool has three states: true, false and no value. The DefaultValue
					// attribute names false, but _init sets no value, so whether an unset
					// parameter reads as null or as false depends on Parameter.
					return _DapHasVariableNumberOfElements.GetValue();
				}
				set
				{
					_DapHasVariableNumberOfElements.SetValue(value);
				}
			}
			/// <summary>
			/// Backing object for DapHasVariableNumberOfElements.
			/// </summary>
			private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _DapHasVariableNumberOfElements;
    
			#endregion

			#region Methods

			/// <summary>
			/// Creates one Parameter object per property and passes this container as the owner and
			/// the property name as a string. Each string is identical to its property's name and
			/// to the first argument of the matching propertyInformation entry, so the three must
			/// stay in step when a property is renamed.
			/// </summary>
			private void _init()
			{
				_DapAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapAccessFunctionName");
				// Only this parameter gets an explicit starting value, the empty string that
				// matches its DefaultValue attribute. The other nine are created without one.
				_DapAccessFunctionName.SetValue(@"");
				_DapAccessMethod = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapAccessMethod>(this, "DapAccessMethod");
				_DapArraySize = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "DapArraySize");
				_DapBaseType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapBaseType>(this, "DapBaseType");
				_DapInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapInitValue");
				_DapUnit = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapUnit");
				_DapReferenceAccessFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapReferenceAccessFunctionName");
				_DapGetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapGetLengthFunctionName");
				_DapSetLengthFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapSetLengthFunctionName");
				// Last of the ten. The order of creation here matches the order of the property
				// declarations and of the propertyInformation entries.
				_DapHasVariableNumberOfElements = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "DapHasVariableNumberOfElements");
			}

			#endregion

			#region IContainerImplementation

			/// <summary>
			/// Returns the shared static array, so every DapSignal instance reports the same ten
			/// entries in the same order; no per-instance data is involved.
			/// </summary>
			public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
			{
				return propertyInformation;
			}

			/// <summary>
			/// Built once when the type is initialized. Each entry pairs a property name with its
			/// property type and with the definition path that the property's
			/// DefinitionRefAttribute also gives.
			/// </summary>
			private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
			{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessFunctionName",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessMethod",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapArraySize",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapBaseType",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapInitValue",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapUnit",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapReferenceAccessFunctionName",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapGetLengthFunctionName",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapSetLengthFunctionName",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName",}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DapHasVariableNumberOfElements",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PhysicalContainer, new[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements",}),
			};

			/// <summary>
			/// Explicit interface implementation, so it is reachable only through an
			/// IModuleContainer reference. It forwards straight to ContainerBase.SetName with no
			/// extra logic.
			/// </summary>
			void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
			{
				base.SetName(name);
			}

			/// <summary>
			/// Returns the base class answer unchanged; this class adds no naming rules of its own.
			/// </summary>
			bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
			{
				return base.CheckSetName(name);
			}

			/// <summary>
			/// Read-only through the interface, with the value taken from
			/// ContainerBase.DefinitionReference.
			/// </summary>
			string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
			{
				get
				{
					return base.DefinitionReference;
				}
			}

			/// <summary>
			/// Both accessors forward to ContainerBase.Description, so a value set through the
			/// interface is the same value read through the base class.
			/// </summary>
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
}
