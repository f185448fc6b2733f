namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Class SpiSequence, derived from ContainerBase
    /// Contains exclusively other containers of type SpiSequence => ContainerType.List
    /// All data needed to configure one SPI-sequence
    /// </summary>
    [UUID("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [ShortName("SpiSequence")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("SpiSequence")]
    [System.ComponentModel.Description("All data needed to configure one SPI-sequence")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.List)]
    public class SpiSequence : ContainerBase, ISpiSequence, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider {
        
        private Parameter<bool> _SpiInterruptibleSequence;
        
        private Parameter<string> _SpiSeqEndNotification;
        
        private Parameter<long> _SpiSequenceId;
        
        private Parameters<string> _SpiJobAssignment;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiSequence"/> class.
        /// </summary>
        public SpiSequence() {
            
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiSequence"/> class.
        /// </summary>
        public SpiSequence(IContainerHome parent, string name) : 
                base(parent, name) {
            
            _init();
        }
        
        /// <summary>
        /// This parameter allows or not this Sequence to be suspended by another one.
        /// </summary>
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("This parameter allows or not this Sequence to be suspended by another one.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Variant)]
        public bool SpiInterruptibleSequence {
            get {
                return _SpiInterruptibleSequence.GetValue();
            }
            set {
                _SpiInterruptibleSequence.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is a reference to a notification function.
        /// </summary>
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("This parameter is a reference to a notification function.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.SymbolName)]
        [PropertyType(EnumPropertyType.Variant)]
        public string SpiSeqEndNotification {
            get {
                return _SpiSeqEndNotification.GetValue();
            }
            set {
                _SpiSeqEndNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// SPI Sequence ID, used as parameter in SPI API functions.
        /// </summary>
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("SPI Sequence ID, used as parameter in SPI API functions.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Variant)]
        public long SpiSequenceId {
            get {
                return _SpiSequenceId.GetValue();
            }
            set {
                _SpiSequenceId.SetValue(value);
            }
        }
        
        /// <summary>
        /// A sequence references several jobs, which are executed during a communication sequence
        /// </summary>
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("A sequence references several jobs, which are executed during a communication sequence")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.DisplayName("SpiJobAssignment [1...inf]")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        public IParameters<string> SpiJobAssignment {
            get {
                return _SpiJobAssignment;
            }
        }
        
        /// <summary>
        /// Container-Initialization
        /// </summary>
        private void _init() {

            _SpiInterruptibleSequence = new Parameter<bool>(this, "SpiInterruptibleSequence");
            _SpiSeqEndNotification = new Parameter<string>(this, "SpiSeqEndNotification");
            _SpiSequenceId = new Parameter<long>(this, "SpiSequenceId");
            _SpiJobAssignment = new Parameters<string>(this, "SpiJobAssignment", false);
            
        }
        
        /// <summary>
        /// Gets the property informations
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds property information
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiInterruptibleSequence", EnumPropertyType.Variant, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}),
			new ContainerPropertyInformation("SpiSeqEndNotification", EnumPropertyType.Variant, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}),
			new ContainerPropertyInformation("SpiSequenceId", EnumPropertyType.Variant, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}),
			new ContainerPropertyInformation("SpiJobAssignment", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"})
        };
        #region IModuleContainer
        /// <summary>
        /// Sets the Name of the container. This method is for internal use only
        /// and it is not allowed to modify the name of an existing container.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            this.SetName(name);
        }
        
        /// <summary>
        /// Checks the settable name
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Gets the DefinitionReference
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        string IModuleContainer.Description {
            get {
                return this.Description;
            }
            set {
                this.Description = value;
            }
        }
        #endregion
    }
}
