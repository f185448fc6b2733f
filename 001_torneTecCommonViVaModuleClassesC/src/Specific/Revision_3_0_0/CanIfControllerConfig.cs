/*
 * Holds the configuration of one CAN controller as a set of named, typed parameter objects that
 * the surrounding configuration tree can read, write and list. Each public property forwards its
 * get and set to a private Parameter<T> field. _init creates those fields, owned by this
 * container, so both constructors must run it before any property is touched. Three parameters
 * receive a starting value there, while the rest keep whatever a fresh Parameter<T> holds. A
 * static table returned by GetPropertyInformation lists the eight property names with their
 * definition paths and their kinds, and the IModuleContainer members pass straight through to the
 * base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    /// <summary>
    /// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.
    /// </summary>
    [Category("CanIfControllerConfig")]
    [Description(@"This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
    [UUIDAttribute("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
    [ShortNameAttribute("CanIfControllerConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig")]
    [Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.EcucParamConfContainerDef)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanIfControllerConfig : ContainerBase, ICanIfControllerConfig, IModuleContainer
    {
        /// <summary>
        /// Backing parameter objects, one per public property; each is created in _init with this
        /// container as owner and a name equal to the property name and to its entry in
        /// propertyInformation.
        /// </summary>
        private Parameter<string> _CanIfCtrlConnectedChannelName;
        private Parameter<string> _CanIfCtrlConnectedClusterName;
        /// <summary>
        /// Value-type parameters are nullable exactly where the lower multiplicity is 0, so null
        /// can stand for an unset optional value; the transfer baud rate and wakeup flag have lower
        /// multiplicity 1 and use plain long and bool.
        /// </summary>
        private Parameter<System.Nullable<long>> _CanIfCtrlDataPhaseBaudRate;
        private Parameter<System.Nullable<long>> _CanIfCtrlId;
        private Parameter<System.Nullable<double>> _CanIfCtrlPollingSampleTime;
        /// <summary>
        /// Non-nullable because the parameter is mandatory; _init writes 500000 into it, which lies
        /// inside the declared range of 1000 to 10000000.
        /// </summary>
        private Parameter<long> _CanIfCtrlTransferBaudRate;
        private Parameter<bool> _CanIfCtrlWakeupSupport;
        /// <summary>
        /// Stored as a string, and listed with the Reference property type in propertyInformation
        /// rather than Attribute.
        /// </summary>
        private Parameter<string> _CanIfDriverNameRef;
        
        /// <summary>
        /// Parameterless construction still runs _init, so the parameter objects exist even though
        /// no parent or name is passed to the base container.
        /// </summary>
        public CanIfControllerConfig()
        {
            // create local objects
            _init();
        }

        /// <summary>
        /// Passes parent and name to the base container first, then creates the parameter objects;
        /// reading a property before _init would dereference a null field and throw a
        /// NullReferenceException.
        /// </summary>
        public CanIfControllerConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // create local objects
            _init();
        }

        /// <summary>
        /// This parameter defines the name of the channel the controller is connected to.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines the name of the channel the controller is connected to.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public string CanIfCtrlConnectedChannelName
        {
            get
            {
                // Reads through the parameter object, into which _init writes an empty string at
                // construction.
                return _CanIfCtrlConnectedChannelName.GetValue();
            }
            set
            {
                // Writes go to the parameter object, not to a field of this class, so any handling
                // of the stored value happens inside Parameter<T>.
                _CanIfCtrlConnectedChannelName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of the cluster the controller is connected to.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines the name of the cluster the controller is connected to.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public string CanIfCtrlConnectedClusterName
        {
            get
            {
                // Unlike the channel name, _init writes no starting value here, so the first read
                // returns whatever a fresh Parameter<string> holds.
                return _CanIfCtrlConnectedClusterName.GetValue();
            }
            set
            {
                _CanIfCtrlConnectedClusterName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the data phase baud rate in bits per second of the CAN FD controller.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines the data phase baud rate in bits per second of the CAN FD controller.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("16000000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public System.Nullable<long> CanIfCtrlDataPhaseBaudRate
        {
            get
            {
                // Optional CAN FD setting; the nullable type lets the getter report an absent
                // value, and the declared range is 1000 to 16000000 bits per second.
                return _CanIfCtrlDataPhaseBaudRate.GetValue();
            }
            set
            {
                // Assigning null passes null to the parameter object; the min and max attributes
                // are metadata and are not checked in this setter.
                _CanIfCtrlDataPhaseBaudRate.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the unique controller id.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines the unique controller id.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65536")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public System.Nullable<long> CanIfCtrlId
        {
            get
            {
                // The DefaultValue attribute is metadata only; _init writes no value into this
                // parameter, so the first read returns what a fresh Parameter<long?> holds.
                return _CanIfCtrlId.GetValue();
            }
            set
            {
                _CanIfCtrlId.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public System.Nullable<double> CanIfCtrlPollingSampleTime
        {
            get
            {
                // Nullable, so an unset sample time can be told apart from an explicit 0.
                return _CanIfCtrlPollingSampleTime.GetValue();
            }
            set
            {
                _CanIfCtrlPollingSampleTime.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the transmission baud rate in bits per second of the CAN controller.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines the transmission baud rate in bits per second of the CAN controller.")]
        [DefaultValue("500000")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("10000000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public long CanIfCtrlTransferBaudRate
        {
            get
            {
                // Returns a plain long with no absent state; _init writes 500000 at construction,
                // the same figure as the DefaultValue attribute.
                return _CanIfCtrlTransferBaudRate.GetValue();
            }
            set
            {
                _CanIfCtrlTransferBaudRate.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
                                True: Enabled
                                False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public bool CanIfCtrlWakeupSupport
        {
            get
            {
                // Mandatory boolean; _init writes false at construction, matching its DefaultValue
                // attribute.
                return _CanIfCtrlWakeupSupport.GetValue();
            }
            set
            {
                _CanIfCtrlWakeupSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.
        ///This reference parameter is not supported due to a missing implementation of the CAN basic software module.
        /// </summary>
        [Category("CanIfControllerConfig")]
        [Description(@"Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.
This reference parameter is not supported due to a missing implementation of the CAN basic software module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ModuleRefParam)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfDriverConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfDriverNameRef
        {
            get
            {
                // Returns the reference value as a plain string; nothing in this class resolves it
                // against the destination container named in DestinationRefAttribute.
                return _CanIfDriverNameRef.GetValue();
            }
            set
            {
                _CanIfDriverNameRef.SetValue(value);
            }
        }

        /// <summary>
        /// Creates every backing parameter, passing this container as owner and the property name
        /// as key; both constructors call it, and it must run before any property access.
        /// </summary>
        private void _init()
        {
            _CanIfCtrlConnectedChannelName = new Parameter<string>(this, "CanIfCtrlConnectedChannelName");
            // Empty string matches the DefaultValue attribute; cluster name, data phase baud rate,
            // id, polling sample time and driver reference get no SetValue call in this method.
            _CanIfCtrlConnectedChannelName.SetValue("");
            _CanIfCtrlConnectedClusterName = new Parameter<string>(this, "CanIfCtrlConnectedClusterName");
            _CanIfCtrlDataPhaseBaudRate = new Parameter<System.Nullable<long>>(this, "CanIfCtrlDataPhaseBaudRate");
            _CanIfCtrlId = new Parameter<System.Nullable<long>>(this, "CanIfCtrlId");
            _CanIfCtrlPollingSampleTime = new Parameter<System.Nullable<double>>(this, "CanIfCtrlPollingSampleTime");
            _CanIfCtrlTransferBaudRate = new Parameter<long>(this, "CanIfCtrlTransferBaudRate");
            _CanIfCtrlTransferBaudRate.SetValue(500000L);
            _CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
            _CanIfCtrlWakeupSupport.SetValue(false);
            _CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
        }

        /// <summary>
        /// Returns the shared static table rather than building a new list, so every instance
        /// reports the same eight entries in declaration order.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static and shared by all instances; each entry ties a property name to its property type
        /// and its definition path, using the same names passed to Parameter&lt;T&gt; in _init.
        /// Only CanIfDriverNameRef is marked as a Reference, the other seven as Attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfCtrlConnectedChannelName", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName"}),
                new ContainerPropertyInformation("CanIfCtrlConnectedClusterName", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName"}),
                new ContainerPropertyInformation("CanIfCtrlDataPhaseBaudRate", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate"}),
                new ContainerPropertyInformation("CanIfCtrlId", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId"}),
                new ContainerPropertyInformation("CanIfCtrlPollingSampleTime", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime"}),
                new ContainerPropertyInformation("CanIfCtrlTransferBaudRate", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate"}),
                new ContainerPropertyInformation("CanIfCtrlWakeupSupport", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport"}),
                new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef"})};

        // --- IModuleContainer --------------------
        void IModuleContainer.SetName(string name)
        {
            // Explicit interface member, reachable only through an IModuleContainer reference; it
            // forwards the name to the base container unchanged.
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns the base container's result as is, adding no extra naming rule for this
            // container type.
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Reads the class's own DefinitionReference member; the interface exposes only a
                // getter for the definition path.
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                // this.Description resolves to the container's own member, not to this explicit
                // interface property, so the call does not recurse.
                return this.Description;
            }
            set
            {
                // Writes go to the same member the getter reads, so both views of the description
                // stay in step.
                this.Description = value;
            }
        }
    }
}
