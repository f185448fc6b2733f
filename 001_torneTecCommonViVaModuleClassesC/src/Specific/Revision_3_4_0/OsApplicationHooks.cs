namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// class implementing <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsApplicationHooks"/>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsApplicationHooks")]
    [Description("Container to structure the OS-Application-specific hooks")]
    [UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
    [ShortNameAttribute("OsApplicationHooks")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NORMAL)]
    public class OsApplicationHooks : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsApplicationHooks
    {
        /// <summary>
        /// member field: OsAppErrorHook
        /// </summary>
        private Parameter<bool> _OsAppErrorHook;
               
        /// <summary>
        /// member field: OsAppShutdownHook
        /// </summary>
        private Parameter<bool> _OsAppShutdownHook;
               
        /// <summary>
        /// member field: OsAppStartupHook
        /// </summary>
        private Parameter<bool> _OsAppStartupHook;
               
        /// <summary>
        /// member field: OsMemoryMappingCodeLocationRef
        /// </summary>
        private Parameter<string> _OsMemoryMappingCodeLocationRef;
         
        /// <summary>
        /// default constructor
        /// </summary>
        public OsApplicationHooks()
        {
           _init();
        }

        /// <summary>
        /// constructor with parent and name
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public OsApplicationHooks(IContainerHome parent, string name) : base((IContainerHome)parent, name)
        {
            _init();
        }

        /// <summary>
        /// Gets or sets value for OsAppErrorHook
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application error hook.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool OsAppErrorHook
        {
            get
            {
                return _OsAppErrorHook.GetValue();
            }
            set
            {
                _OsAppErrorHook.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets value for OsAppShutdownHook
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool OsAppShutdownHook
        {
            get
            {
                return _OsAppShutdownHook.GetValue();
            }
            set
            {
                _OsAppShutdownHook.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets value for OsAppStartupHook
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific startup hook for the OS-Application.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool OsAppStartupHook
        {
            get
            {
                return _OsAppStartupHook.GetValue();
            }
            set
            {
                _OsAppStartupHook.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets value for OsMemoryMappingCodeLocationRef
        /// </summary>
        [Category("OsApplicationHooks")]
        [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationTypeAttribute("SW-ADDR-METHOD")]
        public string OsMemoryMappingCodeLocationRef
        {
            get
            {
                return _OsMemoryMappingCodeLocationRef.GetValue();
            }
            set
            {
                _OsMemoryMappingCodeLocationRef.SetValue(value);
            }
        }


        /// <summary>
        /// Initialisation method: initialises all fields of the class
        /// </summary>
        private void _init()
        {
              _OsAppErrorHook = new Parameter<bool>((IContainerHome)this, "OsAppErrorHook");
              _OsAppShutdownHook = new Parameter<bool>((IContainerHome)this, "OsAppShutdownHook");
              _OsAppStartupHook = new Parameter<bool>((IContainerHome)this, "OsAppStartupHook");
              _OsMemoryMappingCodeLocationRef = new Parameter<string>((IContainerHome)this, "OsMemoryMappingCodeLocationRef");
        }


        /// <summary>
        /// returns the property information for the container <see cref="OsApplicationHooks"/>
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
                 return propertyInformation;
        }

         private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
         {
            new ContainerPropertyInformation("OsAppErrorHook",EnumPropertyType.NORMAL,new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook" }),
            new ContainerPropertyInformation("OsAppShutdownHook",EnumPropertyType.NORMAL,new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook" }),
            new ContainerPropertyInformation("OsAppStartupHook",EnumPropertyType.NORMAL,new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook" }),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef",EnumPropertyType.REFERENCE,new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef" })
         };

         /// <summary>
         /// <see cref="IModuleContainer.SetName(String)"/>
         /// </summary>
         /// <param name="name"></param>
         void IModuleContainer.SetName(string name)
         {
            base.SetName(name);
         }
         /// <summary>
         /// <see cref="IModuleContainer.CheckSetName(String)"/>
         /// </summary>
         /// <param name="name"></param>
         bool IModuleContainer.CheckSetName(string name)
         {
            return base.CheckSetName(name);
         }

        /// <summary>
        /// <see cref="IModuleContainer.DefinitionReference"/>
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// <see cref="IModuleContainer.Description"/>
        /// </summary>
        string IModuleContainer.Description
        {
            get
            { return base.Description; }
            set
            { base.Description = value; }
        }
   }
}
