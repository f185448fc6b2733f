/*
 * Holds the settings of one IOC receiver-properties container as three typed parameter objects.
 * The public properties only forward to each object's GetValue and SetValue. Both constructors
 * call _init, so the parameter fields exist before any property is used. GetPropertyInformation
 * returns a static table naming the three properties with their kind and definition path, and
 * explicit IModuleContainer members forward naming and description calls to ContainerBase.
 * Compiler warnings are disabled for the file and restored after the namespace.
 */
#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Instantiable container with lower multiplicity 1 and an empty upper multiplicity string;
    /// these attributes are not checked by any code in this class.
    /// </summary>
    [ GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]
    [System.ComponentModel.Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
    [UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
    [ShortName("OsIocReceiverProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
    [System.ComponentModel.Category("OsIocReceiverProperties")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Instantiable)]
    public class OsIocReceiverProperties : ContainerBase, IOsIocReceiverProperties
    {
        /// <summary>
        /// Assigned only in _init, which both constructors call, so none is null after
        /// construction.
        /// </summary>
        private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
        private Parameter<string> _OsIocReceiverPullCB;
        private Parameter<string> _OsIocReceivingOsApplicationRef;
        public OsIocReceiverProperties()
        {
            _init();
        }

        /// <summary>
        /// ContainerBase receives parent and name before _init creates the parameters that use this
        /// instance as owner.
        /// </summary>
        public OsIocReceiverProperties(IContainerHome parent, string name): base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The default appears only as the attribute text DO_NOT_CARE; neither accessor reads it,
        /// and the nullable enum type also admits null.
        /// </summary>
        [System.ComponentModel.Category("OsIocReceiverProperties")]
        [System.ComponentModel.Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [System.ComponentModel.DefaultValue("DO_NOT_CARE")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Local)]
        public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind
        {
            get
            {
                return _OsIocFunctionImplementationKind.GetValue();
            }
            set
            {
                _OsIocFunctionImplementationKind.SetValue(value);
            }
        }

        /// <summary>
        /// Callback name held as a plain string although the attributes type it as Symbol; nothing
        /// here checks that it forms a valid identifier.
        /// </summary>
        [System.ComponentModel.Category("OsIocReceiverProperties")]
        [System.ComponentModel.Description("This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Symbol)]
        [PropertyType(EnumPropertyType.Local)]
        public string OsIocReceiverPullCB
        {
            get
            {
                return _OsIocReceiverPullCB.GetValue();
            }
            set
            {
                _OsIocReceiverPullCB.SetValue(value);
            }
        }

        /// <summary>
        /// Reference property, marked Reference both here and in propertyInformation;
        /// DestinationRefAttribute points it at an OsApplication container, but the value is stored
        /// as a string path.
        /// </summary>
        [System.ComponentModel.Category("OsIocReceiverProperties")]
        [System.ComponentModel.Description("This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsIocReceivingOsApplicationRef
        {
            get
            {
                return _OsIocReceivingOsApplicationRef.GetValue();
            }
            set
            {
                _OsIocReceivingOsApplicationRef.SetValue(value);
            }
        }


        /// <summary>
        /// Each parameter gets this container as owner and a name equal to its property name,
        /// matching the entries in propertyInformation.
        /// </summary>
        private void _init()
        {
            _OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            _OsIocReceiverPullCB = new Parameter<string>(this, "OsIocReceiverPullCB");
            _OsIocReceivingOsApplicationRef = new Parameter<string>(this, "OsIocReceivingOsApplicationRef");
        }


        /// <summary>
        /// Same static array on every call and for every instance.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Entries follow declaration order; only OsIocReceivingOsApplicationRef is of kind
        /// Reference, and each path equals that property's DefinitionRef.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind" }),
            new ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.Local, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB" }),
            new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef" })};

		/// <summary>
		/// Explicit interface member, reachable only through IModuleContainer; it forwards to
		/// ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns the base class result unchanged.
		/// </summary>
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

		/// <summary>
		/// Get and set both forward to base.Description, so the interface and the base class share
		/// one value.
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
