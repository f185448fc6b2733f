using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiSequence")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("SpiSequence")]
    [System.ComponentModel.Description("All data needed to configure one SPI-sequence")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SpiSequence : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISpiSequence, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiInterruptibleSequence;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiSeqEndNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiSequenceId;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _SpiJobAssignment;
        public SpiSequence()
        {
            _init();
        }
        public SpiSequence(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #region ISpiSequence implementation
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("This parameter allows or not this Sequence to be suspended by another one.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [System.ComponentModel.DefaultValue("")]
        public bool SpiInterruptibleSequence
        {
            get
            {
                return _SpiInterruptibleSequence.GetValue();
            }
            set
            {
                _SpiInterruptibleSequence.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("This parameter is a reference to a notification function.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiSeqEndNotification
        {
            get
            {
                return _SpiSeqEndNotification.GetValue();
            }
            set
            {
                _SpiSeqEndNotification.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("SPI Sequence ID, used as parameter in SPI API functions.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [System.ComponentModel.DefaultValue("")]
        public long SpiSequenceId
        {
            get
            {
                return _SpiSequenceId.GetValue();
            }
            set
            {
                _SpiSequenceId.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
        [System.ComponentModel.Category("SpiSequence")]
        [System.ComponentModel.Description("A sequence references several jobs, which are executed during a communication sequence")]
        [System.ComponentModel.DisplayName("SpiJobAssignment [1...inf]")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> SpiJobAssignment
        {
            get
            {
                return _SpiJobAssignment;
            }
        }
        #endregion
        private void _init()
        {
            _SpiInterruptibleSequence = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiInterruptibleSequence");
            _SpiSeqEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiSeqEndNotification");
            _SpiSequenceId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiSequenceId");
            _SpiJobAssignment = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "SpiJobAssignment", false);
        }
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
    new ContainerPropertyInformation("SpiInterruptibleSequence", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}), 
    new ContainerPropertyInformation("SpiSeqEndNotification", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}), 
    new ContainerPropertyInformation("SpiSequenceId", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}), 
    new ContainerPropertyInformation("SpiJobAssignment", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"})};
        #region IModuleContainer implementation
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
        #endregion
    }
}
