namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    
    #pragma warning disable CS1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfNodeConfigurationIdentification")]
    [DescriptionAttribute("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
    [UUIDAttribute("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
    [ShortNameAttribute("LinIfNodeConfigurationIdentification")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerPrimary)]
    public class LinIfNodeConfigurationIdentification : ContainerBase, ILinIfNodeConfigurationIdentification
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[6] {
                new ContainerPropertyInformation("LinIfConfiguredNAD", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD"}),
                new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId"}),
                new ContainerPropertyInformation("LinIfInitialNAD", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD"}),
                new ContainerPropertyInformation("LinIfNasTimeout", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout"}),
                new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId"}),
                new ContainerPropertyInformation("LinIfVariantId", EnumPropertyType.Parameter, new List<String> {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId"})};
        private Parameter<Int64> _LinIfConfiguredNAD;
        private Parameter<Int64> _LinIfFunctionId;
        private Parameter<Int64> _LinIfInitialNAD;
        private Parameter<Double> _LinIfNasTimeout;
        private Parameter<Int64> _LinIfSupplierId;
        private Parameter<Int64> _LinIfVariantId;
        
        public LinIfNodeConfigurationIdentification() : 
                base()
        {
            this._init();
        }
        
        public LinIfNodeConfigurationIdentification(IContainerHome parent, String name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// <para>Slave node configured NAD.</para>
        /// <para>Minimum Parameter range: 1</para>
        /// <para>Maximum Parameter range: 125</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("Slave node configured NAD.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("125")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinIfConfiguredNAD
        {
            get
            {
                return this._LinIfConfiguredNAD.GetValue();
            }
            set
            {
                this._LinIfConfiguredNAD.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>LIN function Id.</para>
        /// <para>Minimum Parameter range: 0</para>
        /// <para>Maximum Parameter range: 65535</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("LIN function Id.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinIfFunctionId
        {
            get
            {
                return this._LinIfFunctionId.GetValue();
            }
            set
            {
                this._LinIfFunctionId.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Slave node initial NAD.</para>
        /// <para>Minimum Parameter range: 1</para>
        /// <para>Maximum Parameter range: 125</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("Slave node initial NAD.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("125")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinIfInitialNAD
        {
            get
            {
                return this._LinIfInitialNAD.GetValue();
            }
            set
            {
                this._LinIfInitialNAD.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>N_As timeout in seconds.</para>
        /// <para>Minimum Parameter range: 0</para>
        /// <para>Maximum Parameter range: 1</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("N_As timeout in seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Double LinIfNasTimeout
        {
            get
            {
                return this._LinIfNasTimeout.GetValue();
            }
            set
            {
                this._LinIfNasTimeout.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>LIN consortium or ISO LIN supplier Id.</para>
        /// <para>Minimum Parameter range: 0</para>
        /// <para>Maximum Parameter range: 32767</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("LIN consortium or ISO LIN supplier Id.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("32767")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinIfSupplierId
        {
            get
            {
                return this._LinIfSupplierId.GetValue();
            }
            set
            {
                this._LinIfSupplierId.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>LIN variant Id.</para>
        /// <para>Minimum Parameter range: 0</para>
        /// <para>Maximum Parameter range: 255</para>
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("LIN variant Id.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 LinIfVariantId
        {
            get
            {
                return this._LinIfVariantId.GetValue();
            }
            set
            {
                this._LinIfVariantId.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._LinIfConfiguredNAD = new Parameter<Int64>(this, "LinIfConfiguredNAD");
            this._LinIfFunctionId = new Parameter<Int64>(this, "LinIfFunctionId");
            this._LinIfInitialNAD = new Parameter<Int64>(this, "LinIfInitialNAD");
            this._LinIfNasTimeout = new Parameter<Double>(this, "LinIfNasTimeout");
            this._LinIfSupplierId = new Parameter<Int64>(this, "LinIfSupplierId");
            this._LinIfVariantId = new Parameter<Int64>(this, "LinIfVariantId");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIfNodeConfigurationIdentification.propertyInformation;
        }
        
        #region IModuleContainer Members
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
    #pragma warning restore CS1591
}
