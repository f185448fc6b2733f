namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsScheduleTableExpiryPoint")]
    [System.ComponentModel.DescriptionAttribute("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableExpiryPoint")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.COMMON)]
    public class OsScheduleTableExpiryPoint : 
        torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableExpiryPoint
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OsScheduleTableExpiryPoint()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor to init a new instance with the specified entries.
        /// </summary>
        /// <param name="parent">The parent container. Must not be null.</param>
        /// <param name="name">The name of the new instance. Shall be the result of GetChildName(container.DefaultName) of the parent container. Must not be null or empty.</param>
        public OsScheduleTableExpiryPoint(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #region === Properties ===
        
        /// <summary>
        /// The offset from zero (in ticks) at which the expiry point is to be processed.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableExpiryPoint")]
        [System.ComponentModel.DescriptionAttribute("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointO" +
            "ffset")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML)]
        public long OsScheduleTblExpPointOffset
        {
            get
            {
                return this._OsScheduleTblExpPointOffset.GetValue();
            }
            set
            {
                this._OsScheduleTblExpPointOffset.SetValue(value);
            }
        }
        
        /// <summary>
        /// Event that is triggered by that schedule table.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableEventSetting")]
        [System.ComponentModel.DescriptionAttribute("Event that is triggered by that schedule table.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableEventSetting")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSe" +
            "tting")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get
            {
                return this._OsScheduleTableEventSetting;
            }
        }
        
        /// <summary>
        /// Task that is triggered by that schedule table.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTableTaskActivation")]
        [System.ComponentModel.DescriptionAttribute("Task that is triggered by that schedule table.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableTaskActivation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskAct" +
            "ivation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get
            {
                return this._OsScheduleTableTaskActivation;
            }
        }
        
        /// <summary>
        /// Adjustable expiry point
        /// </summary>
        [System.ComponentModel.CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [System.ComponentModel.DescriptionAttribute("Adjustable expiry point")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustabl" +
            "eExpPoint")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get
            {
                return this._OsScheduleTblAdjustableExpPoint;
            }
        }
        #endregion
        #region === Methods ===
        private void _init()
        {
            this._OsScheduleTblExpPointOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTblExpPointOffset");
            this._OsScheduleTblExpPointOffset.SetValue(0);
            this._OsScheduleTableEventSetting = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableEventSetting>(this, false);
            this._OsScheduleTableTaskActivation = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableTaskActivation>(this, false);
            this._OsScheduleTblAdjustableExpPoint = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTblAdjustableExpPoint>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableExpiryPoint.propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { 
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTblExpPointOffset", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ARXML, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableEventSetting", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableTaskActivation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskAct" +
                                "ivation"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STRUCTURE, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustabl" +
                                "eExpPoint"})};
        #endregion
        #region === Explicit interface implementation methods  ===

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

        #region === Explicit interface parameters ===
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTblExpPointOffset;
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;
        #endregion
    }
}
