/*
 * Holds the configuration of one edge channel: a numeric channel id, a sampling period and a
 * reference to the signal to be sampled, each wrapped in a Parameter, plus one EdgeAction child
 * container that selects the notification. Both constructors call _init, which creates the
 * wrappers with this container as owner, seeds the sampling period with 0.001 to match its
 * declared default, and creates the EdgeAction holder. Each property getter and setter passes
 * straight through to its wrapper's GetValue or SetValue. GetPropertyInformation hands out a
 * static table naming the four properties and their definition paths, and IModuleContainer members
 * forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Configuration of an individual Edge channel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EdgeChannel")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of an individual Edge channel.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class EdgeChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeChannel, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        /// <summary>
        /// The property attributes declare 0 to 65535 as the range, which fits in 16 bits although
        /// the stored type is long.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EdgeChannelId;
        
        /// <summary>
        /// The only wrapper that _init gives an initial value.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _EdgeDapSamplingPeriod;
        
        /// <summary>
        /// Holds the signal reference as a string; the property's DestinationRefAttribute points it
        /// at the signal definition path.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EdgeDapSignalRef;
        
        /// <summary>
        /// Holds a single EdgeAction item, read through Item, unlike the multi-item collections
        /// inside EdgeAction.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeAction> _EdgeAction;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeChannel"/> class.
        /// </summary>
        public EdgeChannel() {
            // _init must run in every constructor, otherwise the wrappers and the holder stay null
            // and any property access throws a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeChannel"/> class.
        /// </summary>
        public EdgeChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // base(parent, name) finishes before _init, so the wrappers and holder are attached to
            // an instance whose base part already has its parent and name.
            this._init();
        }
        
        /// <summary>
        /// Channel Id of the Edge channel. This value will be assigned to the symbolic name
        ///                         derived of the EdgeChannel container short name.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of " +
            "the EdgeChannel container short name.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long EdgeChannelId {
            // No conversion or checking here; the declared range exists only in attributes in this
            // file.
            get {
                return this._EdgeChannelId.GetValue();
            }
            set {
                // No bounds check happens in this class, so a value such as 70000 reaches SetValue
                // unchanged.
                this._EdgeChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// 
        ///                           This parameter defines the rate at which the sensor model is down-sampled.
        ///                           This determines how many times the sensor model function is called per DAP sample period.
        ///                         
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeChannel")]
        [global::System.ComponentModel.DescriptionAttribute("\r\n                          This parameter defines the rate at which the sensor model is down-" +
            "sampled.\r\n                          This determines how many times the sensor model function is ca" +
            "lled per DAP sample period.\r\n                        ")]
        [global::System.ComponentModel.DefaultValueAttribute("0.001")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.000000001")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public double EdgeDapSamplingPeriod {
            // Returns the wrapper's value; _init has stored 0.001 into it before any caller can
            // read.
            get {
                return this._EdgeDapSamplingPeriod.GetValue();
            }
            set {
                // The attributes declare 0.000000001 as the minimum, but nothing here checks it,
                // so 0 or a negative period reaches SetValue unchanged.
                this._EdgeDapSamplingPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Dap signal which is to be sampled by the Edge Driver
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the Dap signal which is to be sampled by the Edge Driver")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Choice)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterWithDestRef)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EdgeDapSignalRef {
            // Kept as a plain string; nothing in this class checks that it names an existing
            // signal container.
            get {
                return this._EdgeDapSignalRef.GetValue();
            }
            set {
                this._EdgeDapSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// This container defines which type of notification is used when an edge has been detected.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeAction")]
        [global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an edge has been detect" +
            "ed.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeAction")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeAction EdgeAction {
            get {
                // Returns the holder's current item typed as IEdgeAction; with no setter, the
                // child cannot be swapped through this property.
                return this._EdgeAction.Item;
            }
        }
        
        /// <summary>
        /// Each wrapper must exist before SetValue is called on it, which is why the sampling
        /// period default is set right after its wrapper is created.
        /// </summary>
        private void _init() {
            // The string passed to each wrapper spells the property name exactly, as does the
            // matching propertyInformation entry, so a rename has to touch all three places.
            this._EdgeChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EdgeChannelId");
            this._EdgeDapSamplingPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "EdgeDapSamplingPeriod");
            // Seeds 0.001, the same figure as the DefaultValueAttribute on EdgeDapSamplingPeriod;
            // the id and the signal reference get no initial value here.
            this._EdgeDapSamplingPeriod.SetValue(((double)(0.001)));
            this._EdgeDapSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EdgeDapSignalRef");
            // Passes only this as owner; unlike the child collections built in EdgeAction, no
            // second argument is given.
            this._EdgeAction = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.EdgeAction>(this);
        }
        
        /// <summary>
        /// Returns the same static array to every caller and every EdgeChannel instance.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// Four entries in declaration order: id, sampling period, signal reference and the
        /// EdgeAction container. The EdgeAction entry carries three paths, its own and its two
        /// children's, mirroring the three DefinitionRefAttributes on the EdgeAction property.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeDapSamplingPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeDapSignalRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterWithDestRef, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeAction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction",
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel",
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"})};
        
        /// <summary>
        /// Forwards the rename to ContainerBase so interface callers get the base behaviour.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        /// <summary>
        /// Returns base.CheckSetName's verdict unchanged.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes from the base class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Get and set both go to base.Description, so the interface and the base share one value.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
