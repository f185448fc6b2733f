using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// All data needed to configure one SPI-sequence
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiSequence")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Class)]
    [Category("SpiSequence")]
    [Description("All data needed to configure one SPI-sequence")]
    [Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SpiSequence : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiSequence, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<bool> _SpiInterruptibleSequence;
    
        private Parameter<string> _SpiSeqEndNotification;
    
        private Parameter<long> _SpiSequenceId;
    
        private Parameters<string> _SpiJobAssignment;
    
        /// <summary>
        /// Constructor of an empty container without a parent container so that an object can be cloned.
        /// </summary>
        public SpiSequence()
        {
            _init();
        }
    
        /// <summary>
        /// Constructor of an new container with its parent container and its AUTOSAR short name reference.
        /// </summary>
        /// <param name="parent">IContainerHome object: Object that implements the interface IContainerHome and that holds this module container as parameter.</param>
        /// <param name="name">AUTOSAR short name of the module container.</param>
        public SpiSequence(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
    
        /// <summary>
        /// This parameter allows or not this Sequence to be suspended by another one.
        /// </summary>
        /// <value>System.Boolean</value>
        [Category("SpiSequence")]
        [Description("This parameter allows or not this Sequence to be suspended by another one.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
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
    
        /// <summary>
        /// This parameter is a reference to a notification function.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiSequence")]
        [Description("This parameter is a reference to a notification function.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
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
    
        /// <summary>
        /// SPI Sequence ID, used as parameter in SPI API functions.
        /// </summary>
        /// <value>System.Int64</value>
        [Category("SpiSequence")]
        [Description("SPI Sequence ID, used as parameter in SPI API functions.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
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
    
        /// <summary>
        /// A sequence references several jobs, which are executed during a communication sequence
        /// </summary>
        /// <value>System.Collections.Generic.List`1&lt;System.String&gt;</value>
        [Category("SpiSequence")]
        [Description("A sequence references several jobs, which are executed during a communication sequence")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("SpiJobAssignment [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public CmnEcuConfigBaseServices.IParameters<string> SpiJobAssignment
        {
            get
            {
                return _SpiJobAssignment;
            }
        }
    
        /// <summary>
        /// Initializes this container with its parameter, reference and parameter containers. This function is called with each constructor.
        /// </summary>
        private void _init()
        {
            _SpiInterruptibleSequence = new Parameter<bool>(this, "SpiInterruptibleSequence");
            _SpiSeqEndNotification = new Parameter<string>(this, "SpiSeqEndNotification");
            _SpiSequenceId = new Parameter<long>(this, "SpiSequenceId");
            _SpiJobAssignment = new Parameters<string>(this, "SpiJobAssignment", false);
        }
    
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
              new ContainerPropertyInformation("SpiInterruptibleSequence", EnumPropertyType.Single, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}),
              new ContainerPropertyInformation("SpiSeqEndNotification", EnumPropertyType.Single, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}),
              new ContainerPropertyInformation("SpiSequenceId", EnumPropertyType.Single, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}),
              new ContainerPropertyInformation("SpiJobAssignment", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"}),
              };
    
        /// <summary>
        /// Returns the meta information of the properties of this container.
        /// </summary>
        /// <returns>Property meta information. Only for class containers</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (IEnumerable<ContainerPropertyInformation>)propertyInformation;
        }
    
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
    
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
