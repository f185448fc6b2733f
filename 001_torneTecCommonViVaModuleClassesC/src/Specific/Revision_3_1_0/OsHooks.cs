using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsHooks")]
    [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
    [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [ShortNameAttribute("OsHooks")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class OsHooks : ContainerBase, IOsHooks {
        private Parameter<bool> _OsErrorHook;
        private Parameter<bool> _OsPostTaskHook;
        private Parameter<bool> _OsPreTaskHook;
        private Parameter<System.Nullable<bool>> _OsProtectionHook;
        private Parameter<bool> _OsShutdownHook;
        private Parameter<bool> _OsStartupHook;

        public OsHooks() {
            _init();
        }
        
        public OsHooks(IContainerHome parent, string name) :
                base(parent, name) {
            _init();
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Error hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public bool OsErrorHook
        {
            get {
                return _OsErrorHook.GetValue();
            }
            set {
                _OsErrorHook.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Post-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public bool OsPostTaskHook
        {
            get {
                return _OsPostTaskHook.GetValue();
            }
            set {
                _OsPostTaskHook.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Pre-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public bool OsPreTaskHook
        {
            get {
                return _OsPreTaskHook.GetValue();
            }
            set {
                _OsPreTaskHook.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Switch to enable/disable the call to the (user supplied) protection hook.

                                        true: Protection hook is called on protection error
                                        false: Protection hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public System.Nullable<bool> OsProtectionHook
        {
            get {
                return _OsProtectionHook.GetValue();
            }
            set {
                _OsProtectionHook.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Shutdown hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public bool OsShutdownHook
        {
            get {
                return _OsShutdownHook.GetValue();
            }
            set {
                _OsShutdownHook.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Startup hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Default)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public bool OsStartupHook
        {
            get {
                return _OsStartupHook.GetValue();
            }
            set {
                _OsStartupHook.SetValue(value);
            }
        }

        private void _init() {
            _OsErrorHook = new Parameter<bool>(this, @"OsErrorHook");
            _OsErrorHook.SetValue(false);
            _OsPostTaskHook = new Parameter<bool>(this, @"OsPostTaskHook");
            _OsPostTaskHook.SetValue(false);
            _OsPreTaskHook = new Parameter<bool>(this, @"OsPreTaskHook");
            _OsPreTaskHook.SetValue(false);
            _OsProtectionHook = new Parameter<System.Nullable<bool>>(this, @"OsProtectionHook");
            _OsShutdownHook = new Parameter<bool>(this, @"OsShutdownHook");
            _OsShutdownHook.SetValue(false);
            _OsStartupHook = new Parameter<bool>(this, @"OsStartupHook");
            _OsStartupHook.SetValue(false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"OsErrorHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook" }),
            new ContainerPropertyInformation(@"OsPostTaskHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook" }),
            new ContainerPropertyInformation(@"OsPreTaskHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook" }),
            new ContainerPropertyInformation(@"OsProtectionHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook" }),
            new ContainerPropertyInformation(@"OsShutdownHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook" }),
            new ContainerPropertyInformation(@"OsStartupHook", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook" })
        };
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
