/*
 * Holds the settings of one CAN controller as a configuration container: seven value parameters
 * (text, integer, floating point and boolean) and one reference to a driver container, each stored
 * in a typed Parameter object bound to this container and named after its property. Either
 * constructor runs _init, which creates every Parameter and seeds three of them, so the public
 * properties, which only forward to GetValue and SetValue, work right after construction. A static
 * table built once lists each property's name, kind and definition path, and the
 * GetPropertyInformation override returns it. The IModuleContainer members pass naming, definition
 * reference and description through to the base container.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// The class attributes tie this container to its definition path and declare a lower
    /// multiplicity of 1. BrowsableAttribute(false) hides the whole object from property-grid style
    /// browsing, while its own properties carry category and description attributes for display.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
    [global::System.ComponentModel.DescriptionAttribute(@"This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"CanIfControllerConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ROOT_STRUCT)]
    public class CanIfControllerConfig : ContainerBase, ICanIfControllerConfig, IModuleContainer
    {
        /// <summary>
        /// Runs the base constructor and then _init. Without _init every Parameter field would stay
        /// null, and the first property get or set would throw a NullReferenceException.
        /// </summary>
        public CanIfControllerConfig() : base()
        {
            _init();
        }

        /// <summary>
        /// Attaches the container to a parent under the given name through the base constructor.
        /// _init runs afterwards, so each Parameter is created with an owner whose base state is
        /// already set up.
        /// </summary>
        public CanIfControllerConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region CanIfControllerConfig

        /// <summary>
        /// A required parameter, since both lower and upper multiplicity are 1. _init seeds it with
        /// an empty string, which matches its DefaultValueAttribute.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines the name of the channel the controller is connected to.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanIfCtrlConnectedChannelName
        {
            get
            {
                // The value is kept by the Parameter object, not by this class, so reads and
                // writes through this property and through the Parameter stay the same.
                return _CanIfCtrlConnectedChannelName.GetValue();
            }
            set
            {
                _CanIfCtrlConnectedChannelName.SetValue(value);
            }
        }
        /// <summary>
        /// Created in _init under the name "CanIfCtrlConnectedChannelName". That string, the
        /// property name and the static table entry must stay identical.
        /// </summary>
        private Parameter<string> _CanIfCtrlConnectedChannelName;

        /// <summary>
        /// Optional (multiplicity 0..1), unlike the channel name. _init creates its Parameter but
        /// sets no value, so any value comes from a later SetValue or from the Parameter's own
        /// initial state.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines the name of the cluster the controller is connected to.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanIfCtrlConnectedClusterName
        {
            get
            {
                return _CanIfCtrlConnectedClusterName.GetValue();
            }
            set
            {
                _CanIfCtrlConnectedClusterName.SetValue(value);
            }
        }
        private Parameter<string> _CanIfCtrlConnectedClusterName;

        /// <summary>
        /// Nullable because the parameter is optional. The attributes declare a range of 1000 to
        /// 16000000 bits per second, above the 10000000 upper bound of the transfer baud rate.
        /// Nothing in this class checks that range on set.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines the data phase baud rate in bits per second of the CAN FD controller.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"1000")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"16000000")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long? CanIfCtrlDataPhaseBaudRate
        {
            get
            {
                // Returns whatever the Parameter holds. No value is seeded in _init, so the result
                // depends on the Parameter's initial state until something is assigned.
                return _CanIfCtrlDataPhaseBaudRate.GetValue();
            }
            set
            {
                _CanIfCtrlDataPhaseBaudRate.SetValue(value);
            }
        }
        private Parameter<long?> _CanIfCtrlDataPhaseBaudRate;

        /// <summary>
        /// Optional identifier with a declared range of 0 to 65536. Its DefaultValueAttribute says
        /// "0", but _init does not call SetValue for it, unlike the three seeded parameters.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines the unique controller id.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"65536")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long? CanIfCtrlId
        {
            get
            {
                return _CanIfCtrlId.GetValue();
            }
            set
            {
                _CanIfCtrlId.SetValue(value);
            }
        }
        private Parameter<long?> _CanIfCtrlId;

        /// <summary>
        /// Optional floating point parameter, declared as FLOAT and exposed as double?. The min and
        /// max attributes span the full range of a 64-bit signed integer. _init leaves it unseeded.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double? CanIfCtrlPollingSampleTime
        {
            get
            {
                return _CanIfCtrlPollingSampleTime.GetValue();
            }
            set
            {
                _CanIfCtrlPollingSampleTime.SetValue(value);
            }
        }
        private Parameter<double?> _CanIfCtrlPollingSampleTime;

        /// <summary>
        /// Required, so it is exposed as a non-nullable long. _init seeds 500000, which matches the
        /// DefaultValueAttribute and lies inside the declared range of 1000 to 10000000.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines the transmission baud rate in bits per second of the CAN controller.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"500000")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"1000")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"10000000")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanIfCtrlTransferBaudRate
        {
            get
            {
                // Because the type is long and not long?, a reader always gets a number. After
                // construction that number is the seeded 500000 unless it has been overwritten.
                return _CanIfCtrlTransferBaudRate.GetValue();
            }
            set
            {
                _CanIfCtrlTransferBaudRate.SetValue(value);
            }
        }
        private Parameter<long> _CanIfCtrlTransferBaudRate;

        /// <summary>
        /// Required boolean flag exposed as a non-nullable bool. _init seeds it with false to match
        /// its DefaultValueAttribute. Its origin attribute differs from the simulator-specific
        /// parameters above.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
                                True: Enabled
                                False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute(@"false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool CanIfCtrlWakeupSupport
        {
            get
            {
                return _CanIfCtrlWakeupSupport.GetValue();
            }
            set
            {
                _CanIfCtrlWakeupSupport.SetValue(value);
            }
        }
        private Parameter<bool> _CanIfCtrlWakeupSupport;

        /// <summary>
        /// The only property of kind Reference, here and in the static table. The target is held as
        /// a string, and DestinationRefAttribute names the kind of container it may point to. Its
        /// multiplicity is 1..1, yet _init gives it no value.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"CanIfControllerConfig")]
        [global::System.ComponentModel.DescriptionAttribute(@"Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.
This reference parameter is not supported due to a missing implementation of the CAN basic software module.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INSTANCE_REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/CanIf/CanIfDriverConfig", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfDriverNameRef
        {
            get
            {
                return _CanIfDriverNameRef.GetValue();
            }
            set
            {
                _CanIfDriverNameRef.SetValue(value);
            }
        }
        private Parameter<string> _CanIfDriverNameRef;

        #endregion


        /// <summary>
        /// Builds one Parameter per property, passing this container as owner and the property's
        /// name. Only the channel name, transfer baud rate and wakeup flag receive values here.
        /// Both constructors call this, and it must run before any property is touched. A new
        /// property needs its field created here as well as an entry in the static table.
        /// </summary>
        private void _init()
        {
            _CanIfCtrlConnectedChannelName = new Parameter<string>(this, "CanIfCtrlConnectedChannelName");
            // Seeding an empty string makes the required channel name hold a defined value from
            // the start, matching its DefaultValueAttribute.
            _CanIfCtrlConnectedChannelName.SetValue(@"");

            _CanIfCtrlConnectedClusterName = new Parameter<string>(this, "CanIfCtrlConnectedClusterName");

            _CanIfCtrlDataPhaseBaudRate = new Parameter<long?>(this, "CanIfCtrlDataPhaseBaudRate");

            _CanIfCtrlId = new Parameter<long?>(this, "CanIfCtrlId");

            _CanIfCtrlPollingSampleTime = new Parameter<double?>(this, "CanIfCtrlPollingSampleTime");

            _CanIfCtrlTransferBaudRate = new Parameter<long>(this, "CanIfCtrlTransferBaudRate");
            // The cast makes the literal a long to match the Parameter<long> value type. Example:
            // a freshly built container reports CanIfCtrlTransferBaudRate as 500000.
            _CanIfCtrlTransferBaudRate.SetValue((long)500000);

            _CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
            // The wakeup flag starts as false, so a new container reports wakeup support as
            // disabled until it is set.
            _CanIfCtrlWakeupSupport.SetValue(false);

            _CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
        }

        /// <summary>
        /// Returns the same static array on every call, for every instance. The list does not
        /// depend on which values are set.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Built once per type. It has one entry per public property, eight in all: seven of kind
        /// Parameter and CanIfDriverNameRef as Reference. Each name must equal the property name,
        /// and each path must equal that property's DefinitionRefAttribute. The order follows the
        /// property declarations.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
            new ContainerPropertyInformation("CanIfCtrlConnectedChannelName", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName" }),
            new ContainerPropertyInformation("CanIfCtrlConnectedClusterName", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName" }),
            new ContainerPropertyInformation("CanIfCtrlDataPhaseBaudRate", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate" }),
            new ContainerPropertyInformation("CanIfCtrlId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId" }),
            new ContainerPropertyInformation("CanIfCtrlPollingSampleTime", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime" }),
            new ContainerPropertyInformation("CanIfCtrlTransferBaudRate", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate" }),
            new ContainerPropertyInformation("CanIfCtrlWakeupSupport", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport" }),
            new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef" })
        };

        #region IModuleContainer Members

        /// <summary>
        /// Explicit interface implementations, reachable only through an IModuleContainer
        /// reference. Each forwards straight to the matching base member and adds no logic.
        /// </summary>
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        /// <summary>
        /// Returns the base class's verdict on the proposed name unchanged. This member does not
        /// rename anything itself.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        /// <summary>
        /// Read-only through the interface, even though the value comes from the base container.
        /// </summary>
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        /// <summary>
        /// Both get and set pass through to the base Description, so a change through the interface
        /// is seen by the base container as well.
        /// </summary>
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

    }
}
