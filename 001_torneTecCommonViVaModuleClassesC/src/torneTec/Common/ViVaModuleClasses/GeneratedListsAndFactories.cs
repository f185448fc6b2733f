using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses
{
    namespace Classes.Specific.Revision_3_0_0
    {
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("OsApplicationHooks")]
        [Description("Container to structure the OS-Application-specific hooks")]
        [UUIDAttribute("DSECUC:a02b97a3-39e2-4892-8564-6d57ac492843")]
        [ShortNameAttribute("OsApplicationHooks")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks")]
        [Browsable(false)]
        [ContainerType(EnumContainerType.MultiplicityNAry)]
        public class OsApplicationHooks: ContainerBase, IOsApplicationHooks
        {
            private Parameter<bool> _OsAppErrorHook;
            private Parameter<bool> _OsAppShutdownHook;
            private Parameter<bool> _OsAppStartupHook;

            private Parameter<string> _OsMemoryMappingCodeLocationRef;


            public OsApplicationHooks()
            {
                _init();
            }

            public OsApplicationHooks(IContainerHome parent, string name)
                : base(parent, name)
            {
                _init();                    
            }
            
            [Category("OsApplicationHooks")]
            [Description("Select the OS-Application error hook.")]
            [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
            [LowerMultiplicity("1")]
            [UpperMultiplicity("1")]
            [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.Boolean)]
            [PropertyType(EnumPropertyType.Element)]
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

            [Category("OsApplicationHooks")]
            [Description("Select the OS-Application specific shutdown hook for the OS-Application.")]
            [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
            [LowerMultiplicity("1")]
            [UpperMultiplicity("1")]
            [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.Boolean)]
            [PropertyType(EnumPropertyType.Element)]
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

            [Category("OsApplicationHooks")]
            [Description("Select the OS-Application specific startup hook for the OS-Application.")]
            [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
            [LowerMultiplicity("1")]
            [UpperMultiplicity("1")]
            [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.Boolean)]
            [PropertyType(EnumPropertyType.Element)]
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

            [Category("OsApplicationHooks")]
            [Description("Reference to the memory mapping containing details about the section where the code is placed.")]
            [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
            [LowerMultiplicity("0")]
            [UpperMultiplicity("1")]
            [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef")]
            [ParameterType(EnumParameterType.InstanceReference)]
            [PropertyType(EnumPropertyType.Attribute)]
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
                _OsAppErrorHook = new Parameter<bool>(this, "OsAppErrorHook");

                _OsAppShutdownHook = new Parameter<bool>(this, "OsAppShutdownHook");

                _OsAppStartupHook = new Parameter<bool>(this, "OsAppStartupHook");

                _OsMemoryMappingCodeLocationRef = new Parameter<string>(this, "OsMemoryMappingCodeLocationRef");
            }

            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }

            static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                new ContainerPropertyInformation("OsAppErrorHook", EnumPropertyType.Element
                , new string[]{ "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppErrorHook" } )
                , new ContainerPropertyInformation("OsAppShutdownHook", EnumPropertyType.Element
                , new string[]{ "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppShutdownHook" } )
                , new ContainerPropertyInformation("OsAppStartupHook", EnumPropertyType.Element
                , new string[]{ "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsAppStartupHook" } )
                , new ContainerPropertyInformation("OsMemoryMappingCodeLocationRef", EnumPropertyType.Attribute
                , new string[]{ "/torneTec_Sim/Os/OsApplication/OsApplicationHooks/OsMemoryMappingCodeLocationRef" } )
                
            };            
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
                get { return base.DefinitionReference; }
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


        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("OsApplicationTrustedFunction")]
        [Description("Container to structure the configuration parameters of trusted functions")]
        [UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
        [ShortNameAttribute("OsApplicationTrustedFunction")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
        [Browsable(false)]
        [ContainerType(EnumContainerType.MultiplicityNAry)]
        public class OsApplicationTrustedFunction: ContainerBase, IOsApplicationTrustedFunction
        {
            private Parameter<string> _OsTrustedFunctionName;


            public OsApplicationTrustedFunction()
            {
                _init();
            }

            public OsApplicationTrustedFunction(IContainerHome parent, string name)
                : base(parent, name)
            {
                _init();                    
            }
            
            [Category("OsApplicationTrustedFunction")]
            [Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
            [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
            [LowerMultiplicity("1")]
            [UpperMultiplicity("1")]
            [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.AString)]
            [PropertyType(EnumPropertyType.Element)]
            public string OsTrustedFunctionName 
            {
                get
                {
                    return _OsTrustedFunctionName.GetValue();
                }
                set
                {
                    _OsTrustedFunctionName.SetValue(value);
                }
            }

            private void _init()
            {
                _OsTrustedFunctionName = new Parameter<string>(this, "OsTrustedFunctionName");
            }

            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }

            static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                new ContainerPropertyInformation("OsTrustedFunctionName", EnumPropertyType.Element
                , new string[]{ "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName" } )
                
            };            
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
                get { return base.DefinitionReference; }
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
}
