/*
 * Holds the settings of one external Flash driver node, whose attributes allow zero or one such
 * node. Its only parameter, FlsSpiReference, holds reference strings that point at SPI sequence
 * definitions. Both constructors run _init, so the backing collection exists before any caller
 * reads the property. The static property table and the explicit IModuleContainer members give the
 * node's metadata, naming and description to callers by forwarding to the inherited container
 * members.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    
    
    /// <summary>
    /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("FlsExternalDriver")]
    [global::System.ComponentModel.DescriptionAttribute("This container is present for external Flash drivers only. Internal Flash drivers d" +
        "o not use the parameter listed in this container, hence its multiplicity is 0 fo" +
        "r internal drivers.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsExternalDriver")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class FlsExternalDriver : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsExternalDriver, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Backing collection for FlsSpiReference. _init creates it once, passing this container
        /// and the property name, and nothing reassigns it afterwards, so the getter always returns
        /// the same object.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _FlsSpiReference;
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsExternalDriver class.
        /// </summary>
        public FlsExternalDriver() : 
                base()
        {
            // The parameterless constructor still needs _init; without it the field stays null and
            // FlsSpiReference returns null.
            this._init();
        }
        /// <summary>
        /// Initializes a new instance of the torneTec.Common.ViVaModuleClasses.Classes.Current.FlsExternalDriver class.
        /// </summary>
        public FlsExternalDriver(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            // Does the same setup as the parameterless constructor, so both ways of creating the
            // node end in the same state.
            this._init();
        }
        /// <summary>
        /// The multiplicity attributes ask for at least one value with no upper bound, as the
        /// display name [1...inf] shows. The values are references whose destination is the SPI
        /// sequence definition path, so each string is a path rather than free text.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsExternalDriver")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to SPI sequence (required for external Flash drivers).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("FlsSpiReference [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FlsSpiReference
        {
            // Read-only: callers work with the values through the returned collection but cannot
            // swap the collection for another.
            get
            {
                return this._FlsSpiReference;
            }
        }
        private void _init()
        {
            // The name passed here must match both the property name and the entry in
            // propertyInformation, since the same string identifies the parameter in both places.
            this._FlsSpiReference = new global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "FlsSpiReference", false);
        }
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Shared by every instance and returned as-is by GetPropertyInformation, so all
        /// FlsExternalDriver objects report this same single Reference entry.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSpiReference", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new global::System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"})};
        /// <summary>
        /// The explicit IModuleContainer members are reachable only through an IModuleContainer
        /// reference. Each one forwards unchanged to the inherited member of the same name, so
        /// naming works the same through either view.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        /// <summary>
        /// Description is forwarded in both directions, so a value set through the interface is the
        /// one read back through the class.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}

#pragma warning restore 1591
