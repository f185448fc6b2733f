namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    /// <summary>
    /// All data needed to configure one SPI-sequence
    /// </summary>
    [Category("SpiSequence")]
    [Description("All data needed to configure one SPI-sequence")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [ShortNameAttribute("SpiSequence")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NotDefined)]
    public class SpiSequence : ContainerBase, ISpiSequence
    {
        
        /// <summary>
        /// Value of the Parameter SpiInterruptibleSequence
        /// </summary>
        private Parameter<bool> _SpiInterruptibleSequence;
        
        /// <summary>
        /// Value of the Parameter SpiSeqEndNotification
        /// </summary>
        private Parameter<string> _SpiSeqEndNotification;
        
        /// <summary>
        /// Value of the Parameter SpiSequenceId
        /// </summary>
        private Parameter<long> _SpiSequenceId;
        
        /// <summary>
        /// Value of the Parameters SpiJobAssignment
        /// </summary>
        private Parameters<string> _SpiJobAssignment;
        
        /// <summary>
        /// Initializes a new instance of the SpiSequence class.
        /// </summary>
        public SpiSequence()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the SpiSequence class;.
        /// </summary>
        /// <param name="parent">
        /// is the parent of this object.
        /// </param>
        /// <param name="name">
        /// is the name of this object.
        /// </param>
        public SpiSequence(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// This parameter allows or not this Sequence to be suspended by another one.
        /// </summary>
        [Category("SpiSequence")]
        [Description("This parameter allows or not this Sequence to be suspended by another one.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public bool SpiInterruptibleSequence
        {
            get
            {
                return this._SpiInterruptibleSequence.GetValue();
            }
            set
            {
                this._SpiInterruptibleSequence.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is a reference to a notification function.
        /// </summary>
        [Category("SpiSequence")]
        [Description("This parameter is a reference to a notification function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public string SpiSeqEndNotification
        {
            get
            {
                return this._SpiSeqEndNotification.GetValue();
            }
            set
            {
                this._SpiSeqEndNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// SPI Sequence ID, used as parameter in SPI API functions.
        /// </summary>
        [Category("SpiSequence")]
        [Description("SPI Sequence ID, used as parameter in SPI API functions.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long SpiSequenceId
        {
            get
            {
                return this._SpiSequenceId.GetValue();
            }
            set
            {
                this._SpiSequenceId.SetValue(value);
            }
        }
        
        /// <summary>
        /// A sequence references several jobs, which are executed during a communication
        /// sequence
        /// </summary>
        [Category("SpiSequence")]
        [Description("A sequence references several jobs, which are executed during a communication sequenc" +
            "e")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("SpiJobAssignment [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> SpiJobAssignment
        {
            get
            {
                return this._SpiJobAssignment;
            }
        }
        
        private void _init()
        {
            this._SpiInterruptibleSequence = new Parameter<bool>((IContainerHome)(this), "SpiInterruptibleSequence");
            this._SpiSeqEndNotification = new Parameter<string>((IContainerHome)(this), "SpiSeqEndNotification");
            this._SpiSequenceId = new Parameter<long>((IContainerHome)(this), "SpiSequenceId");
            this._SpiJobAssignment = new Parameters<string>((IContainerHome)(this), "SpiJobAssignment", false);
        }
        
        /// <summary>
        /// Returns a IEnumerable with all Properties of the Container SpiSequence
        /// </summary>
        /// <returns>
        /// returns an IEnumerable of type ContainerPropertyInformation containing all
        /// Properties to be used for analysis or plug-in development. It provides
        /// information about Parameters, Containers and References.
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiSequence.propertyInformation;
        }
        
        /// <summary>
        /// Array with the information of all Properties of the Container SpiSequence
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiInterruptibleSequence", EnumPropertyType.Normal, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}), 
                new ContainerPropertyInformation("SpiSeqEndNotification", EnumPropertyType.Normal, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}), 
                new ContainerPropertyInformation("SpiSequenceId", EnumPropertyType.Normal, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}), 
                new ContainerPropertyInformation("SpiJobAssignment", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"})};
        
        /// <summary>
        /// Set the name of the container
        /// </summary>
        /// <param name="name">
        /// Contains the name for the container
        /// </param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Check if the name applies for set name.
        /// </summary>
        /// <param name="name">
        /// new name to check.
        /// </param>
        /// <returns>
        /// true if check was successful
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the AUTOSAR definition reference of the container
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets or sets the description of the container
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
