namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.
    ///
    ///                                 If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsTaskAutostart")]
    [System.ComponentModel.Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTaskAutostart")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
    public class OsTaskAutostart : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTaskAutostart, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        // Local storage of this container (parameters, subcontainers)
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsTaskAppModeRef;

        /// <summary> 
        /// CreateByType Constructor, do not use
        /// </summary> 
        public OsTaskAutostart()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent container of this container</param>
        /// <param name="name">Name of the container (Short Name)</param>
        public OsTaskAutostart(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Reference to application modes in which that task is activated on startup of the OS
        /// </summary>
        [System.ComponentModel.Category("OsTaskAutostart")]
        [System.ComponentModel.Description("Reference to application modes in which that task is activated on startup of the OS")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsTaskAppModeRef [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskAppModeRef
        {
            get
            {
                return _OsTaskAppModeRef;
            }
        }
        private void _init()
        {
            _OsTaskAppModeRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskAppModeRef", false);
        }

        /// <summary>
        /// Return all properties of this container
        /// </summary>
        /// <returns>List of properties</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskAppModeRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef" })
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
