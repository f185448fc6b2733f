namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces;
    
    
    /// <summary>
    /// Configuration parameters that are relevant for the OCU driver.
    /// </summary>
    [System.ComponentModel.Category("OcuGeneral")]
    [System.ComponentModel.Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
    [UUIDAttribute("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [ShortName("OcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OcuGeneral: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOcuGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        #region field declares
        
        private Parameter<bool> _OcuDevErrorDetect;
        
        private Parameters<string> _OcuEcucPartitionRef;
        
        private Parameter<string> _OcuKernelEcucPartitionRef;
        
        #endregion
        #region constructors
        
        public OcuGeneral()
        {
            // Both constructors must call _init, since the property accessors dereference the
            // backing fields and would throw on null without it.
            this._init();
        }
        
        /// <summary>
        /// Goes through the base constructor so the container is attached to its parent under the
        /// given name before its parameters are created.
        /// </summary>
        public OcuGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #endregion
        #region properties
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        public bool OcuDevErrorDetect
        {
            get
            {
                return this._OcuDevErrorDetect.GetValue();
            }
            set
            {
                this._OcuDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.Description("Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OcuEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.ECUC_INSTANCE_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuEcucPartitionRef
        {
            get
            {
                // Returns the live collection, so any change made through it changes this
                // container directly.
                return (this._OcuEcucPartitionRef);
            }
        }
        
        /// <summary>
        /// Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.Description("Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [ParameterType(EnumParameterType.ECUC_INSTANCE_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuKernelEcucPartitionRef
        {
            get
            {
                // Can hold any partition reference string. Nothing in this class checks that the
                // kernel partition is one of the partitions listed in OcuEcucPartitionRef.
                return (this._OcuKernelEcucPartitionRef.GetValue());
            }
            set
            {
                this._OcuKernelEcucPartitionRef.SetValue(value);
            }
        }
        #endregion
        #region private methods
        
        private void _init()
        {
            // Every backing parameter is created with this container as its owner and with a name
            // that must equal the public property name, because the entries in propertyInformation
            // use the same strings.
            this._OcuDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OcuDevErrorDetect");
            // Seeds the flag to false so it matches the declared default before any caller assigns
            // it; without this line the getter would return whatever the Parameter starts with
            // rather than the documented default.
            this._OcuDevErrorDetect.SetValue(false);
            // The reference list gets no initial entries, so an empty list is its normal state and
            // meets the lower multiplicity of zero. Callers add and remove entries through the
            // returned IParameters object, which is why the property has no setter.
            this._OcuEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OcuEcucPartitionRef", false);
            // Left without a value because the reference is optional (zero or one). The property's
            // DefaultValue is an empty string, but this line does not apply it.
            this._OcuKernelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }
        #endregion
        #region public: methods
        
        /// <summary>
        /// Gets the ContainerPropertyInfo object used to get and set properties of the module container.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Hands back the shared static array, so every instance returns the same object and no
            // copy is made per call.
            return propertyInformation;
        }
        #endregion
        #region private+static: fields
        
        /// <summary>
        /// The ContainerPropertyInfo for all moduleEcuConfig instance members.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OcuDevErrorDetect", EnumPropertyType.VARIATION_POINT, new [] {
                                "/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect"}),
                new ContainerPropertyInformation("OcuEcucPartitionRef", EnumPropertyType.REFERENCE, new [] {
                                "/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef"}),
                new ContainerPropertyInformation("OcuKernelEcucPartitionRef", EnumPropertyType.REFERENCE, new [] {
                                "/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef"})};
        #endregion
        #region IModuleContainer Members
        
        /// <summary>
        /// Explicit interface members only pass the call on to ContainerBase, which exposes the
        /// base naming and description behaviour through IModuleContainer.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Checks whether SetName can be executed. An exception will be thrown if the name is not valid.
        /// </summary>
        /// <param name="name">New name.</param>
        /// <returns>True if set name is possible, otherwise false.</returns>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // Leaves the validity check and any exception to the base class, so renaming rules
            // stay in one place.
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Gets the definition reference of the module container.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets the description of the module container.
        /// </summary>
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
