namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Container for specific version of  defintion torneTec_Sim\CanIf\CanIfInitCfg\CanIfInitHohCfg
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitHohCfg")]
    [Description("This container contains the references to the configuration setup of each" +
        " underlying CAN Driver.")]
    [UUIDAttribute("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
    [ShortNameAttribute("CanIfInitHohCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Virtual)]
    public class CanIfInitHohCfg : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfInitHohCfg
    {
        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHrhCfg", CmnEcuConfigBaseServices.EnumPropertyType.Container, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg"}),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHthCfg", CmnEcuConfigBaseServices.EnumPropertyType.Container, new System.String[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg"})};

        ///<summary> use <see cref="ContainerHome.Destroy(IContainerSource)"/> to destroy this instance </summary>
        public CanIfInitHohCfg()
        {
            this._init();
        }

        /// <exclude/>
        public CanIfInitHohCfg(CmnEcuConfigBaseServices.IContainerHome parent, String name) :
                base(parent, name)
        {
            this._init();
        }

        // -----------------------------------------------------------------------------
        // begin of generated content
        // Attention: code may be or is overwritten at source generation
        // manual changes to this block are overwritten
        // -----------------------------------------------------------------------------
        #region Generated subitems
        private Containers<CanIfHrhCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhCfg> _CanIfHrhCfg;
        /// <summary>
        /// Component type: Container
        /// <para>This container contains configuration parameters for each hardware receive object (HRH). </para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 0</para>
        /// <para>Upper multiplicity: n</para>
        /// <para>multiContainerPathRef: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg</para>
        /// </summary>
        [CategoryAttribute("CanIfHrhCfg")]
        [DescriptionAttribute("This container contains configuration parameters for each hardware receive obj" +
            "ect (HRH).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhCfg")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhCfg> CanIfHrhCfg
        {
            get
            {
                return this._CanIfHrhCfg;
            }
        }

        private CmnEcuConfigBaseServices.Containers<CanIfHthCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHthCfg> _CanIfHthCfg;
        /// <summary>
        /// Component type: Container
        /// <para>This container contains parameters related to each HTH. </para>
        /// <para>Type definition: CanIf</para>
        /// <para>Lower multiplicity: 0</para>
        /// <para>Upper multiplicity: n</para>
        /// <para>multiContainerPathRef: /torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg</para>
        /// </summary>
        [CategoryAttribute("CanIfHthCfg")]
        [DescriptionAttribute("This container contains parameters related to each HTH.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHthCfg")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHthCfg> CanIfHthCfg
        {
            get
            {
                return this._CanIfHthCfg;
            }
        }
        #endregion

        /// <summary>
        /// invoke explicit parameter or container construction
        /// </summary>
        private void _init()
        {
            this._CanIfHrhCfg = new CmnEcuConfigBaseServices.Containers<CanIfHrhCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHrhCfg>(this, false);
            this._CanIfHthCfg = new CmnEcuConfigBaseServices.Containers<CanIfHthCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanIfHthCfg>(this, false);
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
