#pragma warning disable 1591

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Properties {
    /// <summary>
    /// Settings for the EcuConfigurationManager component.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    internal sealed partial class EcuConfigurationSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static EcuConfigurationSettings defaultInstance = ((EcuConfigurationSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new EcuConfigurationSettings())));
        
        public static EcuConfigurationSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences.EcuDefaultConfigurations EcuDefaultConfigurations {
            get {
                return ((global::torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences.EcuDefaultConfigurations)(this["EcuDefaultConfigurations"]));
            }
            set {
                this["EcuDefaultConfigurations"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefinitionFilename {
            get {
                return ((string)(this["DefinitionFilename"]));
            }
            set {
                this["DefinitionFilename"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<InstallationDir>\\Bsw\\ModuleDefs\\torneTec_EcuCParamDef_ViVa_3.4.arxml")]
        public string DefaultDefinitionFilename {
            get {
                return ((string)(this["DefaultDefinitionFilename"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowEcuConfigInProjectManager {
            get {
                return ((bool)(this["ShowEcuConfigInProjectManager"]));
            }
            set {
                this["ShowEcuConfigInProjectManager"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<InstallationDir>\\Bsw\\torneTec_RunnableMapping.py")]
        public string DefaultRunnableMappingAbstractionFilename {
            get {
                return ((string)(this["DefaultRunnableMappingAbstractionFilename"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3.4.0")]
        public string DefaultEcucDefEdition {
            get {
                return ((string)(this["DefaultEcucDefEdition"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard.CreateModuleDefinitionFileSettings CreateModuleDefinitionFiles {
            get {
                return ((global::torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard.CreateModuleDefinitionFileSettings)(this["CreateModuleDefinitionFiles"]));
            }
            set {
                this["CreateModuleDefinitionFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CreateModuleFromFiles {
            get {
                return ((bool)(this["CreateModuleFromFiles"]));
            }
            set {
                this["CreateModuleFromFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CreateModuleFromProject {
            get {
                return ((bool)(this["CreateModuleFromProject"]));
            }
            set {
                this["CreateModuleFromProject"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EcuDefaultConfigurations xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <SelectedConfiguration>-1</SelectedConfiguration>
  <Configurations>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a non-networked ECU. It contains only the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default Single ECU Configuration</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for an ECU that is connected to a CAN bus. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration with CAN Network</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for an ECU that is connected to a CAN and a LIN bus. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/LinIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>LinIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Lin</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Lin</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration with CAN and LIN Network</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for an ECU that is connected to a CAN and a FlexRay bus. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sfc</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Sfc</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_ViVa_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration with CAN and FlexRay Network</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>Empty ECU configuration for an ECU whose BSW modules are (partly) generated by EB tresos. The path to the ECU flat view composition is preset to ""/EcuExtract/TopLevelComposition"".

Depending on the EB tresos AutoCore version used in your project, you can add the required module configurations or create your own predefined configuration with them.</Description>
      <Modules />
      <Name>Default EB tresos ECU configuration</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
      <EcuFlatViewPath>/EcuExtract/TopLevelComposition</EcuFlatViewPath>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a non-networked V-ECU FMU according to FMI 2.0 standard. It contains only the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs (FMI 2.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a V-ECU FMU according to FMI 2.0 standard that is connected to any bus network. Network signals are represented as FMU model variables. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sfc</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Sfc</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs with Any Network (FMI 2.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a V-ECU FMU according to FMI 2.0 standard that is connected to a CAN bus. Network signals are routed through the signal-based CAN driver and represented as FMU model variables. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sfc</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Sfc</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI2/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI2_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs with CAN Driver (FMI 2.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a non-networked V-ECU FMU according to FMI 3.0 standard. It contains only the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs (FMI 3.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a V-ECU FMU according to FMI 3.0 standard that is connected to any bus network. Network signals are represented as FMU model variables. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sfc</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sfc</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs with Any Network (FMI 3.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a V-ECU FMU according to FMI 3.0 standard that is connected to a CAN bus. Network signals are routed through the signal-based CAN driver and represented as FMU model variables. It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Sfc</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sfc</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs with CAN Driver (FMI 3.0)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
    <EcuDefaultConfiguration>
      <Description>ECU configuration for a V-ECU FMU according to FMI 3.0 standard that is connected to a CAN bus using the FMI Layered Standard for Bus Communication (FMI-LS-BUS). It contains the module configurations, that are the minimum requirement for RTE generation with SystemDesk.</Description>
      <Modules>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/Rte</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Rte</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Os</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Os</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Sab</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Sab</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuM</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuM</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec/MemMap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>MemMap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Dap</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Dap</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/FmiAd</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>FmiAd</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/Com</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Com</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/EcuC</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>EcuC</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/PduR</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>PduR</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3/Platform</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Platform</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_Sim/CanIf</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>CanIf</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
        <ModuleDefinition>
          <NameSpace>http://autosar.org/schema/r4.0</NameSpace>
          <ModuleType>/torneTec_FMI3_LS_Bus/Can</ModuleType>
          <DefinitionFileName>&lt;InstallationDir&gt;\Bsw\ModuleDefs\torneTec_EcuCParamDef_FMI3_3.4.arxml</DefinitionFileName>
          <Name>Can</Name>
          <ImportToProject>false</ImportToProject>
          <UseBuildActionManifestFilesFromModuleDefinition>true</UseBuildActionManifestFilesFromModuleDefinition>
          <BuildActionManifestFiles />
        </ModuleDefinition>
      </Modules>
      <Name>Default ECU Configuration for V-ECU FMUs with CAN Driver (FMI 3.0 with FMI-LS-BUS)</Name>
      <RunnableMappingAbstractionFilename>&lt;InstallationDir&gt;\Bsw\torneTec_RunnableMapping.py</RunnableMappingAbstractionFilename>
    </EcuDefaultConfiguration>
  </Configurations>
</EcuDefaultConfigurations>")]
        public global::torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences.EcuDefaultConfigurations torneTecDefault {
            get {
                return ((global::torneTec.SystemDesk.Components.PreferenceManager.EcuConfigurationPreferences.EcuDefaultConfigurations)(this["torneTecDefault"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Configuration.DefaultSettingValueAttribute("<InstallationDir>\\Bsw\\ModuleDefs\\torneTec_EcuCParamDef_FMI2_3.4.arxml")]
        public string DefaultFmi2DefinitionFilename {
            get {
                return ((string)(this["DefaultFmi2DefinitionFilename"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Configuration.DefaultSettingValueAttribute("<InstallationDir>\\Bsw\\ModuleDefs\\torneTec_EcuCParamDef_FMI3_3.4.arxml")]
        public string DefaultFmi3DefinitionFilename {
            get {
                return ((string)(this["DefaultFmi3DefinitionFilename"]));
            }
        }
    }
}

#pragma warning restore 1591
