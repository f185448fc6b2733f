/*
 * Holds the settings of one channel as four named parameter objects and exposes them as typed
 * properties. Each getter and setter only calls GetValue or SetValue on its matching parameter.
 * Both constructors run _init, which creates the parameters with this instance passed in, so every
 * property works right after construction. A static table lists the same four properties with
 * their kind and definition path for GetPropertyInformation. The explicit IModuleContainer members
 * hand naming and description calls straight to the base container.
 */
#pragma warning disable 1591

    namespace torneTec.Common.ViVaModuleClasses.Classes.Current
    {
        using System.ComponentModel;
        using System.Collections.Generic;
        using global::torneTec.CmnEcuConfigBaseServices;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces;
        using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
        
        
        /// <summary>
        /// Configuration of an individual Shu channel.
        /// </summary>
        [Category("ShuChannel")]
        [Description("Configuration of an individual Shu channel.")]
        [UUIDAttribute("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
        [ShortNameAttribute("ShuChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [ContainerType(EnumContainerType.Unknown)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public class ShuChannel : ContainerBase, IShuChannel
        {
            
            /// <summary>
            /// Backing parameter for ShuChannelId. It is created in _init, so reading the property
            /// before a constructor has run _init would dereference null.
            /// </summary>
            private Parameter<long> _ShuChannelId;
            
            private Parameter<string> _ShuDataExtractFcnName;
            
            private Parameter<string> _ShuDataCaptureFcnName;
            
            /// <summary>
            /// Backing parameter for the register reference, kept as a string path. Unlike the two
            /// function-name parameters, _init gives it no explicit starting value.
            /// </summary>
            private Parameter<string> _ShuHwRegisterRef;
            
            /// <summary>
            /// Initializes a new instance of the ShuChannel type.
            /// </summary>
            public ShuChannel() : 
                    base()
            {
                // Runs after the base constructor has finished, so the parameters receive a fully
                // constructed base object when _init passes this to them.
                _init();
            }
            
            /// <summary>
            /// Initializes a new instance of the ShuChannel type.
            /// </summary>
            /// <param name="parent">Parent <see cref="IContainerHome"/> of the container.</param>
            /// <param name="name">Name of the new container.</param>
            public ShuChannel(IContainerHome parent, string name) : 
                    base(parent, name)
            {
                // Does the same setup as the parameterless constructor. The parent and name are
                // handled by the base before the parameters are built.
                _init();
            }
            
            /// <summary>
            /// Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.
            /// </summary>
            [Category("ShuChannel")]
            [Description("Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.")]
            [DefaultValue("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId")]
            [MinValueAttribute("0")]
            [MaxValueAttribute("65535")]
            [SymbolicNameValueAttribute(true)]
            [ParameterType(EnumParameterType.Integer)]
            [PropertyType(EnumPropertyType.Container)]
            public long ShuChannelId
            {
                // The property stores nothing itself; the parameter object is the only place the
                // channel id lives, so every read returns whatever it currently holds.
                get
                {
                    return _ShuChannelId.GetValue();
                }
                set
                {
                    // Forwards the value unchanged to the parameter. This setter makes no
                    // comparison against the 0 to 65535 range given in the attributes.
                    _ShuChannelId.SetValue(value);
                }
            }
            
            /// <summary>
            /// Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)
            /// </summary>
            [Category("ShuChannel")]
            [Description("Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)")]
            [DefaultValue("")]
            [OriginAttribute("DSPACESIM_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName")]
            [SymbolicNameValueAttribute(false)]
            [ParameterType(EnumParameterType.String)]
            [PropertyType(EnumPropertyType.Container)]
            public string ShuDataExtractFcnName
            {
                get
                {
                    return _ShuDataExtractFcnName.GetValue();
                }
                set
                {
                    _ShuDataExtractFcnName.SetValue(value);
                }
            }
            
            /// <summary>
            /// C-function name to capture the value of the physical channel in the data register. (return data type: void)
            /// </summary>
            [Category("ShuChannel")]
            [Description("C-function name to capture the value of the physical channel in the data register. (return data type: void)")]
            [DefaultValue("")]
            [OriginAttribute("DSPACESIM_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName")]
            [SymbolicNameValueAttribute(false)]
            [ParameterType(EnumParameterType.String)]
            [PropertyType(EnumPropertyType.Container)]
            public string ShuDataCaptureFcnName
            {
                get
                {
                    return _ShuDataCaptureFcnName.GetValue();
                }
                set
                {
                    _ShuDataCaptureFcnName.SetValue(value);
                }
            }
            
            /// <summary>
            /// Reference to the Hardware Register which must be sampled.
            /// </summary>
            [Category("ShuChannel")]
            [Description("Reference to the Hardware Register which must be sampled.")]
            [DefaultValue("")]
            [OriginAttribute("DSPACESIM_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef")]
            [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [ParameterType(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Reference)]
            public string ShuHwRegisterRef
            {
                // The reference is returned as plain text. The destination path in the attributes
                // is metadata, and this getter neither resolves nor checks it.
                get
                {
                    return _ShuHwRegisterRef.GetValue();
                }
                set
                {
                    _ShuHwRegisterRef.SetValue(value);
                }
            }
            
            /// <summary>
            /// Creates each parameter with this container and a name string equal to the property
            /// name. The attributes and propertyInformation repeat the same spelling for each
            /// property.
            /// </summary>
            private void _init()
            {
                _ShuChannelId = new Parameter<long>(this, "ShuChannelId");
                _ShuDataExtractFcnName = new Parameter<string>(this, "ShuDataExtractFcnName");
                // The two function-name parameters get an explicit initial string right after
                // creation. The id and the reference are left as Parameter<T> creates them.
                _ShuDataExtractFcnName.SetValue("");
                _ShuDataCaptureFcnName = new Parameter<string>(this, "ShuDataCaptureFcnName");
                _ShuDataCaptureFcnName.SetValue("");
                _ShuHwRegisterRef = new Parameter<string>(this, "ShuHwRegisterRef");
            }
            
            /// <summary>
            /// Returns the shared static array itself rather than a copy, so every instance reports
            /// the same four entries in declaration order.
            /// </summary>
            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }
            
            /// <summary>
            /// Has one entry per public property. The first three are marked Container kind and the
            /// register reference is marked Reference kind, matching each property's PropertyType
            /// attribute. Each entry carries a single definition path equal to its
            /// DefinitionRefAttribute.
            /// </summary>
            private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("ShuChannelId", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId" }),
                    new ContainerPropertyInformation("ShuDataExtractFcnName", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName" }),
                    new ContainerPropertyInformation("ShuDataCaptureFcnName", EnumPropertyType.Container, new[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName" }),
                    new ContainerPropertyInformation("ShuHwRegisterRef", EnumPropertyType.Reference, new[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef" })};
            
            /// <summary>
            /// Lets callers that hold an IModuleContainer rename the container. The call goes to
            /// the base SetName with no extra step here.
            /// </summary>
            void IModuleContainer.SetName(string name)
            {
                base.SetName(name);
            }
            
            /// <summary>
            /// Returns the base result unchanged, so ContainerBase alone decides whether a name is
            /// accepted.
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
            /// Description reads and writes go to the base property, so the interface and the base
            /// share one stored text.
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
#pragma warning restore 1591
