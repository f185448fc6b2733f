namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Container for specific version of  defintion torneTec_Sim\CanIf\CanIfInitCfg\CanIfInitHohCfg\CanIfHrhCfg
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfHrhCfg")]
    [Description("This container contains configuration parameters for each hardware receive" +
        " object (HRH).")]
    [UUIDAttribute("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
    [ShortNameAttribute("CanIfHrhCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Virtual)]
    public class CanIfHrhCfg : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhCfg
    {
        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHrhSoftwareFilter", CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter"}),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHrhCanCtrlIdRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef"}),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHrhIdSymRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef"}),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHrhRangeCfg", CmnEcuConfigBaseServices.EnumPropertyType.Container, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg"})};

        ///<summary> use <see cref="ContainerHome.Destroy(IContainerSource)"/> to destroy this instance </summary>
        public CanIfHrhCfg()
        {
            this._init();
        }

        /// <exclude/>
        public CanIfHrhCfg(CmnEcuConfigBaseServices.IContainerHome parent, String name) :
                base(parent, name)
        {
            this._init();
        }

        // -----------------------------------------------------------------------------
        // begin of generated content
        // Attention: code may be or is overwritten at source generation
        // manual changes to this block are overwritten
        // -----------------------------------------------------------------------------
        #region Generated properties
        private CmnEcuConfigBaseServices.Parameter<System.Boolean> _CanIfHrhSoftwareFilter;
        /// <summary>
        /// Component type: Property
        /// <para>Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.</para>
        /// <para>Single value component is initialized with True</para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Origin: AUTOSAR_ECUC</para>
        /// <para>parameterPath: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter</para>
        /// <para>parameterType: EcucBooleanParamDef</para>
        /// </summary>
        [CategoryAttribute("CanIfHrhCfg")]
        [DescriptionAttribute("Selects the hardware receive objects by using the HRH range/list from CAN Dri" +
            "ver configuration to define, for which HRH a software filtering has to be per" +
            "formed at during receive processing.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.CmnEcuConfigBooleanParam)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean CanIfHrhSoftwareFilter
        {
            get
            {
                return this._CanIfHrhSoftwareFilter.GetValue();
            }
            set
            {
                this._CanIfHrhSoftwareFilter.SetValue(value);
            }
        }

        private CmnEcuConfigBaseServices.Parameter<System.String> _CanIfHrhCanCtrlIdRef;
        /// <summary>
        /// Component type: Reference
        /// <para>Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.</para>
        /// <para>Single value component is initialized with </para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Origin: AUTOSAR_ECUC</para>
        /// <para>destinationPath: /AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg</para>
        /// <para>parameterPath: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef</para>
        /// <para>parameterType: EcucReferenceDef</para>
        /// </summary>
        [CategoryAttribute("CanIfHrhCfg")]
        [DescriptionAttribute("Reference to controller Id to which the HRH belongs to. A controller can cont" +
            "ain one or more HRHs.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.CmnEcuConfigReferenceParam)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String CanIfHrhCanCtrlIdRef
        {
            get
            {
                return this._CanIfHrhCanCtrlIdRef.GetValue();
            }
            set
            {
                this._CanIfHrhCanCtrlIdRef.SetValue(value);
            }
        }

        private CmnEcuConfigBaseServices.Parameter<System.String> _CanIfHrhIdSymRef;
        /// <summary>
        /// Component type: Reference
        /// <para>The parameter refers to a particular HRH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).</para>
        /// <para>Single value component is initialized with </para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Origin: AUTOSAR_ECUC</para>
        /// <para>destinationPath: /AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject</para>
        /// <para>parameterPath: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef</para>
        /// <para>parameterType: EcucSymbolicNameReferenceDef</para>
        /// </summary>
        [CategoryAttribute("CanIfHrhCfg")]
        [DescriptionAttribute("The parameter refers to a particular HRH object in the CanDrv configuration (" +
            "see CanHardwareObject ECUC_Can_00324).")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.CmnEcuConfigSymbolicNameReferenceParam)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String CanIfHrhIdSymRef
        {
            get
            {
                return this._CanIfHrhIdSymRef.GetValue();
            }
            set
            {
                this._CanIfHrhIdSymRef.SetValue(value);
            }
        }
        #endregion
        #region Generated subitems
        private CmnEcuConfigBaseServices.Containers<CanIfHrhRangeCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhRangeCfg> _CanIfHrhRangeCfg;
        /// <summary>
        /// Component type: Container
        /// <para>Defines the parameters required for configurating multiple CANID ranges for a given same HRH.</para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 0</para>
        /// <para>Upper multiplicity: n</para>
        /// <para>multiContainerPathRef: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg</para>
        /// </summary>
        [CategoryAttribute("CanIfHrhRangeCfg")]
        [DescriptionAttribute("Defines the parameters required for configurating multiple CANID ranges for a" +
            " given same HRH.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhRangeCfg")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhRangeCfg> CanIfHrhRangeCfg
        {
            get
            {
                return this._CanIfHrhRangeCfg;
            }
        }
        #endregion

        /// <summary>
        /// invoke explicit parameter or container construction
        /// </summary>
        private void _init()
        {
            this._CanIfHrhSoftwareFilter = new CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "CanIfHrhSoftwareFilter");
            this._CanIfHrhSoftwareFilter.SetValue(true);
            this._CanIfHrhCanCtrlIdRef = new CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfHrhCanCtrlIdRef");
            this._CanIfHrhIdSymRef = new CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfHrhIdSymRef");
            this._CanIfHrhRangeCfg = new CmnEcuConfigBaseServices.Containers<CanIfHrhRangeCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhRangeCfg>(this, false);
        }

        public override IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region explicit Interface implementations

        /// <exclude/>
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        /// <exclude/>
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

        /// <exclude/>
        String CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <exclude/>
        String CmnEcuConfigBaseServices.IModuleContainer.Description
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

        // -----------------------------------------------------------------------------
        // end of generated content
        // -----------------------------------------------------------------------------
    }
}
