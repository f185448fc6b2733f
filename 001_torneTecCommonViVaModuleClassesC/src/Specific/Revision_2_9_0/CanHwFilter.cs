namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    ///CanHwFilter defines the valid range container for this module's configuration.
    ///
    ///Class description:
    ///This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.
    ///
    ///Type: StructuredReq - Min:0 Max:*
    ///
    ///</summary>
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters) of one " +
        "hardware filter.")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.EcucParamConfDUnbounded)]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
    [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHwFilter")]
    public class CanHwFilter : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanHwFilter, IModuleContainer {
        
        /// <summary>
        /// Only meaningful together with CanHwFilterMask; bits that hold 0 in the mask have no
        /// effect on filtering.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Specifies (together with the filter mask) the identifiers range that passes the ha" +
            "rdware filter.")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Simple)]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.UInt32)]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public long CanHwFilterCode {
            // Reads through the Parameter wrapper so that the value comes from the container's
            // configuration state rather than a plain field.
            get {
                return _CanHwFilterCode.GetValue();
            }
            set {
                _CanHwFilterCode.SetValue(value);
            }
        }
        
        /// <summary>
        /// The mask works with CanHwFilterCode: an identifier passes when (id &amp; mask) == (code
        /// &amp; mask). Example: code 0x120 with mask 0x7F0 passes identifiers 0x120 through 0x12F,
        /// because the low four bits are ignored.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers" +
            " of incoming messages are masked with the appropriate CanFilterMaskValue. Bits ho" +
            "lding a 0 mean don\'t care, i.e. do not compare the message\'s identifier in the re" +
            "spective bit position.")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Simple)]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.UInt32)]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public long CanHwFilterMask {
            get {
                return _CanHwFilterMask.GetValue();
            }
            set {
                _CanHwFilterMask.SetValue(value);
            }
        }
        
        /// <summary>
        /// Exposed as long rather than uint so the whole UInt32 range 0 to 4294967295 fits in a
        /// signed type; the MinValue and MaxValue attributes carry that range, and this field does
        /// not check it.
        /// </summary>
        private Parameter<long> _CanHwFilterCode;
        
        private Parameter<long> _CanHwFilterMask;
        
        /// <summary>
        /// Shared by every instance and returned as-is, so callers must not modify the array. Each
        /// entry pairs a property name with its definition reference, and the order follows the
        /// property declarations.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}),
                new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})};
        
        /// <summary>
        /// Parameterless constructor for tooling that creates the container first and attaches it
        /// to a parent later; the parameters still need to exist right away.
        /// </summary>
        public CanHwFilter() {
            _init();
        }
        
        /// <summary>
        /// The base constructor runs before _init, so the parameters are created only after the
        /// parent and name are set.
        /// </summary>
        public CanHwFilter(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Both constructors must run this, otherwise the property accessors would dereference null
        /// parameter fields. The name strings must equal the property names and the entries in
        /// propertyInformation.
        /// </summary>
        private void _init() {
            this._CanHwFilterCode = new Parameter<long>(this, "CanHwFilterCode");
            this._CanHwFilterMask = new Parameter<long>(this, "CanHwFilterMask");
        }
        
        /// <summary>
        /// Overrides the base so the tool sees exactly these two simple parameters for this
        /// container.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// <para>Set the name of the container explicitly.</para>
        /// <para>Container names have to be unique in their specific context.</para>
        /// </summary>
        void IModuleContainer.SetName(string name) {
            // Explicit interface implementation, so renaming is reachable only through
            // IModuleContainer. Uniqueness rules are left to the base.
            base.SetName(name);
        }
        
        /// <summary>
        /// <para>Check whether the passed name is a valid container name.</para>
        /// <para>Container names have to be unique in their specific context.</para>
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            // Validation is left entirely to the base; this container adds no name rules of its
            // own.
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// <para>The full name and path (including its short name, or handle) of the underlying container definition, as given in the configuration meta model.</para>
        /// <para>This is also known as the short name path. Each colon-separated (“:”) path segment represents one nesting level in the container tree,.</para>
        /// <para>each slash-separated (“/”) path segment within one level represents one container. The inner-most path segment without a slash contains the short name of the container.</para>
        /// <para>If an inner-most path segment contains a non-standard short name (normally starting with lowercase) that corresponds to a different,</para>
        /// <para>more appropriate (or direct) definition reference (taking the non-standard short name into account).</para>
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                // Comes from the base, not from the DefinitionRefAttribute on this class.
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
