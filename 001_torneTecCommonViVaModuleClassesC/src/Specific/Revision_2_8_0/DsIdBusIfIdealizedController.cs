#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    
    
    /// <summary>
    /// Contains any information required about the simulated bus controller
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("DsIdBusIfIdealizedController")]
    [global::System.ComponentModel.DescriptionAttribute("Contains any information required about the simulated bus controller")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DsIdBusIfIdealizedController")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.OptionalContainer)]
    public class DsIdBusIfIdealizedController : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDsIdBusIfIdealizedController, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        // Backing object for the channel name; _init sets it to the empty string.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfConnectedChannelName;
        
        // Typed long rather than int because the declared MaxValue 10000000000 is above
        // int.MaxValue 2147483647. The default of 1000000 lies between that maximum and the
        // declared minimum of 1000.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _DsIdBusIfConnectedChannelSpeed;
        
        // This is the one parameter that _init creates without giving it a value. Its attributes
        // set its lower multiplicity to 0, while the other three have 1.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfConnectedClusterName;
        
        // Uses the enum from the interface namespace, so the stored value has the same type that
        // callers see through IDsIdBusIfIdealizedController.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDsIdBusIfSimulatedProtocol> _DsIdBusIfSimulatedProtocol;
        
        // Runs the base default constructor, then _init; without _init all four backing fields
        // stay null and every property access throws NullReferenceException.
        public DsIdBusIfIdealizedController() {
            this._init();
        }
        
        // The base constructor attaches the container to parent under name before _init creates
        // the parameters bound to it.
        public DsIdBusIfIdealizedController(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// The name of the physical channel the controller is connected to.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("DsIdBusIfIdealizedController")]
        [global::System.ComponentModel.DescriptionAttribute("The name of the physical channel the controller is connected to.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        public string DsIdBusIfConnectedChannelName {
            // Returns whatever the Parameter holds; after _init and before any set, that is the
            // empty string given there.
            get {
                return this._DsIdBusIfConnectedChannelName.GetValue();
            }
            set {
                // Passes the value on as given; this class does not check it for null or empty.
                this._DsIdBusIfConnectedChannelName.SetValue(value);
            }
        }
        
        /// <summary>
        /// The speed of the physical channel the controller is connected to in bits per second.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("DsIdBusIfIdealizedController")]
        [global::System.ComponentModel.DescriptionAttribute("The speed of the physical channel the controller is connected to in bits per second.")]
        [global::System.ComponentModel.DefaultValueAttribute("1000000")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1000")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("10000000000")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        public long DsIdBusIfConnectedChannelSpeed {
            // Reads the stored long through the Parameter object; no conversion happens here.
            get {
                return this._DsIdBusIfConnectedChannelSpeed.GetValue();
            }
            set {
                // Passes the value on unchanged. Nothing in this class compares it with the
                // MinValue 1000 or MaxValue 10000000000 attributes above.
                this._DsIdBusIfConnectedChannelSpeed.SetValue(value);
            }
        }
        
        /// <summary>
        /// The name of the cluster the controller is connected to.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("DsIdBusIfIdealizedController")]
        [global::System.ComponentModel.DescriptionAttribute("The name of the cluster the controller is connected to.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        public string DsIdBusIfConnectedClusterName {
            get {
                // Reads through the Parameter even though _init gives it no value. What comes back
                // before the first set depends on Parameter<string>, not on this class.
                return this._DsIdBusIfConnectedClusterName.GetValue();
            }
            set {
                // Setting a value here is the only way this class gives the cluster name one.
                this._DsIdBusIfConnectedClusterName.SetValue(value);
            }
        }
        
        /// <summary>
        /// The protocol which is simulated by this controller.
        ///
        ///FlexRay:   Simulate a FlexRay bus using the idealized bus protocol.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("DsIdBusIfIdealizedController")]
        [global::System.ComponentModel.DescriptionAttribute("The protocol which is simulated by this controller.\r\n\r\nFlexRay:   Simulate a FlexRay bu" +
            "s using the idealized bus protocol.")]
        [global::System.ComponentModel.DefaultValueAttribute("FlexRay")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtoc" +
            "ol")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol {
            get {
                // Returns the stored enum; after _init and before any set, that is FlexRay.
                return this._DsIdBusIfSimulatedProtocol.GetValue();
            }
            set {
                // Passes the enum value on unchanged; this class does not check it against the
                // defined members.
                this._DsIdBusIfSimulatedProtocol.SetValue(value);
            }
        }
        
        // Each parameter is created before its SetValue call, since calling SetValue through a
        // still-null field would throw. The starting values repeat the DefaultValueAttribute
        // strings "", "1000000" and "FlexRay". The cluster name is the exception: its attribute
        // says "", but it gets no value here.
        private void _init() {
            this._DsIdBusIfConnectedChannelName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DsIdBusIfConnectedChannelName");
            this._DsIdBusIfConnectedChannelName.SetValue("");
            this._DsIdBusIfConnectedChannelSpeed = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DsIdBusIfConnectedChannelSpeed");
            // 1000000 bits per second, the same figure as the DefaultValueAttribute string
            // "1000000" on the property.
            this._DsIdBusIfConnectedChannelSpeed.SetValue(1000000);
            this._DsIdBusIfConnectedClusterName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DsIdBusIfConnectedClusterName");
            // Created with its property name like the others, and given the enum's FlexRay member
            // on the next line.
            this._DsIdBusIfSimulatedProtocol = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDsIdBusIfSimulatedProtocol>(this, "DsIdBusIfSimulatedProtocol");
            this._DsIdBusIfSimulatedProtocol.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumDsIdBusIfSimulatedProtocol.FlexRay);
        }
        
        // Returns the static array itself rather than a copy, so all instances and all calls share
        // one object.
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        // Four entries, in the order the properties are declared. Each name and path repeats a
        // property's DefinitionRefAttribute and the name passed to Parameter in _init, so adding
        // or renaming a setting means editing the property, _init and this table together.
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfConnectedChannelName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfConnectedChannelSpeed", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfConnectedClusterName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfSimulatedProtocol", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol"})};

        // Explicit IModuleContainer member, reachable only through that interface; passes the name
        // unchanged to ContainerBase.SetName.
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        // Returns the ContainerBase result for name without adding any check of its own.
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        // Read-only through the interface; returns the ContainerBase value.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        // Both accessors forward to ContainerBase.Description, so interface and base-class access
        // share one value.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
