using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [ShortNameAttribute("OsHooks")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [Category("OsHooks")]
    [Browsable(false)]
    [Description("Container to structure all hooks belonging to the OS")]
    [ContainerTypeAttribute(EnumContainerType.POSTBUILD)]
    public class OsHooks : ContainerBase, IOsHooks
    {
        private Parameter<Boolean> _OsErrorHook;
        private Parameter<Boolean> _OsPostTaskHook;
        private Parameter<Boolean> _OsPreTaskHook;
        private Parameter<Nullable<Boolean>> _OsProtectionHook;
        private Parameter<Boolean> _OsShutdownHook;
        private Parameter<Boolean> _OsStartupHook;
        public OsHooks() : base()
        {
            this._init();
        }
        
        public OsHooks(IContainerHome parent, String name) : 
        base(parent, name)
        
        {
            this._init();
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Error hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        public Boolean OsErrorHook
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Post-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        public Boolean OsPostTaskHook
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Pre-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        public Boolean OsPreTaskHook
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Switch to enable/disable the call to the (user supplied) protection hook.\r\n\r\n                                        true: Protection hook is called on protection error\r\n                                        false: Protection hook is not called")]
        public Nullable<Boolean> OsProtectionHook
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Shutdown hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        public Boolean OsShutdownHook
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("false")]
        [Category("OsHooks")]
        [Description("Startup hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
        public Boolean OsStartupHook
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
            this._OsErrorHook = new Parameter<Boolean>(this, "OsErrorHook");
            this._OsErrorHook.SetValue(false);
            this._OsPostTaskHook = new Parameter<Boolean>(this, "OsPostTaskHook");
            this._OsPostTaskHook.SetValue(false);
            this._OsPreTaskHook = new Parameter<Boolean>(this, "OsPreTaskHook");
            this._OsPreTaskHook.SetValue(false);
            this._OsProtectionHook = new Parameter<Nullable<Boolean>>(this, "OsProtectionHook");
            this._OsShutdownHook = new Parameter<Boolean>(this, "OsShutdownHook");
            this._OsShutdownHook.SetValue(false);
            this._OsStartupHook = new Parameter<Boolean>(this, "OsStartupHook");
            this._OsStartupHook.SetValue(false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsErrorHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
                new ContainerPropertyInformation("OsPostTaskHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
                new ContainerPropertyInformation("OsPreTaskHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
                new ContainerPropertyInformation("OsProtectionHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
                new ContainerPropertyInformation("OsShutdownHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
                new ContainerPropertyInformation("OsStartupHook", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        Boolean IModuleContainer.CheckSetName(String name)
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
    }
}
