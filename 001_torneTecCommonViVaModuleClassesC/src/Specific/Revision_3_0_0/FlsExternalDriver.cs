/*
 * Holds the settings an external flash driver needs: a set of string references to SPI sequences,
 * kept in a Parameters<string> collection owned by this container. Both constructors call _init,
 * which builds that collection, so it exists before FlsSpiReference is read.
 * GetPropertyInformation hands out one static description table shared by all instances, and the
 * IModuleContainer members pass straight through to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsExternalDriver")]
    [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [ShortName("FlsExternalDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.BlueprintContainer)]
    public  class FlsExternalDriver : ContainerBase, IFlsExternalDriver
    {
        /// <summary>
        /// Each constructor must finish with _init; otherwise FlsSpiReference would return null.
        /// </summary>
        public FlsExternalDriver() : base()
        {
            _init();
        }
        
        public FlsExternalDriver(IContainerHome parent, string name) : base ( parent, name)
        {

            _init();
        }
        
        #region Implementation of IFlsExternalDriver
		  
        /// <summary>
        /// Read-only: there is no setter, and _init is the only place the field is assigned, so the
        /// collection object stays the same for the container's life and callers change its
        /// contents through IParameters&lt;string&gt;.
        /// </summary>
        [Category("FlsExternalDriver")]
        [Description("Reference to SPI sequence (required for external Flash drivers).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
        [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("FlsSpiReference [1...inf]")]
        [ParameterType(EnumParameterType.ChoiceReference)]
        [PropertyType(EnumPropertyType.Out)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> FlsSpiReference { get { return _FlsSpiReference; } }
        private Parameters<string> _FlsSpiReference;
        #endregion
        
        private void _init()
        {
            // The name string must match the property name and the entry in propertyInformation,
            // since nothing here ties the literal to them.
            _FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static, so every instance returns the same array; the path for FlsSpiReference repeats
        /// its DefinitionRef attribute and must be kept equal by hand.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(FlsSpiReference), EnumPropertyType.Out, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference" })
        };

        #region IModuleContainer

        /// <summary>
        /// Explicit implementations route IModuleContainer calls to the ContainerBase members, so
        /// their behaviour is whatever the base class defines.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
