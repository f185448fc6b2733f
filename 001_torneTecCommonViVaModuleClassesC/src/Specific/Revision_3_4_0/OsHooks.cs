using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Container to structure all hooks belonging to the OS
    /// </summary>
    [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [ShortNameAttribute("OsHooks")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsHooks")]
    [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class OsHooks : ContainerBase, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsHooks
    {
        #region static fields
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("OsErrorHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"}),
            new ContainerPropertyInformation("OsPostTaskHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"}),
            new ContainerPropertyInformation("OsPreTaskHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"}),
            new ContainerPropertyInformation("OsProtectionHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"}),
            new ContainerPropertyInformation("OsShutdownHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"}),
            new ContainerPropertyInformation("OsStartupHook", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"})
        };
        #endregion

        #region fields
        private Parameter<bool> _OsErrorHook;
        private Parameter<bool> _OsPostTaskHook;
        private Parameter<bool> _OsPreTaskHook;
        private Parameter<bool?> _OsProtectionHook;
        private Parameter<bool> _OsShutdownHook;
        private Parameter<bool> _OsStartupHook;
        #endregion

        #region ctors
        public OsHooks()
            : base()
        {
            _init();
        }

        public OsHooks(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region properties
        /// <summary>
        /// 
        /// Error hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Error hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        public Boolean OsErrorHook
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
        /// 
        /// Post-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Post-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        public Boolean OsPostTaskHook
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
        /// 
        /// Pre-task hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Pre-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        public Boolean OsPreTaskHook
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
        /// 
        /// Switch to enable/disable the call to the (user supplied) protection hook.
        /// 
        ///                                         true: Protection hook is called on protection error
        ///                                         false: Protection hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Switch to enable/disable the call to the (user supplied) protection hook.

                                        true: Protection hook is called on protection error
                                        false: Protection hook is not called")]
        [DefaultValueAttribute("false")]
        public Nullable<Boolean> OsProtectionHook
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
        /// 
        /// Shutdown hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Shutdown hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        public Boolean OsShutdownHook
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
        /// 
        /// Startup hook as defined by OSEK
        /// 
        ///                                         true: Hook is called
        ///                                         false: Hook is not called
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute(@"Startup hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
        [DefaultValueAttribute("false")]
        public Boolean OsStartupHook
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
        #endregion

        #region internals
        private void _init()
        {
            // init parameter
            _OsErrorHook = new Parameter<bool>(this, "OsErrorHook");
            _OsErrorHook.SetValue(false);
            _OsPostTaskHook = new Parameter<bool>(this, "OsPostTaskHook");
            _OsPostTaskHook.SetValue(false);
            _OsPreTaskHook = new Parameter<bool>(this, "OsPreTaskHook");
            _OsPreTaskHook.SetValue(false);
            _OsProtectionHook = new Parameter<bool?>(this, "OsProtectionHook");
            _OsShutdownHook = new Parameter<bool>(this, "OsShutdownHook");
            _OsShutdownHook.SetValue(false);
            _OsStartupHook = new Parameter<bool>(this, "OsStartupHook");
            _OsStartupHook.SetValue(false);
        }

        /// <summary>
        /// Returns the property information of this container
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region explicit interface implementation
        //---------------------------------------------------------------------------------
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        //---------------------------------------------------------------------------------
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        //---------------------------------------------------------------------------------
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        //---------------------------------------------------------------------------------
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
        #endregion
    }
}
