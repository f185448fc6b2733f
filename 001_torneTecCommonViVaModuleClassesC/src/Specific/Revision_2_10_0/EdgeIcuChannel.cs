/*
 * Holds one reference from an edge action to the Icu channel it informs, kept as a string
 * parameter whose declared destination is the Icu channel definition path. Both constructors run
 * _init to create the wrapper, and the property passes values straight through its GetValue and
 * SetValue. A static table describes the single property, and IModuleContainer members forward to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container specifies the Icu Channel which handle the Edge Actions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EdgeIcuChannel")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Edge Actions.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeIcuChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class EdgeIcuChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeIcuChannel, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        /// <summary>
        /// The only state besides the base part; null until _init runs.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EdgeIcuChannelRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeIcuChannel"/> class.
        /// </summary>
        public EdgeIcuChannel() {
            // _init creates the wrapper; without it, the first access to EdgeIcuChannelRef throws
            // a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeIcuChannel"/> class.
        /// </summary>
        public EdgeIcuChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // base(parent, name) completes before the wrapper is created.
            this._init();
        }
        
        /// <summary>
        /// Reference to the Channel that will be informed by that Edge action.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EdgeIcuChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the Channel that will be informed by that Edge action.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuC" +
            "hannelRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Choice)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterWithDestRef)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EdgeIcuChannelRef {
            get {
                // Returns the stored string as is; nothing here resolves it to an Icu channel.
                return this._EdgeIcuChannelRef.GetValue();
            }
            set {
                // Stores any string, including null or a path that names no Icu channel, without a
                // check in this class.
                this._EdgeIcuChannelRef.SetValue(value);
            }
        }
        
        private void _init() {
            // Unlike the sampling period in EdgeChannel, no initial value is set after creating
            // the wrapper.
            this._EdgeIcuChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EdgeIcuChannelRef");
        }
        
        /// <summary>
        /// Returns the shared static array, identical for every instance.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// One entry whose name and path match the EdgeIcuChannelRef property and its
        /// DefinitionRefAttribute, typed ParameterWithDestRef like the property's
        /// PropertyTypeAttribute.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeIcuChannelRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterWithDestRef, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef"})};
        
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
