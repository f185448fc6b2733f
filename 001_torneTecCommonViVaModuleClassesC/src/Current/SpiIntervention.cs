using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// All data needed to configure Spi Intervention
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f2e2d677-1090-434b-a5f7-599b73ecd9b8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiIntervention")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Class)]
    [Category("SpiIntervention")]
    [Description("All data needed to configure Spi Intervention")]
    [Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SpiIntervention : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiIntervention, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<long> _SpiInterventionId;
    
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSpiDirectionType> _SpiDirectionType;
    
        private Parameter<string> _SpiSequenceRef;
    
        private Parameter<string> _SpiJobRef;
    
        private Parameter<string> _SpiChannelRef;
    
        private Parameter<string> _SpiDapInputSignalRef;
    
        private Parameter<string> _SpiDapOutputSignalRef;
    
        /// <summary>
        /// Constructor of an empty container without a parent container so that an object can be cloned.
        /// </summary>
        public SpiIntervention()
        {
            _init();
        }
    
        /// <summary>
        /// Constructor of an new container with its parent container and its AUTOSAR short name reference.
        /// </summary>
        /// <param name="parent">IContainerHome object: Object that implements the interface IContainerHome and that holds this module container as parameter.</param>
        /// <param name="name">AUTOSAR short name of the module container.</param>
        public SpiIntervention(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
    
        /// <summary>
        /// Private SPI Intervention Id.
        /// </summary>
        /// <value>System.Int64</value>
        [Category("SpiIntervention")]
        [Description("Private SPI Intervention Id.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public long SpiInterventionId
        {
            get
            {
                return _SpiInterventionId.GetValue();
            }
            set
            {
                _SpiInterventionId.SetValue(value);
            }
        }
    
        /// <summary>
        /// Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.
        /// </summary>
        /// <value>torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSpiDirectionType</value>
        [Category("SpiIntervention")]
        [Description("Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSpiDirectionType SpiDirectionType
        {
            get
            {
                return _SpiDirectionType.GetValue();
            }
            set
            {
                _SpiDirectionType.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the Spi sequence defined for this intervention.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi sequence defined for this intervention.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public string SpiSequenceRef
        {
            get
            {
                return _SpiSequenceRef.GetValue();
            }
            set
            {
                _SpiSequenceRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the Spi job defined for this intervention.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi job defined for this intervention.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public string SpiJobRef
        {
            get
            {
                return _SpiJobRef.GetValue();
            }
            set
            {
                _SpiJobRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the Spi channel defined for this intervention.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi channel defined for this intervention.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public string SpiChannelRef
        {
            get
            {
                return _SpiChannelRef.GetValue();
            }
            set
            {
                _SpiChannelRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiIntervention")]
        [Description("Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public string SpiDapInputSignalRef
        {
            get
            {
                return _SpiDapInputSignalRef.GetValue();
            }
            set
            {
                _SpiDapInputSignalRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
        /// </summary>
        /// <value>System.String</value>
        [Category("SpiIntervention")]
        [Description("Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiple)]
        public string SpiDapOutputSignalRef
        {
            get
            {
                return _SpiDapOutputSignalRef.GetValue();
            }
            set
            {
                _SpiDapOutputSignalRef.SetValue(value);
            }
        }
    
        /// <summary>
        /// Initializes this container with its parameter, reference and parameter containers. This function is called with each constructor.
        /// </summary>
        private void _init()
        {
            _SpiInterventionId = new Parameter<long>(this, "SpiInterventionId");
            _SpiDirectionType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumSpiDirectionType>(this, "SpiDirectionType");
            _SpiSequenceRef = new Parameter<string>(this, "SpiSequenceRef");
            _SpiJobRef = new Parameter<string>(this, "SpiJobRef");
            _SpiChannelRef = new Parameter<string>(this, "SpiChannelRef");
            _SpiDapInputSignalRef = new Parameter<string>(this, "SpiDapInputSignalRef");
            _SpiDapOutputSignalRef = new Parameter<string>(this, "SpiDapOutputSignalRef");
        }
    
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
              new ContainerPropertyInformation("SpiInterventionId", EnumPropertyType.Single, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}),
              new ContainerPropertyInformation("SpiDirectionType", EnumPropertyType.Single, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}),
              new ContainerPropertyInformation("SpiSequenceRef", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}),
              new ContainerPropertyInformation("SpiJobRef", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}),
              new ContainerPropertyInformation("SpiChannelRef", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}),
              new ContainerPropertyInformation("SpiDapInputSignalRef", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}),
              new ContainerPropertyInformation("SpiDapOutputSignalRef", EnumPropertyType.Multiple, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"}),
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
