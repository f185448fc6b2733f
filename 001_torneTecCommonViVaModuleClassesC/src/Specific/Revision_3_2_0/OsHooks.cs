namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Diagnostics.CodeAnalysis; //for tag SuppressMessage
    using System.CodeDom.Compiler; //for tag GeneratedCode
    using System.Collections.Generic; //for IEnumerable
    using System.ComponentModel; //for PropertyDescriptor and other descriptors

    //needed for ECU Configuration Services
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsHooks")]
    [Description("Container to structure all hooks belonging to the OS")]
    [UUID("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [ShortName("OsHooks")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsHooks: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsHooks
    {
        private Parameter<bool> _OsErrorHook;
        
        private Parameter<bool> _OsPostTaskHook;
        
        private Parameter<bool> _OsPreTaskHook;
        
        private Parameter<System.Nullable<bool>> _OsProtectionHook;
        
        private Parameter<bool> _OsShutdownHook;
        
        private Parameter<bool> _OsStartupHook;
        
        public OsHooks()
        {
            _init();
        }
        public OsHooks(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name): 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Error hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Error hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public bool OsErrorHook
        {
            get
            {
                return _OsErrorHook.GetValue();
            }
            set
            {
                _OsErrorHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Post-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Post-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public bool OsPostTaskHook
        {
            get
            {
                return _OsPostTaskHook.GetValue();
            }
            set
            {
                _OsPostTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Pre-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Pre-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public bool OsPreTaskHook
        {
            get
            {
                return _OsPreTaskHook.GetValue();
            }
            set
            {
                _OsPreTaskHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switch to enable/disable the call to the (user supplied) protection hook.
        /// 
        ///                                         true: Protection hook is called on protection error
        ///                                         false: Protection hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Switch to enable/disable the call to the (user supplied) protection hook.

                                        true: Protection hook is called on protection error
                                        false: Protection hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public System.Nullable<bool> OsProtectionHook
        {
            get
            {
                return _OsProtectionHook.GetValue();
            }
            set
            {
                _OsProtectionHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Shutdown hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Shutdown hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public bool OsShutdownHook
        {
            get
            {
                return _OsShutdownHook.GetValue();
            }
            set
            {
                _OsShutdownHook.SetValue(value);
            }
        }
        
        /// <summary>
        /// Startup hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [Category("OsHooks")]
        [Description(@"Startup hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Member)]
        public bool OsStartupHook
        {
            get
            {
                return _OsStartupHook.GetValue();
            }
            set
            {
                _OsStartupHook.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsErrorHook = new Parameter<bool>(this, "OsErrorHook");
            _OsErrorHook.SetValue(false);
            
            _OsPostTaskHook = new Parameter<bool>(this, "OsPostTaskHook");
            _OsPostTaskHook.SetValue(false);
            
            _OsPreTaskHook = new Parameter<bool>(this, "OsPreTaskHook");
            _OsPreTaskHook.SetValue(false);
            
            _OsProtectionHook = new Parameter<System.Nullable<bool>>(this, "OsProtectionHook");
            
            _OsShutdownHook = new Parameter<bool>(this, "OsShutdownHook");
            _OsShutdownHook.SetValue(false);
            
            _OsStartupHook = new Parameter<bool>(this, "OsStartupHook");
            _OsStartupHook.SetValue(false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsErrorHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
                new ContainerPropertyInformation("OsPostTaskHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
                new ContainerPropertyInformation("OsPreTaskHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
                new ContainerPropertyInformation("OsProtectionHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
                new ContainerPropertyInformation("OsShutdownHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
                new ContainerPropertyInformation("OsStartupHook", EnumPropertyType.Member, new string[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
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
    }
}
