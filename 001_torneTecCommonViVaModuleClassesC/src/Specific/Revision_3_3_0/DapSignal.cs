/*
 * Holds the settings of one signal at a data access point as ten typed parameters inside a
 * container that sits in a configuration tree. Each public property passes reads and writes to a
 * private Parameter object, and that object is created with this container as owner and with the
 * property's own name. The values live in those objects rather than in plain fields. Both
 * constructors call _init before returning, because the parameter fields stay null until it runs.
 * A static table lists the same ten properties with their definition paths, GetPropertyInformation
 * returns it for name-driven access, and the explicit interface members pass naming, description
 * and definition reference on to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using CmnEcuConfigBaseServices = torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// A DapSignal describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("DapSignal")]
	[global::System.ComponentModel.Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
	[CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
	[CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
	[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
	[global::System.ComponentModel.Browsable(false)]
	[CmnEcuConfigBaseServices.ContainerTypeAttribute(default(CmnEcuConfigBaseServices.EnumContainerType))]
	public class DapSignal : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDapSignal, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		/// <summary>
		/// Backing parameter for DapAccessFunctionName. Like every parameter field here, it is
		/// assigned only in _init. It is also the only one that _init gives a starting value, the
		/// empty string.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapAccessFunctionName;
		/// <summary>
		/// Backing parameter for the access method enum. _init creates it without calling SetValue,
		/// so what a read returns before the first write is decided by the Parameter type, not by
		/// this class.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapAccessMethod> _DapAccessMethod;
		/// <summary>
		/// Nullable, so the array size can be absent, which matches the lower multiplicity of zero
		/// on DapArraySize. A long is used because the allowed upper bound, 4294967295, is larger
		/// than the int maximum of 2147483647.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<long?> _DapArraySize;
		/// <summary>
		/// Backing parameter for the base type enum. Like the access method, it is created in _init
		/// without a starting value.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapBaseType> _DapBaseType;
		/// <summary>
		/// Backing parameter for the initial value text. This class keeps the text as given, for
		/// example "1, 2, 3", and never splits, parses or checks it.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapInitValue;
		/// <summary>
		/// Backing parameter for the unit text. This class only stores and returns it and never
		/// reads it for any calculation.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapUnit;
		/// <summary>
		/// Backing parameter for the by-reference access function name. It is one of the five
		/// string parameters that _init creates without the empty-string start that
		/// DapAccessFunctionName gets.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
		/// <summary>
		/// Backing parameter for the name of the length-getter function. It is created in _init
		/// with no starting value.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
		/// <summary>
		/// Backing parameter for the name of the length-setter function. This class does not tie it
		/// to DapHasVariableNumberOfElements or to DapArraySize.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
		/// <summary>
		/// Uses bool? so that a read can tell three states apart: true, false and not set (null).
		/// The DefaultValue("false") attribute on the property is only component-model metadata;
		/// _init does not store false here.
		/// </summary>
		private CmnEcuConfigBaseServices.Parameter<bool?> _DapHasVariableNumberOfElements;
		/// <summary>
		/// Initializes a new instance of the <see cref="global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.DapSignal"/> class.
		/// </summary>
		public DapSignal() 
		{
			// This path uses ContainerBase's parameterless constructor, so this call gives the
			// container no parent and no name. _init must still run here, or every property access
			// would find a null parameter field.
			_init();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DapSignal" /> class.
		/// </summary>
		/// <param name="parent">Parent instance of CmnEcuConfigBaseServices.IContainerHome.</param>
		/// <param name="name">Name for current instance.</param>
		public DapSignal (CmnEcuConfigBaseServices.IContainerHome parent, string name) : base (parent, name) 
		{
			// The base constructor runs first with parent and name, and only then does _init build
			// the parameters. Any code inside the base constructor therefore runs while all ten
			// parameter fields are still null.
			_init();	
		}
		/// <summary> 
		/// <para>Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapAccessFunctionName 
		{
			// Reads keep no cached copy in this class. Each get asks the parameter object, so it
			// sees the latest SetValue made on that object.
			get
			{
				// Returns whatever the parameter holds. Right after construction that is the empty
				// string, because _init stores "" for this parameter.
				return _DapAccessFunctionName.GetValue();
			}
			set
			{
				// The setter does no checking of its own. Null, empty or any other text goes
				// straight to the parameter object.
				_DapAccessFunctionName.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapAccessMethod DapAccessMethod 
		{
			get
			{
				// Before any write, the result depends on how the Parameter type treats an enum
				// that was never set, because _init gives no starting value.
				return _DapAccessMethod.GetValue();
			}
			set
			{
				// Any value of the enum type is passed on unchecked, including a value cast from
				// an integer that names no member.
				_DapAccessMethod.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
		[global::System.ComponentModel.DefaultValue("0")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
		[CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.INT)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public long? DapArraySize 
		{
			get
			{
				// Null means the size is not set, which is the scalar case. A signal with three
				// elements reads back as 3, so callers must check for null before using the value
				// as a count.
				return _DapArraySize.GetValue();
			}
			set
			{
				// The 0 to 4294967295 range in the attributes is not enforced here. For example,
				// storing -1 or 5000000000 reaches the parameter object unchanged, and null clears
				// the size.
				_DapArraySize.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapBaseType DapBaseType 
		{
			get
			{
				// Like DapAccessMethod, this read falls back to the Parameter type's own behaviour
				// until a value has been stored.
				return _DapBaseType.GetValue();
			}
			set
			{
				// The value is stored as given. This class never compares it with DapArraySize or
				// with DapInitValue.
				_DapBaseType.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.TEXTUAL)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapInitValue 
		{
			get
			{
				// Returns the raw text. A three-element array could come back as "1, 2, 3", and an
				// unset value comes back as whatever the parameter holds, which _init does not
				// set.
				return _DapInitValue.GetValue();
			}
			set
			{
				// Stores the text unchanged. Culture rules for decimals are not applied or checked
				// by this setter.
				_DapInitValue.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.TEXTUAL)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapUnit 
		{
			get
			{
				// Returns the stored unit text, or the parameter's unset value if nothing was
				// written.
				return _DapUnit.GetValue();
			}
			set
			{
				// Stores any string, null included, without checking.
				_DapUnit.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapReferenceAccessFunctionName 
		{
			get
			{
				// Reads the by-reference function name straight from its parameter.
				return _DapReferenceAccessFunctionName.GetValue();
			}
			set
			{
				// Stores the name as given. This class does not check that it differs from
				// DapAccessFunctionName.
				_DapReferenceAccessFunctionName.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Name of the C-function or macro to access the current length of the date provided.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Name of the C-function or macro to access the current length of the date provided.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapGetLengthFunctionName 
		{
			get
			{
				// Reads the length-getter name from its parameter. Nothing here requires
				// DapArraySize to be set for it.
				return _DapGetLengthFunctionName.GetValue();
			}
			set
			{
				// Stores the length-getter name without checking it.
				_DapGetLengthFunctionName.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the array size and should only be used, if the DapHasVariableNumberOfElements is set to true.")]
		[global::System.ComponentModel.DefaultValue("")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName")]
		[CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public string DapSetLengthFunctionName 
		{
			get
			{
				// Reads the length-setter name from its parameter.
				return _DapSetLengthFunctionName.GetValue();
			}
			set
			{
				// Stores the name regardless of the current value of
				// DapHasVariableNumberOfElements. Any link between the two is left to callers.
				_DapSetLengthFunctionName.SetValue(value);
			}
		}
		/// <summary> 
		/// <para>Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.</para>
		/// </summary>
		[global::System.ComponentModel.Category("DapSignal")]
		[global::System.ComponentModel.Description("Indicates a flag where the current number of elements can be varied to a maximum value of DapArraySize.")]
		[global::System.ComponentModel.DefaultValue("false")]
		[CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements")]
		[CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE)]
		public bool? DapHasVariableNumberOfElements 
		{
			get
			{
				// Returns null when the flag was never written. Code that needs a plain bool must
				// decide how to treat null, for example by using value ?? false.
				return _DapHasVariableNumberOfElements.GetValue();
			}
			set
			{
				// Accepts true, false or null. Writing null brings the flag back to its not-set
				// state as far as this class is concerned.
				_DapHasVariableNumberOfElements.SetValue(value);
			}
		}
		/// <summary>
		/// Builds all ten parameter objects, each owned by this container and named after its
		/// property. Those names, the property names and the entries in propertyInformation match
		/// only by spelling, and the compiler does not check them. Both constructors depend on this
		/// method running once, before any property is read or written.
		/// </summary>
		private void _init()
		{
			// The name string given here is how the parameter identifies itself to its owner. Keep
			// it equal to the property name.
			_DapAccessFunctionName = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapAccessFunctionName");
			// This is the only SetValue call in _init. The other five string parameters are
			// created with no starting value, so their state before a first write can differ from
			// this one's.
			_DapAccessFunctionName.SetValue("");
			// The enum parameter gets no starting value here.
			_DapAccessMethod = new CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapAccessMethod>(this, "DapAccessMethod");
			// No starting value is stored here, even though the property's DefaultValue attribute
			// says "0". A fresh instance therefore does not store 0 for this size unless something
			// writes it.
			_DapArraySize = new CmnEcuConfigBaseServices.Parameter<long?>(this, "DapArraySize");
			// The base type parameter is created without a value, like the access method.
			_DapBaseType = new CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumDapBaseType>(this, "DapBaseType");
			_DapInitValue = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapInitValue");
			_DapUnit = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapUnit");
			_DapReferenceAccessFunctionName = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapReferenceAccessFunctionName");
			_DapGetLengthFunctionName = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapGetLengthFunctionName");
			_DapSetLengthFunctionName = new CmnEcuConfigBaseServices.Parameter<string>(this, "DapSetLengthFunctionName");
			// The last of the ten parameters. Its order here matches both the field declarations
			// and the order of propertyInformation.
			_DapHasVariableNumberOfElements = new CmnEcuConfigBaseServices.Parameter<bool?>(this, "DapHasVariableNumberOfElements");
		}
		/// <summary>
		/// Static, so a single array built when the type is initialised is shared by every
		/// DapSignal. It holds ten entries, one per property and all of the ATTRIBUTE kind, and
		/// each lists exactly one definition path that repeats the property's DefinitionRef
		/// attribute. Adding a property means adding an entry here as well as a field, a property
		/// and a line in _init.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
		{
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapAccessMethod", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapArraySize", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapBaseType", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapInitValue", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapUnit", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapReferenceAccessFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapReferenceAccessFunctionName"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapGetLengthFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapGetLengthFunctionName"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapSetLengthFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapSetLengthFunctionName"}),
		new CmnEcuConfigBaseServices.ContainerPropertyInformation("DapHasVariableNumberOfElements", CmnEcuConfigBaseServices.EnumPropertyType.ATTRIBUTE, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapHasVariableNumberOfElements"})
		};
		/// <inheritdoc />	
		public override global::System.Collections.Generic.IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the shared static array itself, not a copy. Every instance therefore hands
			// out the same object, seen by callers only as IEnumerable.
			return propertyInformation;
		}
		/// <inheritdoc />
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName (string name) { base.SetName (name); }
		/// <inheritdoc />
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName (string name) { return base.CheckSetName (name); }
		/// <inheritdoc />
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		/// <inheritdoc />
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			// Base access binds to ContainerBase's Description member. The interface therefore
			// reaches the same value as the class's own inherited member.
			get { return base.Description; }
			// Writing through the interface stores the description in the base container, so a
			// later read through either route returns it.
			set { base.Description = value; }
		}
	}
}
