namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;

    #pragma warning disable 649

    /// <summary>
    /// This container contains the module-wide configuration parameters of the OCU Driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuGeneral")]
    [Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
    [UUID("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [ShortName("OcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.IdentifiableSubContainer)]
    public class OcuGeneral : ContainerBase, IOcuGeneral
    {
        /// <summary>Constructor</summary>
        public OcuGeneral()
        {
            this._init();
        }

        /// <summary>
        /// Constructor of <see cref="OcuGeneral"/>
        /// </summary>
        /// <param name="parent">Defines the parent container (mandatory)</param>
        /// <param name="name">Defines the short name of the container (mandatory)</param>
        public OcuGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("OcuGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Configuration)]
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
        [Category("OcuGeneral")]
        [Description("Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuEcucPartitionRef
        {
            get
            {
                return this._OcuEcucPartitionRef;
            }
        }

        /// <summary>
        /// Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [Category("OcuGeneral")]
        [Description("Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuKernelEcucPartitionRef
        {
            get
            {
                return this._OcuKernelEcucPartitionRef.GetValue();
            }

            set
            {
                this._OcuKernelEcucPartitionRef.SetValue(value);
            }
        }

        /// <summary>Get the property information.</summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OcuGeneral.propertyInformation;
        }

        /// <summary>
        /// Setter for Name
        /// </summary>
        /// <param name="name">Short name to set</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Check, if name is valid and can be set
        /// </summary>
        /// <param name="name">Short name to set</param>
        /// <returns>true, if short name is valid, otherwise false</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>DefinitionReference</summary>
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

        private Parameter<bool> _OcuDevErrorDetect;
        private Parameters<string> _OcuEcucPartitionRef;
        private Parameter<string> _OcuKernelEcucPartitionRef;

        private void _init()
        {
            this._OcuDevErrorDetect = new Parameter<bool>(this, "OcuDevErrorDetect");
            this._OcuDevErrorDetect.SetValue(false);

            this._OcuEcucPartitionRef = new Parameters<string>(this, "OcuEcucPartitionRef", false);

            this._OcuKernelEcucPartitionRef = new Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }

        private static ContainerPropertyInformation[] propertyInformation = new[]
            {
                new ContainerPropertyInformation("OcuDevErrorDetect", EnumPropertyType.Configuration, new string[]{@"/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect"}),
                new ContainerPropertyInformation("OcuEcucPartitionRef", EnumPropertyType.Reference, new string[]{@"/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef"}),
                new ContainerPropertyInformation("OcuKernelEcucPartitionRef", EnumPropertyType.Reference, new string[]{@"/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef"})
            };
    }
}
