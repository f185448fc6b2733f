namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container to structure all hooks belonging to the OS
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsHooks")]
    [System.ComponentModel.Description("Container to structure all hooks belonging to the OS")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsHooks")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Source)]
    public class OsHooks : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsHooks,
                           torneTec.CmnEcuConfigBaseServices.IModuleContainer,
                           torneTec.CmnEcuConfigBaseServices.IContainerHome,
                           torneTec.CmnEcuConfigBaseServices.IContainerSource,
                           torneTec.CmnEcuConfigBaseServices.IModulePart,
                           torneTec.CmnEcuConfigBaseServices.IApplyCancel,
                           torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        public OsHooks()
        {
            _init();
        }
        
        public OsHooks(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsErrorHook;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPostTaskHook;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsPreTaskHook;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _OsProtectionHook;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsShutdownHook;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OsStartupHook;
        
        /// <summary>
        /// Error hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Error hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public bool OsErrorHook
        {
            get
            {
                return this._OsErrorHook.GetValue();
            }
            set
            {
                this._OsErrorHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Post-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Post-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public bool OsPostTaskHook
        {
            get
            {
                return this._OsPostTaskHook.GetValue();
            }
            set
            {
                this._OsPostTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Pre-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Pre-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public bool OsPreTaskHook
        {
            get
            {
                return this._OsPreTaskHook.GetValue();
            }
            set
            {
                this._OsPreTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switch to enable/disable the call to the (user supplied) protection hook.
        /// 
        ///                                         true: Protection hook is called on protection error
        ///                                         false: Protection hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Switch to enable/disable the call to the (user supplied) protection hook.

                                        true: Protection hook is called on protection error
                                        false: Protection hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public System.Nullable<bool> OsProtectionHook
        {
            get
            {
                return this._OsProtectionHook.GetValue();
            }
            set
            {
                this._OsProtectionHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Shutdown hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Shutdown hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public bool OsShutdownHook
        {
            get
            {
                return this._OsShutdownHook.GetValue();
            }
            set
            {
                this._OsShutdownHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Startup hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [System.ComponentModel.Category("OsHooks")]
        [System.ComponentModel.Description(@"Startup hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.NORMAL)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public bool OsStartupHook
        {
            get
            {
                return this._OsStartupHook.GetValue();
            }
            set
            {
                this._OsStartupHook.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._OsErrorHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsErrorHook");
            this._OsErrorHook.SetValue(false);
            this._OsPostTaskHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPostTaskHook");
            this._OsPostTaskHook.SetValue(false);
            this._OsPreTaskHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsPreTaskHook");
            this._OsPreTaskHook.SetValue(false);
            this._OsProtectionHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "OsProtectionHook");
            this._OsShutdownHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsShutdownHook");
            this._OsShutdownHook.SetValue(false);
            this._OsStartupHook = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OsStartupHook");
            this._OsStartupHook.SetValue(false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsHooks.propertyInformation;
        }
        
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
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsErrorHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPostTaskHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsPreTaskHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsProtectionHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsShutdownHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsStartupHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})};
    }
}
