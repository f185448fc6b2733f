/*
 * Holds the ADC driver's published facts: whether result values are signed, whether a group's
 * first channel is fixed by the hardware, and the maximum channel resolution in bits. The
 * container is declared as occurring exactly once. Each value is kept in a Parameter object that
 * _init creates with this container as owner, and the three properties only read and write through
 * those objects. A static table lists the same three names with their definition paths for
 * GetPropertyInformation. The IModuleContainer members forward naming and description to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Diagnostics.CodeAnalysis;
    
    
    [Category("AdcPublishedInformation")]
    [Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("1")]
    [ShortName("AdcPublishedInformation")]
    [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Common)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPublishedInformation : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IAdcPublishedInformation
    {
        
        /// <summary>
        /// The entries appear in the same order as the properties and the Parameter creations in
        /// _init, and use the same names. Keeping the three lists in step lets the generic table
        /// and the typed accessors describe the same values.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.Parameter, new []{
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}),
                new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.Parameter, new []{
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}),
                new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.Parameter, new []{
                            "/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"})};
        
        /// <summary>
        /// Null until _init runs. Both constructors call _init, so the getters never see a null
        /// field after construction.
        /// </summary>
        private Parameter<bool> _AdcChannelValueSigned;
        
        private Parameter<bool> _AdcGroupFirstChannelFixed;
        
        /// <summary>
        /// Holds a bit count, not a voltage or accuracy figure.
        /// </summary>
        private Parameter<long> _AdcMaxChannelResolution;
        
        /// <summary>
        /// Builds an unparented instance. _init is still needed here because the getters
        /// dereference the Parameter fields.
        /// </summary>
        public AdcPublishedInformation()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor receives the parent and name before _init creates the parameters
        /// that point back to this object.
        /// </summary>
        public AdcPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool AdcChannelValueSigned
        {
            // A true result means values are to be read as signed under C-language rules; false
            // means unsigned.
            get
            {
                return this._AdcChannelValueSigned.GetValue();
            }
            set
            {
                this._AdcChannelValueSigned.SetValue(value);
            }
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool AdcGroupFirstChannelFixed
        {
            // True means the hardware decides the group's first channel, so a configured first
            // channel would not apply. False means it can be configured.
            get
            {
                return this._AdcGroupFirstChannelFixed.GetValue();
            }
            set
            {
                this._AdcGroupFirstChannelFixed.SetValue(value);
            }
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Maximum Channel resolution in bits (does not specify accuracy).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("1")]
        [MaxValue("63")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long AdcMaxChannelResolution
        {
            // The attributes declare a range of 1 to 63. A 12-bit converter, for example, would
            // store 12.
            get
            {
                return this._AdcMaxChannelResolution.GetValue();
            }
            // This setter adds no range check of its own. Whether 0 or 64 is refused is left to
            // Parameter<long>.
            set
            {
                this._AdcMaxChannelResolution.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates one Parameter per property, keyed by its property name. Running it again would
        /// swap in fresh objects and cut off any values already stored.
        /// </summary>
        private void _init()
        {
            this._AdcChannelValueSigned = new Parameter<bool>(this, "AdcChannelValueSigned");
            this._AdcGroupFirstChannelFixed = new Parameter<bool>(this, "AdcGroupFirstChannelFixed");
            this._AdcMaxChannelResolution = new Parameter<long>(this, "AdcMaxChannelResolution");
        }
        
        /// <summary>
        /// Returns the shared static array, not a copy, so every instance reports the same three
        /// entries.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Forwards to ContainerBase so the interface path and the base path rename the same way.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base result unchanged; this class adds no naming rule of its own.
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
        /// Reads and writes both go to ContainerBase, so the interface and the base class always
        /// show the same text.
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
