/*
 * Models the configuration of one LIN interface slave node as two containers: LinIfSlave holds
 * five scalar parameters and owns one LinIfNodeComposition child, which holds a single string
 * parameter. Every public property reads and writes through a private Parameter<T> object's
 * GetValue and SetValue rather than through a plain field. Both constructors of each class call
 * _init, which creates those Parameter objects and the child Container and seeds their starting
 * values; no getter can be used safely before that has happened. The parameter name strings, the
 * property attributes and the static propertyInformation arrays repeat the same names and
 * definition paths, so adding or renaming a parameter means changing all of them together.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.ComponentModel;

#pragma warning disable CS0108, CS0114
/// <summary>
/// Slave container with a lower multiplicity of 0 and an empty upper multiplicity string; it is
/// hidden from property grids by Browsable(false) and exposes four integer parameters, one
/// enumeration parameter held as a string, and one nested container.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
    [global::System.ComponentModel.DescriptionAttribute("The Node attributes of the Slaves are provided with these parameter.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSlave")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
    public class LinIfSlave : ContainerBase, ILinIfSlave {
        
        /// <summary>
        /// Holds the value of LinIfConfiguredNad; it is null until _init runs, and the public
        /// property only forwards to its GetValue and SetValue.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfConfiguredNad;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfFunctionId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfProtocolVersion;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfSupplierId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfVariant;
        
        /// <summary>
        /// Wrapper for the single LinIfNodeComposition child; the LinIfNodeComposition property
        /// returns its Item and has no setter.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<LinIfNodeComposition> _LinIfNodeComposition;
        
        /// <summary>
        /// Parameterless construction still goes through _init, so the Parameter fields and the
        /// child wrapper exist even when no parent or name is given.
        /// </summary>
        public LinIfSlave()  {
            _init();
        }
        
        /// <summary>
        /// The base constructor takes the parent and name first, and only then does _init build the
        /// parameters, each of which receives this instance as its owner.
        /// </summary>
        public LinIfSlave(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// The Min and Max attributes span the full range of long, so they add no limit beyond the
        /// type itself; the default of "0" matches the value _init stores.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Definition of the initial node address")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long LinIfConfiguredNad {
            get {
                // Returns whatever the Parameter object currently holds, which starts as 0 from
                // _init.
                return _LinIfConfiguredNad.GetValue();
            }
            set {
                // Forwards the value straight to the Parameter; this property does no range check
                // of its own.
                _LinIfConfiguredNad.SetValue(value);
            }
        }
        
        /// <summary>
        /// Same integer layout as LinIfConfiguredNad: full long range and a default of 0 set in
        /// _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("LIN function ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long LinIfFunctionId {
            get {
                return _LinIfFunctionId.GetValue();
            }
            set {
                _LinIfFunctionId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Typed as ENUMERATION for the framework but stored as a string; the empty default here
        /// matches the "" that _init writes, and the property itself does not check that a new
        /// value is one of the allowed choices.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the LIN Protocol version which is used by the slave.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public string LinIfProtocolVersion {
            get {
                return _LinIfProtocolVersion.GetValue();
            }
            set {
                // Any string, including an empty one, is forwarded to the Parameter unchanged.
                _LinIfProtocolVersion.SetValue(value);
            }
        }
        
        /// <summary>
        /// Full long range with a default of 0, kept the same way as the other integer parameters.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("LIN Supplier ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long LinIfSupplierId {
            get {
                return _LinIfSupplierId.GetValue();
            }
            set {
                _LinIfSupplierId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Full long range with a default of 0; like the other integer parameters it appears once
        /// in propertyInformation under the same name.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfSlave")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the Variant ID")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long LinIfVariant {
            get {
                return _LinIfVariant.GetValue();
            }
            set {
                _LinIfVariant.SetValue(value);
            }
        }
        
        /// <summary>
        /// Read-only access to the required child container, with lower and upper multiplicity both
        /// 1; callers change the child through the returned interface rather than replacing it.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfNodeComposition")]
        [global::System.ComponentModel.DescriptionAttribute("Generic container that describes the node composition")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfNodeComposition")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ILinIfNodeComposition LinIfNodeComposition {
            get {
                // Returns the Item held by the Container wrapper that _init created.
                return _LinIfNodeComposition.Item;
            }
        }
        
        /// <summary>
        /// Each Parameter is constructed with this container and a name equal to the property name
        /// and to its propertyInformation entry, then given its starting value; for example
        /// LinIfConfiguredNad becomes 0 and LinIfProtocolVersion becomes "".
        /// </summary>
        private void _init() {
            _LinIfConfiguredNad = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfConfiguredNad");
            _LinIfConfiguredNad.SetValue((long)0);
            _LinIfFunctionId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfFunctionId");
            _LinIfFunctionId.SetValue((long)0);
            _LinIfProtocolVersion = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "LinIfProtocolVersion");
            _LinIfProtocolVersion.SetValue("");
            _LinIfSupplierId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfSupplierId");
            _LinIfSupplierId.SetValue((long)0);
            _LinIfVariant = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfVariant");
            _LinIfVariant.SetValue((long)0);
            // The child wrapper is tied to this container as its owner; nothing here assigns its
            // Item directly.
            _LinIfNodeComposition = new torneTec.CmnEcuConfigBaseServices.Container<LinIfNodeComposition>(this);
        }
        
        /// <summary>
        /// Returns the shared static array, so every LinIfSlave instance gives back the same
        /// object, and a change to an element would be seen by all of them.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfSlave.propertyInformation;
        }

        /// <summary>
        /// One entry per public property in declaration order: five Normal parameters followed by
        /// the ContainerReference child, each carrying the same path as that property's
        /// DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("LinIfConfiguredNad", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad"}),
                    new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId"}),
                    new ContainerPropertyInformation("LinIfProtocolVersion", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion"}),
                    new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId"}),
                    new ContainerPropertyInformation("LinIfVariant", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant"}),
                    new ContainerPropertyInformation("LinIfNodeComposition", EnumPropertyType.ContainerReference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition"})};
        
        /// <summary>
        /// Explicit IModuleContainer members that forward to ContainerBase, so calls made through
        /// the interface reach the base implementation.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// Passes the base result back unchanged; this class adds no name rules of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Interface view of the base definition reference; it has no setter.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both reading and writing go to the base Description property.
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
    /// <summary>
    /// Child of LinIfSlave with lower and upper multiplicity both 1, holding only the LinIfNodeName
    /// parameter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("LinIfNodeComposition")]
    [global::System.ComponentModel.DescriptionAttribute("Generic container that describes the node composition")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfNodeComposition")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
    public class LinIfNodeComposition : ContainerBase, ILinIfNodeComposition {
        
        /// <summary>
        /// Backing Parameter for LinIfNodeName, created in _init with the same name string.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _LinIfNodeName;
        
        /// <summary>
        /// As in LinIfSlave, both constructors depend on _init to create the parameter.
        /// </summary>
        public LinIfNodeComposition()  {
            _init();
        }
        
        /// <summary>
        /// The base constructor receives the parent and name before the parameter is created.
        /// </summary>
        public LinIfNodeComposition(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// An ENUMERATION parameter held as a string with an empty description and an empty
        /// default, which matches what _init writes.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfNodeComposition")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public string LinIfNodeName {
            get {
                return _LinIfNodeName.GetValue();
            }
            set {
                _LinIfNodeName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates the single parameter owned by this container and starts it as an empty string.
        /// </summary>
        private void _init() {
            _LinIfNodeName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "LinIfNodeName");
            _LinIfNodeName.SetValue("");
        }
        
        /// <summary>
        /// Returns the static one-entry array, which all instances share.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfNodeComposition.propertyInformation;
        }

        /// <summary>
        /// The single entry uses the same name and path as the LinIfNodeName property attributes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("LinIfNodeName", EnumPropertyType.Normal, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName"})};
        
        /// <summary>
        /// Forwards to ContainerBase in the same way as the LinIfSlave members do.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Reads and writes go straight to the base Description property.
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


#pragma warning restore 1591
}
