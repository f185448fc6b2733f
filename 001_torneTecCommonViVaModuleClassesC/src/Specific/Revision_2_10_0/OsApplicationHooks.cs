namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [UUID("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
    [ShortName("OsApplicationHooks")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [Category("OsApplicationHooks")]
    [Description("Container to structure the OS-Application-specific hooks")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Local)]
    public class OsApplicationHooks : ContainerBase, IOsApplicationHooks
    {
        private Parameter<bool> _OsAppErrorHook;
        private Parameter<bool> _OsAppShutdownHook;
        private Parameter<bool> _OsAppStartupHook;
        private Parameter<string> _OsMemoryMappingCodeLocationRef;

        public OsApplicationHooks() : base()
        {
            _init();
        }

        public OsApplicationHooks(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [DefaultValue("")]
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application error hook.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Fixed)]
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

        [DefaultValue("")]
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Fixed)]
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

        [DefaultValue("")]
        [Category("OsApplicationHooks")]
        [Description("Select the OS-Application specific startup hook for the OS-Application.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Fixed)]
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

        [DefaultValue("")]
        [Category("OsApplicationHooks")]
        [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Variant)]
        [DestinationType("SW-ADDR-METHOD")]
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

        private void _init()
        {
            this._OsAppErrorHook = new Parameter<bool>(this, "OsAppErrorHook");
            this._OsAppShutdownHook = new Parameter<bool>(this, "OsAppShutdownHook");
            this._OsAppStartupHook = new Parameter<bool>(this, "OsAppStartupHook");
            this._OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsApplicationHooks.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsAppErrorHook", EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook" }),
            new ContainerPropertyInformation("OsAppShutdownHook", EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook" }),
            new ContainerPropertyInformation("OsAppStartupHook", EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook" }),
            new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.Variant, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef" })
        };

        // Explicit interface implementations for IModuleContainer as IModuleContainer is inherited more the one time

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
