/*
 * Holds the settings of one CAN hardware filter as a container with two numeric parameters, a code
 * and a mask. Each is read and written through a Parameter<long> object that both constructors
 * create in _init. Attributes on the class and the properties carry metadata such as range,
 * multiplicity and definition paths. A static table repeats the same names and paths for
 * GetPropertyInformation. The explicit IModuleContainer members forward naming, the definition
 * reference and the description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Undefined)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHwFilter")]
    [global::System.ComponentModel.DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters) of one" +
        " hardware filter.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanHwFilter : ContainerBase, ICanHwFilter {
        
        /// <summary>
        /// Backing store for CanHwFilterCode, created in _init and bound to this container under
        /// the name "CanHwFilterCode".
        /// </summary>
        private Parameter<long> _CanHwFilterCode;
        
        private Parameter<long> _CanHwFilterMask;
        
        /// <summary>
        /// The upper bound 4294967295 is 2^32 - 1, which exceeds int.MaxValue, so the property is
        /// typed long to hold the full range.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies (together with the filter mask) the identifiers range that passes the hardwa" +
            "re filter.")]
        [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValue("")]
        public long CanHwFilterCode {
            get {
                // The value comes from the Parameter object and not from a field of this class, so
                // this getter fails with a NullReferenceException if _init has not run.
                return this._CanHwFilterCode.GetValue();
            }
            set {
                this._CanHwFilterCode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Under the rule this Description states, mask 0x7F0 with code 0x120 lets identifiers
        /// 0x120 through 0x12F pass, because the low four mask bits are 0 and those bits are not
        /// compared.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::System.ComponentModel.DescriptionAttribute("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers" +
            " of incoming messages are masked with the appropriate CanFilterMaskValue. Bits ho" +
            "lding a 0 mean don\'t care, i.e. do not compare the message\'s identifier in the resp" +
            "ective bit position.")]
        [global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValue("")]
        public long CanHwFilterMask {
            get {
                return this._CanHwFilterMask.GetValue();
            }
            set {
                this._CanHwFilterMask.SetValue(value);
            }
        }

        /// <summary>
        /// Both constructors call _init so that the two Parameter fields are set before any
        /// property is read or written.
        /// </summary>
        public CanHwFilter() {
            this._init();
        }
        
        /// <summary>
        /// The base constructor receives the parent and name first, and only then does _init bind
        /// the parameters to this container.
        /// </summary>
        public CanHwFilter(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// The name strings passed here match the property names and the entries in
        /// propertyInformation, so a rename must change all three places.
        /// </summary>
        private void _init() {
            this._CanHwFilterCode = new Parameter<long>(this, "CanHwFilterCode");
            this._CanHwFilterMask = new Parameter<long>(this, "CanHwFilterMask");
        }

        /// <summary>
        /// This array is static and shared by every instance. Its names and definition paths mirror
        /// the property attributes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanHwFilterCode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}),
                new ContainerPropertyInformation("CanHwFilterMask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})};
        
        /// <summary>
        /// Returns the shared static array itself on every call, not a copy.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        /// <summary>
        /// This member and the ones after it implement IModuleContainer explicitly, so callers
        /// reach them only through that interface. Each one forwards unchanged to the ContainerBase
        /// member of the same name.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface. The value comes from ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both the getter and the setter pass straight through to ContainerBase.Description, so no
        /// value is stored in this class.
        /// </summary>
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
