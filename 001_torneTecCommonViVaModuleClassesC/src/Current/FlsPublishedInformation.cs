/*
 * Holds the published flash-driver values as typed parameters on one configuration container: RAM
 * load positions and byte sizes for the erase and write access code, the erased-cell value, the
 * maximum erase and write times, the expected hardware identifier and the specified erase-cycle
 * count. Each public property passes reads and writes straight to a private Parameter field
 * instead of a plain backing field. Both constructors run _init, which creates every Parameter
 * bound to this container and seeds it with its default before any property can be used. A static
 * table lists the same names with their definition paths for callers that walk the container's
 * properties.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    /// <summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortNameAttribute("FlsPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_CONTAINER_CHOICE)]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation
    {
        /// <summary>
        /// Position in RAM, to which the erase flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the erase flash access code has to be loaded.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsAcLocationErase
        {
            get
            {
                // The value comes from the Parameter created in _init. The declared range of 0 to
                // 4294967295 is the full unsigned 32-bit span, which is larger than int can hold,
                // so the property is typed long.
                return this._FlsAcLocationErase.GetValue();
            }
            
            set
            {
                // A write replaces the value _init seeded. It is stored in the Parameter, not in a
                // field of this class, so any other holder of that Parameter sees the same value.
                this._FlsAcLocationErase.SetValue(value);
            }
        }
        
        /// <summary>
        /// Position in RAM, to which the write flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the write flash access code has to be loaded.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsAcLocationWrite
        {
            get
            {
                // This is the write-side counterpart of FlsAcLocationErase. The two locations are
                // separate Parameters, so setting one leaves the other untouched.
                return this._FlsAcLocationWrite.GetValue();
            }
            
            set
            {
                this._FlsAcLocationWrite.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes in RAM needed for the erase flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the erase flash access code.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsAcSizeErase
        {
            get
            {
                // This byte count has its own Parameter apart from FlsAcLocationErase, so location
                // and size are read and set independently.
                return this._FlsAcSizeErase.GetValue();
            }
            
            set
            {
                this._FlsAcSizeErase.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes in RAM needed for the write flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the write flash access code.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsAcSizeWrite
        {
            get
            {
                return this._FlsAcSizeWrite.GetValue();
            }
            
            set
            {
                this._FlsAcSizeWrite.SetValue(value);
            }
        }
        
        /// <summary>
        /// The contents of an erased flash memory cell.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("The contents of an erased flash memory cell.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsErasedValue
        {
            get
            {
                // It is stored as long like the other integer parameters and bounded by the same 0
                // to 4294967295 range, and _init starts it at 0.
                return this._FlsErasedValue.GetValue();
            }
            
            set
            {
                this._FlsErasedValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time to erase one complete flash sector.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to erase one complete flash sector.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public double FlsEraseTime
        {
            get
            {
                // Unlike the integer parameters, this double declares a minimum of 0 but no
                // maximum, and nothing in this class fixes its unit.
                return this._FlsEraseTime.GetValue();
            }
            
            set
            {
                this._FlsEraseTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Unique identifier of the hardware device that is expected by this driver (the device for
        /// which this driver has been implemented).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [DefaultValue("-")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public string FlsExpectedHwId
        {
            get
            {
                // This is a string parameter with no range attributes. _init seeds it with "-",
                // the same text as its DefaultValue, so a freshly built container starts with that
                // text rather than null.
                return this._FlsExpectedHwId.GetValue();
            }
            
            set
            {
                this._FlsExpectedHwId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of erase cycles specified for the flash device (usually given in the device
        /// data sheet).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [DefaultValue("4294967295")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long FlsSpecifiedEraseCycles
        {
            get
            {
                // This is the only parameter whose starting value is neither 0 nor "-". _init sets
                // it to 4294967295, which is both its DefaultValue and the top of its declared
                // range.
                return this._FlsSpecifiedEraseCycles.GetValue();
            }
            
            set
            {
                this._FlsSpecifiedEraseCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time to program one complete flash page.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to program one complete flash page.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT_VALUE)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public double FlsWriteTime
        {
            get
            {
                // This is the write-side counterpart of FlsEraseTime: a double with a lower bound
                // of 0 and no upper bound, starting at 0.
                return this._FlsWriteTime.GetValue();
            }
            
            set
            {
                this._FlsWriteTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// These fields are the storage behind each property. They are assigned only in _init, and
        /// both constructors call it, so the getters and setters always find an existing Parameter.
        /// </summary>
        private Parameter<long> _FlsAcLocationErase;
        private Parameter<long> _FlsAcLocationWrite;
        private Parameter<long> _FlsAcSizeErase;
        private Parameter<long> _FlsAcSizeWrite;
        private Parameter<long> _FlsErasedValue;
        /// <summary>
        /// The two time values are Parameter&lt;double&gt; and the hardware id is
        /// Parameter&lt;string&gt;, while the other six fields are Parameter&lt;long&gt;, matching
        /// the property types.
        /// </summary>
        private Parameter<double> _FlsEraseTime;
        private Parameter<string> _FlsExpectedHwId;
        private Parameter<long> _FlsSpecifiedEraseCycles;
        private Parameter<double> _FlsWriteTime;

        /// <summary>
        /// This constructor is used when no parent or name is supplied. The base is built through
        /// its parameterless constructor, and the parameters are still created so every property
        /// works.
        /// </summary>
        public FlsPublishedInformation()
        {
            this._init();
        }
        
        /// <summary>
        /// The container is attached to parent under name through ContainerBase first, because the
        /// base constructor finishes before this body runs. Only then does _init hand this to each
        /// new Parameter.
        /// </summary>
        public FlsPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Both constructors share this setup. Each Parameter gets this container as owner and a
        /// name identical to its property, then receives the value its DefaultValue attribute
        /// states.
        /// </summary>
        private void _init()
        {
            this._FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
            // Seeding right after creation means the first read returns the declared default. The
            // cast keeps the literal typed as long to match Parameter<long>.
            this._FlsAcLocationErase.SetValue(((long)(0)));
            this._FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
            this._FlsAcLocationWrite.SetValue(((long)(0)));
            this._FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
            this._FlsAcSizeErase.SetValue(((long)(0)));
            this._FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
            this._FlsAcSizeWrite.SetValue(((long)(0)));
            this._FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
            this._FlsErasedValue.SetValue(((long)(0)));
            this._FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
            this._FlsEraseTime.SetValue(((double)(0)));
            this._FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
            this._FlsExpectedHwId.SetValue("-");
            this._FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
            // 4294967295 is 2^32 - 1. It does not fit in int, so it is cast and stored as long,
            // which matches the property's DefaultValue and MaxValue attributes.
            this._FlsSpecifiedEraseCycles.SetValue(((long)(4294967295)));
            this._FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
            this._FlsWriteTime.SetValue(((double)(0)));
        }
        
        /// <summary>
        /// Returns the information about the properties of this container.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // The shared static array itself is returned, so every instance and every call yield
            // the same nine entries in property declaration order.
            return propertyInformation;
        }
        
        /// <summary>
        /// The array has one entry per property, each with its name, the Attribute kind and a
        /// single definition path. The names are the same strings passed to the Parameters in
        /// _init, and the paths repeat each property's DefinitionRef attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase"}),
                new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite"}),
                new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase"}),
                new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite"}),
                new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue"}),
                new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime"}),
                new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId"}),
                new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles"}),
                new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime"})};
        
        // The members of IModuleContainer are re-implemented explicitly and forward to the base class.
        void IModuleContainer.SetName(string name)
        {
            // This member is reachable only through an IModuleContainer reference, and it calls
            // ContainerBase so a rename through the interface behaves like one through the base.
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            // The interface exposes only a getter here, and the value is whatever the base holds
            // as DefinitionReference.
            get { return base.DefinitionReference; }
        }
        
        string IModuleContainer.Description
        {
            // Both accessors go to ContainerBase, so a description set through IModuleContainer is
            // the same one read through the base, and the reverse also holds.
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
