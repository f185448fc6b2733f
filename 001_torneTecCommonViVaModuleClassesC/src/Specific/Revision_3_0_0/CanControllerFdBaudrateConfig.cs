/*
 * Holds the CAN FD data-phase bit timing settings of one controller as a configuration container:
 * seven typed Parameter objects, one per setting, with public properties that read and write
 * through them. Both constructors let the base container run first and then call _init. _init
 * creates every Parameter, binds it to this instance under its setting name, and gives the bit
 * rate switch flag its starting value of true. A static table, shared by all instances, pairs each
 * setting name with its definition path and is handed out by GetPropertyInformation. Name,
 * description and definition reference reach IModuleContainer callers through explicit members
 * that forward to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    
    
    /// <summary>
    /// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
    [global::System.ComponentModel.DescriptionAttribute("This optional container contains bit timing related configuration parameters of the CAN con" +
        "troller(s) for payload and CRC of a CAN FD frame. If this container exists the co" +
        "ntroller supports CAN FD frames.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerFdBaudrateConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
        "llerFdBaudrateConfig")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class CanControllerFdBaudrateConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanControllerFdBaudrateConfig, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        
        #region Fields
#pragma warning disable 1591
        // Backing Parameter for the data segment baud rate. Like every field here it stays null
        // until _init runs, so no property of this class can be used by code that runs before the
        // constructor bodies.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerFdBaudRate;
        // This field, the two phase segments and the sync jump width below share one unit, time
        // quanta, and one declared range of 0 to 255 on their properties.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerPropSeg;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg1;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg2;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSyncJumpWidth;
        // Wrapped in Nullable so that an unset offset can be told apart from an offset of 0. Per
        // the property's description, leaving it unset turns transceiver delay compensation off.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _CanControllerTrcvDelayCompensationOffset;
        // The only field of bool type and the only one that _init gives a value.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanControllerTxBitRateSwitch;
#pragma warning restore 1591

        // Static and read by every instance, so its seven entries describe the container type
        // rather than one object. Each entry uses a setting's name exactly as its property does
        // and as the string given to its Parameter in _init. Each lists a single definition path
        // made of the container's definition path plus that name; for example, the
        // CanControllerSeg2 entry ends in CanControllerFdBaudrateConfig/CanControllerSeg2. Adding
        // a setting means keeping these three places in step. Every entry is tagged Text, the
        // boolean flag included.
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerFdBaudRate", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerFdBaudRate"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerPropSeg", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerPropSeg"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSeg1", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerSeg1"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSeg2", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerSeg2"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerSyncJumpWidth", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerSyncJumpWidth"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerTxBitRateSwitch", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControl" +
                                "lerFdBaudrateConfig/CanControllerTxBitRateSwitch"})
            };
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Constructor
        /// </summary>
        public CanControllerFdBaudrateConfig() : 
                base()
        {
            // The base constructor has already run by this point, so _init fills the fields of an
            // object the base class has set up. Without this call every property access would meet
            // a null field.
            this._init();
        }
        
        /// <summary>
        /// Constructor for the container 'CanControllerFdBaudrateConfig'
        /// </summary>
        /// <param name="parent">Container receives parent container</param>
        /// <param name="name">Container receives its container name 			as specified by the implemented ModuleContainer interface</param>
        public CanControllerFdBaudrateConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // Same step as in the parameterless constructor, taken after base(parent, name) has
            // run; the Parameters created here are bound to this container, not to the parent.
            this._init();
        }
        #endregion
        
        #region ModuleContainerProperties

        /// <summary>
        /// CanControllerFdBaudRate
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the data segment baud rate of the controller in kbps.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerFdBaudRate")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("16000")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public long CanControllerFdBaudRate
#pragma warning restore 0168
        {
            get
            {
                // The property keeps no value of its own. The read goes to the Parameter created
                // in _init, so what comes back is whatever that object reports.
                return _CanControllerFdBaudRate.GetValue();
            }
            set
            {
                // Passed on unchanged. This setter makes no check against the 0 to 16000 range
                // declared by the MinValue and MaxValue attributes, so any long, negative or above
                // 16000, reaches SetValue.
                _CanControllerFdBaudRate.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerPropSeg
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies propagation delay in time quantas.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerPropSeg")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public long CanControllerPropSeg
#pragma warning restore 0168
        {
            get
            {
                // Read through the Parameter named CanControllerPropSeg, the same name its entry
                // in the property table carries.
                return _CanControllerPropSeg.GetValue();
            }
            set
            {
                // As with the baud rate, the declared bounds of 0 to 255 are not tested here; a
                // value such as 300 is handed to SetValue as is.
                _CanControllerPropSeg.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerSeg1
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies phase segment 1 in time quantas.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerSeg1")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public long CanControllerSeg1
#pragma warning restore 0168
        {
            get
            {
                // Read through the Parameter named CanControllerSeg1, the name shared with the
                // property table and with _init.
                return _CanControllerSeg1.GetValue();
            }
            set
            {
                // No range check here; the declared 0 to 255 limits live only in the attributes
                // above.
                _CanControllerSeg1.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerSeg2
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies phase segment 2 in time quantas.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerSeg2")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public long CanControllerSeg2
#pragma warning restore 0168
        {
            get
            {
                // Delegates to the Parameter created for phase segment 2 in _init.
                return _CanControllerSeg2.GetValue();
            }
            set
            {
                // Any long is forwarded; the 0 to 255 bounds are not enforced in this accessor.
                _CanControllerSeg2.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerSyncJumpWidth
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the synchronization jump width for the controller in time quantas.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public long CanControllerSyncJumpWidth
#pragma warning restore 0168
        {
            get
            {
                // Delegates to the sync jump width Parameter; like the segments, its value is
                // counted in time quanta.
                return _CanControllerSyncJumpWidth.GetValue();
            }
            set
            {
                // Forwarded without a range test, the same as the three segment setters.
                _CanControllerSyncJumpWidth.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerTrcvDelayCompensationOffset
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transcei" +
            "ver Delay Compensation is disabled.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("400")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public Nullable<global::System.Int64> CanControllerTrcvDelayCompensationOffset
#pragma warning restore 0168
        {
            get
            {
                // Returns a long? from a Parameter<long?>. Callers must handle null first, which
                // per the description means compensation is disabled, before treating the value as
                // nanoseconds.
                return _CanControllerTrcvDelayCompensationOffset.GetValue();
            }
            set
            {
                // Assigning null makes the setting unset. A number is passed on without the 0 to
                // 400 check that the attributes declare.
                _CanControllerTrcvDelayCompensationOffset.SetValue(value);
            }
        }

        /// <summary>
        /// CanControllerTxBitRateSwitch
        /// </summary>
#pragma warning disable 0168
        [global::System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies if the bit rate switching shall be used for transmissions.")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanContro" +
            "llerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Text)]
        public System.Boolean CanControllerTxBitRateSwitch
#pragma warning restore 0168
        {
            get
            {
                // On a new container this Parameter has been given true by _init, which matches
                // this property's DefaultValue attribute of true.
                return _CanControllerTxBitRateSwitch.GetValue();
            }
            set
            {
                // Unlike the other setters, this one takes only two possible values, so no range
                // can be exceeded.
                _CanControllerTxBitRateSwitch.SetValue(value);
            }
        }
        #endregion

        // Creates all seven Parameters, each bound to this container and named as in the property
        // table. Both constructors call it as their only step, so it runs once per construction;
        // calling it again would replace the Parameter objects with new ones.
        private void _init()
        {
            // The string argument must equal the property name and the table entry name; a
            // mismatch would tie the Parameter to a name the table does not list.
            this._CanControllerFdBaudRate = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerFdBaudRate");
            this._CanControllerPropSeg = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerPropSeg");
            this._CanControllerSeg1 = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg1");
            this._CanControllerSeg2 = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg2");
            this._CanControllerSyncJumpWidth = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSyncJumpWidth");
            // The generic argument is long?, so this Parameter can hold no value, unlike the five
            // long settings above it.
            this._CanControllerTrcvDelayCompensationOffset = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "CanControllerTrcvDelayCompensationOffset");
            this._CanControllerTxBitRateSwitch = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "CanControllerTxBitRateSwitch");
            // Only the bit rate switch gets a starting value here, matching its DefaultValue
            // attribute of true. The other six Parameters are left as created, and their
            // DefaultValue attributes are empty.
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }

        /// <inheritdoc />
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself, not a copy, so every instance and every
            // caller sees the same seven entries.
            return CanControllerFdBaudrateConfig.propertyInformation;
        }
        
        /// <inheritdoc />
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            // Explicit interface member, so it is reached only through an IModuleContainer
            // reference; it forwards to the base implementation.
            base.SetName(name);
        }
        
        /// <inheritdoc />
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            // Forwards to the base check, so a name is judged the same way whether the call comes
            // through the interface or goes to the base class directly.
            return base.CheckSetName(name);
        }
        
        /// <inheritdoc />
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // Read-only through this interface; the value comes straight from the base class.
                return base.DefinitionReference;
            }
        }
        
        /// <inheritdoc />
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // Reads the same base property that the setter below writes.
                return base.Description;
            }
            set
            {
                // Stored in the base property, so a description set through the interface is the
                // one read back through either path.
                base.Description = value;
            }
        }
    }
}
