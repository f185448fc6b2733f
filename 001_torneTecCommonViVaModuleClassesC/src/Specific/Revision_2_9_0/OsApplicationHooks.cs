namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Container to structure the OS-Application-specific hooks
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("OsApplicationHooks")]
    [Description("Container to structure the OS-Application-specific hooks")]
    [ContainerType(EnumContainerType.Template)]
    [UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
    [ShortName("OsApplicationHooks")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
    public class OsApplicationHooks : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationHooks
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationHooks"/> class.
        /// </summary>
        public OsApplicationHooks()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationHooks"/> class.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public OsApplicationHooks(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsAppErrorHook;
        
        /// <summary>
        /// Select the OS-Application error hook.
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application error hook.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public bool OsAppErrorHook
        {
            get
            {
                return this._OsAppErrorHook.GetValue();
            }
            set
            {
                this._OsAppErrorHook.SetValue(value);
            }
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsAppShutdownHook;
        
        /// <summary>
        /// Select the OS-Application specific shutdown hook for the OS-Application.
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public bool OsAppShutdownHook
        {
            get
            {
                return this._OsAppShutdownHook.GetValue();
            }
            set
            {
                this._OsAppShutdownHook.SetValue(value);
            }
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsAppStartupHook;
        
        /// <summary>
        /// Select the OS-Application specific startup hook for the OS-Application.
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific startup hook for the OS-Application.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public bool OsAppStartupHook
        {
            get
            {
                return this._OsAppStartupHook.GetValue();
            }
            set
            {
                this._OsAppStartupHook.SetValue(value);
            }
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsMemoryMappingCodeLocationRef;
        
        /// <summary>
        /// Reference to the memory mapping containing details about the section where the code is placed.
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationType("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get
            {
                return this._OsMemoryMappingCodeLocationRef.GetValue();
            }
            set
            {
                this._OsMemoryMappingCodeLocationRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsAppErrorHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsAppErrorHook");
            _OsAppShutdownHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsAppShutdownHook");
            _OsAppStartupHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsAppStartupHook");
            _OsMemoryMappingCodeLocationRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
        }
        
        /// <summary>
        /// Get information about elements it contains.
        /// </summary>
        /// <returns>List with ContainerPropertyInformations</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Static containing ContainerPropertyInformations
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppErrorHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppShutdownHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAppStartupHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef"})};
        
        #region IModuleContainer
        /// <summary>
        /// <see cref="IModuleContainer.SetName(string)"/>
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.CheckSetName(string)"/>
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.DefinitionReference"/>
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.Description"/>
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
