namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OcuGeneral")]
    [System.ComponentModel.DescriptionAttribute("This container contains the module-wide configuration parameters of the O" +
        "CU Driver.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.prjModuleContainer)]
    public class OcuGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuGeneral
    {
        #region Members

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OcuDevErrorDetect;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OcuEcucPartitionRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OcuKernelEcucPartitionRef;

        #endregion

        #region Constructors

        public OcuGeneral()
        {
            _init();
        }

        public OcuGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This specifies if to include or exclude development error detection feature.
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SINGLE)]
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
        /// This parameter makes the driver API available in the referenced ECUC partition.
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.DescriptionAttribute("Maps the OCU driver to zero or multiple ECUC partitions to make the driver " +
            "API available in the according partition." +
            "" +
            "" +
            "Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainerInSystemEcu)]
        [System.ComponentModel.DisplayNameAttribute("OcuEcucPartitionRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTI)]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OcuEcucPartitionRef
        {
            get
            {
                return this._OcuEcucPartitionRef;
            }
        }
        
        /// <summary>
        /// This parameter assigns the driver kernel to a certain core. This parameter is optional. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.
        /// </summary>
        [System.ComponentModel.Category("OcuGeneral")]
        [System.ComponentModel.DescriptionAttribute("Maps the OCU kernel to zero or one ECUC partitions to assign the driver kern" +
            "el to a certain core. The ECUC partition referenced is a subset of the ECUC parti" +
            "tions where the OCU driver is mapped to." +
            "" +
            "" +
            "Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceToContainerInSystemEcu)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTI)]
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

        #endregion

        #region Methods

        private void _init()
        {
            this._OcuDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OcuDevErrorDetect");
            this._OcuDevErrorDetect.SetValue(false);
            this._OcuEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OcuEcucPartitionRef", false);
            this._OcuKernelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }

        #endregion

        public override System.Collections.Generic.IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuDevErrorDetect", CmnEcuConfigBaseServices.EnumPropertyType.SINGLE, new[] { "/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect" }),
            new CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuEcucPartitionRef", CmnEcuConfigBaseServices.EnumPropertyType.MULTI, new[] {"/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef" }),
            new CmnEcuConfigBaseServices.ContainerPropertyInformation("OcuKernelEcucPartitionRef", CmnEcuConfigBaseServices.EnumPropertyType.MULTI, new[] { "/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef" })
        };

    #region explicit implementations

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
