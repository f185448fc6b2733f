/*
 * Holds the settings of one IOC data-properties container as six typed parameter objects. Each
 * public property's getter and setter only forward to that object's GetValue and SetValue. Both
 * constructors run _init, so every parameter field is assigned before any property is used. The
 * parent-and-name constructor also hands those two values to ContainerBase first.
 * GetPropertyInformation returns a static table describing the same six properties by name, kind
 * and definition path, and the explicit IModuleContainer members forward naming and description
 * calls to the base class. Compiler warnings are switched off for the whole file and restored
 * after the namespace.
 */
#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Instantiable container with lower multiplicity 1 and upper multiplicity given as an empty
    /// string; the accessors below do not check these or any of the per-property multiplicity and
    /// range attributes themselves.
    /// </summary>
    [ GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]
    [System.ComponentModel.Description("Data properties of the data to be transferred on the IOC communication channel.")]
    [UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
    [ShortName("OsIocDataProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
    [System.ComponentModel.Category("OsIocDataProperties")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Instantiable)]
    public class OsIocDataProperties : ContainerBase, IOsIocDataProperties
    {
        /// <summary>
        /// Backing parameter objects, one per public property; they are assigned only in _init,
        /// which both constructors call, so none is null once an instance has been constructed.
        /// </summary>
        private Parameter<long?> _OsIocDataPropertyIndex;
        private Parameter<string> _OsIocInitValue;
        private Parameter<EnumOsIocDataTypeKind?> _OsIocDataTypeKind;
        private Parameter<string> _OsIocDataTypeEmitter;
        private Parameter<string> _OsIocDataTypeArrayDimensions;
        private Parameter<string> _OsIocDataTypeRef;
        /// <summary>
        /// Parameterless constructor: it sets up no parent or name of its own but still runs _init
        /// so the parameter fields exist.
        /// </summary>
        public OsIocDataProperties()
        {
            _init();
        }

        /// <summary>
        /// The base constructor receives parent and name before the body runs, so ContainerBase is
        /// initialised before _init creates the parameters with this instance as their owner.
        /// </summary>
        public OsIocDataProperties(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The 0 to 255 bounds are declared only as attributes; the accessors pass the value
        /// straight through, and long? lets the property carry null as well as a number.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("This parameter is used to define in which order the data is send, e.g. whether IocSendGroup(A,B) or IocSendGroup(B,A) shall be used.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Local)]
        public long? OsIocDataPropertyIndex
        {
            get
            {
                // Result comes entirely from the backing parameter object; no value is cached in
                // this class.
                return _OsIocDataPropertyIndex.GetValue();
            }
            set
            {
                _OsIocDataPropertyIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Stored as free text; no conversion to the data type named by OsIocDataTypeRef happens
        /// here.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("Initial Value for the data to be transferred on the IOC communication channel.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Local)]
        public string OsIocInitValue
        {
            get
            {
                return _OsIocInitValue.GetValue();
            }
            set
            {
                _OsIocInitValue.SetValue(value);
            }
        }

        /// <summary>
        /// Nullable enum, so the property can hold no kind at all as well as one of the enum
        /// values.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("This is the primitive type of the data to be transferred on the IOC communication channel. It defines, whether the data to be transferred is a primitive, a structured or an array type. In case of the latter one, the basic type must be referenced and the array size must be specified.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind")]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Local)]
        public EnumOsIocDataTypeKind? OsIocDataTypeKind
        {
            get
            {
                return _OsIocDataTypeKind.GetValue();
            }
            set
            {
                _OsIocDataTypeKind.SetValue(value);
            }
        }

        /// <summary>
        /// Whatever string is set is passed to the parameter unchanged; file name or path content
        /// is not checked here.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("The name of the header file providing the declaration of the data type. The entire file name including the extension must be provided, but no path information must be provided. If this value is empty, it can be assumed, that the type is emitted by Rte_Type.h.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter")]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Local)]
        public string OsIocDataTypeEmitter
        {
            get
            {
                return _OsIocDataTypeEmitter.GetValue();
            }
            set
            {
                _OsIocDataTypeEmitter.SetValue(value);
            }
        }

        /// <summary>
        /// Kept as the raw bracket text; nothing in this class parses the dimensions or relates
        /// them to OsIocDataTypeKind.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("If set, this value will provide the dimensions of the array. This value must be specified in angular brackets and can be provided in multiple dimensions, e.g. [5] for a vector or [5][2] for a two-dimensional matrix.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("TORNETEC_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions")]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Local)]
        public string OsIocDataTypeArrayDimensions
        {
            get
            {
                return _OsIocDataTypeArrayDimensions.GetValue();
            }
            set
            {
                _OsIocDataTypeArrayDimensions.SetValue(value);
            }
        }

        /// <summary>
        /// Only property of this container marked as a reference: its ParameterType is
        /// ForeignReference and its propertyInformation entry uses EnumPropertyType.Reference,
        /// while the other five are Local; the value itself is held as a string.
        /// </summary>
        [System.ComponentModel.Category("OsIocDataProperties")]
        [System.ComponentModel.Description("This is the type of the data to be transferred on the IOC communication channel. This attribute is necessary to generate the parameter type of the Ioc functions. Additionally this information should be used to compute the data size for necessary data copy operations within the Ioc module.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef")]
        [ParameterType(EnumParameterType.ForeignReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationTypeAttribute("IMPLEMENTATION-DATA-TYPE")]
        public string OsIocDataTypeRef
        {
            get
            {
                return _OsIocDataTypeRef.GetValue();
            }
            set
            {
                _OsIocDataTypeRef.SetValue(value);
            }
        }


        /// <summary>
        /// Creates each parameter with this container as owner and a name string identical to its
        /// property name; the same names appear in propertyInformation, so the three places line up
        /// one to one.
        /// </summary>
        private void _init()
        {
            _OsIocDataPropertyIndex = new Parameter<long?>(this, "OsIocDataPropertyIndex");
            _OsIocInitValue = new Parameter<string>(this, "OsIocInitValue");
            _OsIocDataTypeKind = new Parameter<EnumOsIocDataTypeKind?>(this, "OsIocDataTypeKind");
            _OsIocDataTypeEmitter = new Parameter<string>(this, "OsIocDataTypeEmitter");
            _OsIocDataTypeArrayDimensions = new Parameter<string>(this, "OsIocDataTypeArrayDimensions");
            _OsIocDataTypeRef = new Parameter<string>(this, "OsIocDataTypeRef");
        }


        /// <summary>
        /// Returns the same static array on every call and for every instance instead of building a
        /// new sequence.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// One entry per property in declaration order: name, Local or Reference kind, and a
        /// one-element array whose path equals that property's DefinitionRef attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsIocDataPropertyIndex", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataPropertyIndex" }),
            new ContainerPropertyInformation("OsIocInitValue", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocInitValue" }),
            new ContainerPropertyInformation("OsIocDataTypeKind", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeKind" }),
            new ContainerPropertyInformation("OsIocDataTypeEmitter", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeEmitter" }),
            new ContainerPropertyInformation("OsIocDataTypeArrayDimensions", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeArrayDimensions" }),
            new ContainerPropertyInformation("OsIocDataTypeRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties/OsIocDataTypeRef" })};

		/// <summary>
		/// Explicit IModuleContainer member, reachable only through that interface type; it
		/// forwards to ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Forwards the name check to the base class and returns its answer unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; the value is whatever ContainerBase reports.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Both get and set forward to base.Description, so reads and writes through the interface
		/// act on the same base property.
		/// </summary>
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
#pragma warning restore
