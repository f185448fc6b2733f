namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class Resources {
  private static global::System.Resources.ResourceManager resourceMan;

  private static global::System.Globalization.CultureInfo resourceCulture;
  [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
  internal Resources() {
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static global::System.Resources.ResourceManager ResourceManager {
    get {
      if ((resourceMan == null)) {
        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources" +
                "", typeof(Resources).Assembly);
        resourceMan = temp;
      }
      return resourceMan;
    }
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static global::System.Globalization.CultureInfo Culture {
    get {
      return resourceCulture;
    }
    set {
      resourceCulture = value;
    }
  }

  internal static string AddBamfFileDialogTitle {
    get {
      return ResourceManager.GetString("AddBamfFileDialogTitle", resourceCulture);
    }
  }

  internal static string AssignDefinitionTransaction {
    get {
      return ResourceManager.GetString("AssignDefinitionTransaction", resourceCulture);
    }
  }

  internal static string AssignModuleDefinition {
    get {
      return ResourceManager.GetString("AssignModuleDefinition", resourceCulture);
    }
  }

  internal static string AsyncWarningTextEcuSystem {
    get {
      return ResourceManager.GetString("AsyncWarningTextEcuSystem", resourceCulture);
    }
  }

  internal static string AsyncWarningTextGeneric {
    get {
      return ResourceManager.GetString("AsyncWarningTextGeneric", resourceCulture);
    }
  }

  internal static string AsyncWarningTextSourceSystem {
    get {
      return ResourceManager.GetString("AsyncWarningTextSourceSystem", resourceCulture);
    }
  }

  internal static string AsyncWarningTextUpdateError {
    get {
      return ResourceManager.GetString("AsyncWarningTextUpdateError", resourceCulture);
    }
  }

  internal static string AutoConfigureAndGenerate {
    get {
      return ResourceManager.GetString("AutoConfigureAndGenerate", resourceCulture);
    }
  }

  internal static string AutoConfigureTransaction {
    get {
      return ResourceManager.GetString("AutoConfigureTransaction", resourceCulture);
    }
  }

  internal static string BamfConfigurationPage_Description {
    get {
      return ResourceManager.GetString("BamfConfigurationPage_Description", resourceCulture);
    }
  }

  internal static string BamfConfigurationPage_Title {
    get {
      return ResourceManager.GetString("BamfConfigurationPage_Title", resourceCulture);
    }
  }

  internal static string BasicSoftwareFolder_DisplayName {
    get {
      return ResourceManager.GetString("BasicSoftwareFolder_DisplayName", resourceCulture);
    }
  }

  internal static string BswImplementation {
    get {
      return ResourceManager.GetString("BswImplementation", resourceCulture);
    }
  }

  internal static string BswInternalBehavior {
    get {
      return ResourceManager.GetString("BswInternalBehavior", resourceCulture);
    }
  }

  internal static string BswModuleDescription {
    get {
      return ResourceManager.GetString("BswModuleDescription", resourceCulture);
    }
  }

  internal static string CanGenerateRteTransaction {
    get {
      return ResourceManager.GetString("CanGenerateRteTransaction", resourceCulture);
    }
  }

  internal static string CheckConfigLockedTransaction {
    get {
      return ResourceManager.GetString("CheckConfigLockedTransaction", resourceCulture);
    }
  }

  internal static string ClearVariablesTransaction {
    get {
      return ResourceManager.GetString("ClearVariablesTransaction", resourceCulture);
    }
  }

  internal static string ClientServerInterface {
    get {
      return ResourceManager.GetString("ClientServerInterface", resourceCulture);
    }
  }

  internal static string CompareSelectedEcuTransaction {
    get {
      return ResourceManager.GetString("CompareSelectedEcuTransaction", resourceCulture);
    }
  }

  internal static string ComplexDeviceDriverSwComponentType {
    get {
      return ResourceManager.GetString("ComplexDeviceDriverSwComponentType", resourceCulture);
    }
  }

  internal static string CompositionDiagram {
    get {
      return ResourceManager.GetString("CompositionDiagram", resourceCulture);
    }
  }

  internal static string ConfigureModules {
    get {
      return ResourceManager.GetString("ConfigureModules", resourceCulture);
    }
  }

  internal static string ConversionWizardPage1Description {
    get {
      return ResourceManager.GetString("ConversionWizardPage1Description", resourceCulture);
    }
  }

  internal static string ConversionWizardPage1Title {
    get {
      return ResourceManager.GetString("ConversionWizardPage1Title", resourceCulture);
    }
  }

  internal static string ConversionWizardPage2Description {
    get {
      return ResourceManager.GetString("ConversionWizardPage2Description", resourceCulture);
    }
  }

  internal static string ConversionWizardPage2Title {
    get {
      return ResourceManager.GetString("ConversionWizardPage2Title", resourceCulture);
    }
  }

  internal static string ConversionWizardPage3Description {
    get {
      return ResourceManager.GetString("ConversionWizardPage3Description", resourceCulture);
    }
  }

  internal static string ConversionWizardPage3Title {
    get {
      return ResourceManager.GetString("ConversionWizardPage3Title", resourceCulture);
    }
  }

  internal static string ConversionWizardPage4Description {
    get {
      return ResourceManager.GetString("ConversionWizardPage4Description", resourceCulture);
    }
  }

  internal static string ConversionWizardPage4Title {
    get {
      return ResourceManager.GetString("ConversionWizardPage4Title", resourceCulture);
    }
  }

  internal static string ConvertModuleConfiguration {
    get {
      return ResourceManager.GetString("ConvertModuleConfiguration", resourceCulture);
    }
  }

  internal static string ConvertModuleConfigurationDialogTitle {
    get {
      return ResourceManager.GetString("ConvertModuleConfigurationDialogTitle", resourceCulture);
    }
  }

  internal static string CopyTransaction {
    get {
      return ResourceManager.GetString("CopyTransaction", resourceCulture);
    }
  }

  internal static string CreateTransaction {
    get {
      return ResourceManager.GetString("CreateTransaction", resourceCulture);
    }
  }

  internal static string DefaultDiagram {
    get {
      return ResourceManager.GetString("DefaultDiagram", resourceCulture);
    }
  }

  internal static string DefinitionSourcePage_Description {
    get {
      return ResourceManager.GetString("DefinitionSourcePage_Description", resourceCulture);
    }
  }

  internal static string DefinitionSourcePage_Title {
    get {
      return ResourceManager.GetString("DefinitionSourcePage_Title", resourceCulture);
    }
  }

  internal static string Delete {
    get {
      return ResourceManager.GetString("Delete", resourceCulture);
    }
  }

  internal static string DeleteGesture {
    get {
      return ResourceManager.GetString("DeleteGesture", resourceCulture);
    }
  }

  internal static string DeleteTransaction {
    get {
      return ResourceManager.GetString("DeleteTransaction", resourceCulture);
    }
  }

  internal static string Diagrams {
    get {
      return ResourceManager.GetString("Diagrams", resourceCulture);
    }
  }

  internal static string DialogTitleConvertModuleConfiguration {
    get {
      return ResourceManager.GetString("DialogTitleConvertModuleConfiguration", resourceCulture);
    }
  }

  internal static string DragOverTransaction {
    get {
      return ResourceManager.GetString("DragOverTransaction", resourceCulture);
    }
  }

  internal static string DropToEcuFlatViewTransaction {
    get {
      return ResourceManager.GetString("DropToEcuFlatViewTransaction", resourceCulture);
    }
  }

  internal static string EcuAbstractionSwComponentType {
    get {
      return ResourceManager.GetString("EcuAbstractionSwComponentType", resourceCulture);
    }
  }

  internal static string EcuSelectionChangedTransaction {
    get {
      return ResourceManager.GetString("EcuSelectionChangedTransaction", resourceCulture);
    }
  }

  internal static string EditRteInterventions {
    get {
      return ResourceManager.GetString("EditRteInterventions", resourceCulture);
    }
  }

  internal static string EditRunnableMapping {
    get {
      return ResourceManager.GetString("EditRunnableMapping", resourceCulture);
    }
  }

  internal static string EditVariables {
    get {
      return ResourceManager.GetString("EditVariables", resourceCulture);
    }
  }

  internal static string EmptyServiceConnectionDiagram {
    get {
      return ResourceManager.GetString("EmptyServiceConnectionDiagram", resourceCulture);
    }
  }

  internal static string Error_CouldNotMigrateModuleConfigurationFromEcuConfigurationNonUniqueShortName {
    get {
      return ResourceManager.GetString("Error_CouldNotMigrateModuleConfigurationFromEcuConfigurationNonUniqueShortName", resourceCulture);
    }
  }

  internal static string Error_CouldNotMigrateModuleConfigurationNonUniqueShortName {
    get {
      return ResourceManager.GetString("Error_CouldNotMigrateModuleConfigurationNonUniqueShortName", resourceCulture);
    }
  }

  internal static string Error_NonUniqueNameException {
    get {
      return ResourceManager.GetString("Error_NonUniqueNameException", resourceCulture);
    }
  }

  internal static string ErrorProvider_DefinitionFileDoesNotExist {
    get {
      return ResourceManager.GetString("ErrorProvider_DefinitionFileDoesNotExist", resourceCulture);
    }
  }

  internal static string ErrorProvider_OldDefinitionFileSelected {
    get {
      return ResourceManager.GetString("ErrorProvider_OldDefinitionFileSelected", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectDefinitionErrorProvider_SelectConversionFile {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectDefinitionErrorProvider_SelectConversionFile", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectDefinitionFile {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectDefinitionFile", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectDefinitionRef {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectDefinitionRef", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectedDefMayBeIncompatible {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectedDefMayBeIncompatible", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectModuleConfiguration {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectModuleConfiguration", resourceCulture);
    }
  }

  internal static string ErrorProvider_SelectModuleDef {
    get {
      return ResourceManager.GetString("ErrorProvider_SelectModuleDef", resourceCulture);
    }
  }

  internal static string ExecuteDefaultActionTransaction {
    get {
      return ResourceManager.GetString("ExecuteDefaultActionTransaction", resourceCulture);
    }
  }

  internal static string Export {
    get {
      return ResourceManager.GetString("Export", resourceCulture);
    }
  }

  internal static string ExportA2L {
    get {
      return ResourceManager.GetString("ExportA2L", resourceCulture);
    }
  }

  internal static string ExportA2lFileTransaction {
    get {
      return ResourceManager.GetString("ExportA2lFileTransaction", resourceCulture);
    }
  }

  internal static string ExportAutosar {
    get {
      return ResourceManager.GetString("ExportAutosar", resourceCulture);
    }
  }

  internal static string ExportAutosarTransaction {
    get {
      return ResourceManager.GetString("ExportAutosarTransaction", resourceCulture);
    }
  }

  internal static string ExportDiagram {
    get {
      return ResourceManager.GetString("ExportDiagram", resourceCulture);
    }
  }

  internal static string ExportDiagramAsPng {
    get {
      return ResourceManager.GetString("ExportDiagramAsPng", resourceCulture);
    }
  }

  internal static string ExportDiagramAsXps {
    get {
      return ResourceManager.GetString("ExportDiagramAsXps", resourceCulture);
    }
  }

  internal static string ExportDiagramSubItem {
    get {
      return ResourceManager.GetString("ExportDiagramSubItem", resourceCulture);
    }
  }

  internal static string ExportVEcuContainer {
    get {
      return ResourceManager.GetString("ExportVEcuContainer", resourceCulture);
    }
  }

  internal static string Find {
    get {
      return ResourceManager.GetString("Find", resourceCulture);
    }
  }

  internal static string FindDiagramsTransaction {
    get {
      return ResourceManager.GetString("FindDiagramsTransaction", resourceCulture);
    }
  }

  internal static string GenerateBswModuleScript {
    get {
      return ResourceManager.GetString("GenerateBswModuleScript", resourceCulture);
    }
  }

  internal static string GenerateBswModuleScriptTransaction {
    get {
      return ResourceManager.GetString("GenerateBswModuleScriptTransaction", resourceCulture);
    }
  }

  internal static string GenerateRteTransaction {
    get {
      return ResourceManager.GetString("GenerateRteTransaction", resourceCulture);
    }
  }

  internal static string GetDisplayNameTransaction {
    get {
      return ResourceManager.GetString("GetDisplayNameTransaction", resourceCulture);
    }
  }

  internal static string GetToolTipTransaction {
    get {
      return ResourceManager.GetString("GetToolTipTransaction", resourceCulture);
    }
  }

  internal static string Help {
    get {
      return ResourceManager.GetString("Help", resourceCulture);
    }
  }

  internal static string HelpTransaction {
    get {
      return ResourceManager.GetString("HelpTransaction", resourceCulture);
    }
  }

  internal static string Import {
    get {
      return ResourceManager.GetString("Import", resourceCulture);
    }
  }

  internal static string ImportAutosarFiles {
    get {
      return ResourceManager.GetString("ImportAutosarFiles", resourceCulture);
    }
  }

  internal static string ImportDiagram {
    get {
      return ResourceManager.GetString("ImportDiagram", resourceCulture);
    }
  }

  internal static string ImportTransaction {
    get {
      return ResourceManager.GetString("ImportTransaction", resourceCulture);
    }
  }

  internal static string ImportVariablesTransaction {
    get {
      return ResourceManager.GetString("ImportVariablesTransaction", resourceCulture);
    }
  }

  internal static string InformationText_DoNotKeepSource {
    get {
      return ResourceManager.GetString("InformationText_DoNotKeepSource", resourceCulture);
    }
  }

  internal static string InformationText_KeepSource {
    get {
      return ResourceManager.GetString("InformationText_KeepSource", resourceCulture);
    }
  }

  internal static string Locate {
    get {
      return ResourceManager.GetString("Locate", resourceCulture);
    }
  }

  internal static string Locate_AutosarProjectFiles {
    get {
      return ResourceManager.GetString("Locate_AutosarProjectFiles", resourceCulture);
    }
  }

  internal static string Locate_EcuProjectManager {
    get {
      return ResourceManager.GetString("Locate_EcuProjectManager", resourceCulture);
    }
  }

  internal static string Locate_EcuSystemManager {
    get {
      return ResourceManager.GetString("Locate_EcuSystemManager", resourceCulture);
    }
  }

  internal static string Locate_Element {
    get {
      return ResourceManager.GetString("Locate_Element", resourceCulture);
    }
  }

  internal static string Locate_OriginalProjectManager {
    get {
      return ResourceManager.GetString("Locate_OriginalProjectManager", resourceCulture);
    }
  }

  internal static string Locate_OriginalSystemManager {
    get {
      return ResourceManager.GetString("Locate_OriginalSystemManager", resourceCulture);
    }
  }

  internal static string Locate_ProjectManager {
    get {
      return ResourceManager.GetString("Locate_ProjectManager", resourceCulture);
    }
  }

  internal static string Locate_SourceSystemProjectManager {
    get {
      return ResourceManager.GetString("Locate_SourceSystemProjectManager", resourceCulture);
    }
  }

  internal static string Locate_SourceSystemSystemManager {
    get {
      return ResourceManager.GetString("Locate_SourceSystemSystemManager", resourceCulture);
    }
  }

  internal static string Locate_TypeInEcuConfigManager {
    get {
      return ResourceManager.GetString("Locate_TypeInEcuConfigManager", resourceCulture);
    }
  }

  internal static string Locate_TypeInProjectManager {
    get {
      return ResourceManager.GetString("Locate_TypeInProjectManager", resourceCulture);
    }
  }

  internal static string LocateElementTransaction {
    get {
      return ResourceManager.GetString("LocateElementTransaction", resourceCulture);
    }
  }

  internal static string LocateOriginalTransaction {
    get {
      return ResourceManager.GetString("LocateOriginalTransaction", resourceCulture);
    }
  }

  internal static string LocateTypeTransaction {
    get {
      return ResourceManager.GetString("LocateTypeTransaction", resourceCulture);
    }
  }

  internal static string LogMessage_AddedNDefinitionsFromFile {
    get {
      return ResourceManager.GetString("LogMessage_AddedNDefinitionsFromFile", resourceCulture);
    }
  }

  internal static string LogMessage_ReloadingDefinitions {
    get {
      return ResourceManager.GetString("LogMessage_ReloadingDefinitions", resourceCulture);
    }
  }

  internal static string ManageBamfs {
    get {
      return ResourceManager.GetString("ManageBamfs", resourceCulture);
    }
  }

  internal static string Message_FileDoesNotExist {
    get {
      return ResourceManager.GetString("Message_FileDoesNotExist", resourceCulture);
    }
  }

  internal static string ModuleDefinitionAutoAssignment {
    get {
      return ResourceManager.GetString("ModuleDefinitionAutoAssignment", resourceCulture);
    }
  }

  internal static string MultiInstancePage_Description {
    get {
      return ResourceManager.GetString("MultiInstancePage_Description", resourceCulture);
    }
  }

  internal static string MultiInstancePage_Title {
    get {
      return ResourceManager.GetString("MultiInstancePage_Title", resourceCulture);
    }
  }

  internal static string New {
    get {
      return ResourceManager.GetString("New", resourceCulture);
    }
  }

  internal static string NewEcuConfigDialogTitle {
    get {
      return ResourceManager.GetString("NewEcuConfigDialogTitle", resourceCulture);
    }
  }

  internal static string NewEcuConfigurationTransaction {
    get {
      return ResourceManager.GetString("NewEcuConfigurationTransaction", resourceCulture);
    }
  }

  internal static string NewModuleConfig {
    get {
      return ResourceManager.GetString("NewModuleConfig", resourceCulture);
    }
  }

  internal static string NewModuleConfigDialogTitle {
    get {
      return ResourceManager.GetString("NewModuleConfigDialogTitle", resourceCulture);
    }
  }

  internal static string NewModuleDefinitionDialogTitle {
    get {
      return ResourceManager.GetString("NewModuleDefinitionDialogTitle", resourceCulture);
    }
  }

  internal static string NewModuleTransaction {
    get {
      return ResourceManager.GetString("NewModuleTransaction", resourceCulture);
    }
  }

  internal static string NotifyDeletedTransaction {
    get {
      return ResourceManager.GetString("NotifyDeletedTransaction", resourceCulture);
    }
  }

  internal static string NvBlockSwComponentType {
    get {
      return ResourceManager.GetString("NvBlockSwComponentType", resourceCulture);
    }
  }

  internal static string OpenAndInitializeRteInterventionsEditorTransaction {
    get {
      return ResourceManager.GetString("OpenAndInitializeRteInterventionsEditorTransaction", resourceCulture);
    }
  }

  internal static string OpenAndInitializeRunnableMappingEditorTransaction {
    get {
      return ResourceManager.GetString("OpenAndInitializeRunnableMappingEditorTransaction", resourceCulture);
    }
  }

  internal static string OpenAndInitializeVariableEditorTransaction {
    get {
      return ResourceManager.GetString("OpenAndInitializeVariableEditorTransaction", resourceCulture);
    }
  }

  internal static string OpenComponentDiagram {
    get {
      return ResourceManager.GetString("OpenComponentDiagram", resourceCulture);
    }
  }

  internal static string OpenConfigurationEditorTransaction {
    get {
      return ResourceManager.GetString("OpenConfigurationEditorTransaction", resourceCulture);
    }
  }

  internal static string OpenDefaultDiagram {
    get {
      return ResourceManager.GetString("OpenDefaultDiagram", resourceCulture);
    }
  }

  internal static string OpenDiagram {
    get {
      return ResourceManager.GetString("OpenDiagram", resourceCulture);
    }
  }

  internal static string OpenInReferenceBrowser {
    get {
      return ResourceManager.GetString("OpenInReferenceBrowser", resourceCulture);
    }
  }

  internal static string OpenPortConnectorWizard {
    get {
      return ResourceManager.GetString("OpenPortConnectorWizard", resourceCulture);
    }
  }

  internal static string OpenWorkingDirectory {
    get {
      return ResourceManager.GetString("OpenWorkingDirectory", resourceCulture);
    }
  }

  internal static string ParamDefFolderBrowserDescription {
    get {
      return ResourceManager.GetString("ParamDefFolderBrowserDescription", resourceCulture);
    }
  }

  internal static string ParamDefSearchRegex {
    get {
      return ResourceManager.GetString("ParamDefSearchRegex", resourceCulture);
    }
  }

  internal static string ParameterDefinitionSelectDialogFilter {
    get {
      return ResourceManager.GetString("ParameterDefinitionSelectDialogFilter", resourceCulture);
    }
  }

  internal static string ParameterDefinitionSelectDialogTitle {
    get {
      return ResourceManager.GetString("ParameterDefinitionSelectDialogTitle", resourceCulture);
    }
  }

  internal static string PasteTransaction {
    get {
      return ResourceManager.GetString("PasteTransaction", resourceCulture);
    }
  }

  internal static string PortPrototypeP {
    get {
      return ResourceManager.GetString("PortPrototypeP", resourceCulture);
    }
  }

  internal static string PortPrototypePR {
    get {
      return ResourceManager.GetString("PortPrototypePR", resourceCulture);
    }
  }

  internal static string PortPrototypeR {
    get {
      return ResourceManager.GetString("PortPrototypeR", resourceCulture);
    }
  }

  internal static string PreferenceDialogDescription_EcuCfg {
    get {
      return ResourceManager.GetString("PreferenceDialogDescription_EcuCfg", resourceCulture);
    }
  }

  internal static string PreferenceDialogDescription_ParamDef {
    get {
      return ResourceManager.GetString("PreferenceDialogDescription_ParamDef", resourceCulture);
    }
  }

  internal static string PreferenceDialogTitle_EcuCfg {
    get {
      return ResourceManager.GetString("PreferenceDialogTitle_EcuCfg", resourceCulture);
    }
  }

  internal static string PreferenceDialogTitle_ParamDef {
    get {
      return ResourceManager.GetString("PreferenceDialogTitle_ParamDef", resourceCulture);
    }
  }

  internal static string ProgressCreateEcuFlatView {
    get {
      return ResourceManager.GetString("ProgressCreateEcuFlatView", resourceCulture);
    }
  }

  internal static string ProgressCreateModules {
    get {
      return ResourceManager.GetString("ProgressCreateModules", resourceCulture);
    }
  }

  internal static string ProgressImportModules {
    get {
      return ResourceManager.GetString("ProgressImportModules", resourceCulture);
    }
  }

  internal static string ProgressSyncAsyncEcuConfigs {
    get {
      return ResourceManager.GetString("ProgressSyncAsyncEcuConfigs", resourceCulture);
    }
  }

  internal static string ProgressSyncEcuConfig {
    get {
      return ResourceManager.GetString("ProgressSyncEcuConfig", resourceCulture);
    }
  }

  internal static string Properties {
    get {
      return ResourceManager.GetString("Properties", resourceCulture);
    }
  }

  internal static string PropertiesGesture {
    get {
      return ResourceManager.GetString("PropertiesGesture", resourceCulture);
    }
  }

  internal static string PropertyChangedTransaction {
    get {
      return ResourceManager.GetString("PropertyChangedTransaction", resourceCulture);
    }
  }

  internal static string RefreshEcuConfigurationsTransaction {
    get {
      return ResourceManager.GetString("RefreshEcuConfigurationsTransaction", resourceCulture);
    }
  }

  internal static string Remove {
    get {
      return ResourceManager.GetString("Remove", resourceCulture);
    }
  }

  internal static string RemoveGesture {
    get {
      return ResourceManager.GetString("RemoveGesture", resourceCulture);
    }
  }

  internal static string Rename {
    get {
      return ResourceManager.GetString("Rename", resourceCulture);
    }
  }

  internal static string RenameGesture {
    get {
      return ResourceManager.GetString("RenameGesture", resourceCulture);
    }
  }

  internal static string RenameTransaction {
    get {
      return ResourceManager.GetString("RenameTransaction", resourceCulture);
    }
  }

  internal static string RenametTransaction {
    get {
      return ResourceManager.GetString("RenametTransaction", resourceCulture);
    }
  }

  internal static string RowValidationIdentifierNotUnique {
    get {
      return ResourceManager.GetString("RowValidationIdentifierNotUnique", resourceCulture);
    }
  }

  internal static string RowValidationModuleCount {
    get {
      return ResourceManager.GetString("RowValidationModuleCount", resourceCulture);
    }
  }

  internal static string RunnableEntity {
    get {
      return ResourceManager.GetString("RunnableEntity", resourceCulture);
    }
  }

  internal static string RunnableMappingAbstractionSelectDialogFilter {
    get {
      return ResourceManager.GetString("RunnableMappingAbstractionSelectDialogFilter", resourceCulture);
    }
  }

  internal static string RunnableMappingAbstractionSelectDialogTitle {
    get {
      return ResourceManager.GetString("RunnableMappingAbstractionSelectDialogTitle", resourceCulture);
    }
  }

  internal static string SchedulableEntity {
    get {
      return ResourceManager.GetString("SchedulableEntity", resourceCulture);
    }
  }

  internal static string SearchingTransaction {
    get {
      return ResourceManager.GetString("SearchingTransaction", resourceCulture);
    }
  }

  internal static string SelectDefinitionPage_Description {
    get {
      return ResourceManager.GetString("SelectDefinitionPage_Description", resourceCulture);
    }
  }

  internal static string SelectDefinitionPage_Title {
    get {
      return ResourceManager.GetString("SelectDefinitionPage_Title", resourceCulture);
    }
  }

  internal static string SelectItemTransaction {
    get {
      return ResourceManager.GetString("SelectItemTransaction", resourceCulture);
    }
  }

  internal static string SelectModuleInProjectTransaction {
    get {
      return ResourceManager.GetString("SelectModuleInProjectTransaction", resourceCulture);
    }
  }

  internal static string SenderReceiverInterface {
    get {
      return ResourceManager.GetString("SenderReceiverInterface", resourceCulture);
    }
  }

  internal static string SensorActuatorSwComponentType {
    get {
      return ResourceManager.GetString("SensorActuatorSwComponentType", resourceCulture);
    }
  }

  internal static string ServiceConnectionDiagram {
    get {
      return ResourceManager.GetString("ServiceConnectionDiagram", resourceCulture);
    }
  }

  internal static string ServiceProxySwComponentType {
    get {
      return ResourceManager.GetString("ServiceProxySwComponentType", resourceCulture);
    }
  }

  internal static string ServiceSwComponentType {
    get {
      return ResourceManager.GetString("ServiceSwComponentType", resourceCulture);
    }
  }

  internal static string SetBehaviorReferenceTransaction {
    get {
      return ResourceManager.GetString("SetBehaviorReferenceTransaction", resourceCulture);
    }
  }

  internal static string SetDefaultDiagramTransaction {
    get {
      return ResourceManager.GetString("SetDefaultDiagramTransaction", resourceCulture);
    }
  }

  internal static string SetPortInterfaceReferenceTransaction {
    get {
      return ResourceManager.GetString("SetPortInterfaceReferenceTransaction", resourceCulture);
    }
  }

  internal static string SetSelectedItemTransaction {
    get {
      return ResourceManager.GetString("SetSelectedItemTransaction", resourceCulture);
    }
  }

  internal static string SortingTransaction {
    get {
      return ResourceManager.GetString("SortingTransaction", resourceCulture);
    }
  }

  internal static string SwcImplementation {
    get {
      return ResourceManager.GetString("SwcImplementation", resourceCulture);
    }
  }

  internal static string SwcInternalBehavior {
    get {
      return ResourceManager.GetString("SwcInternalBehavior", resourceCulture);
    }
  }

  internal static string ToolTip_AssignModuleDefinition {
    get {
      return ResourceManager.GetString("ToolTip_AssignModuleDefinition", resourceCulture);
    }
  }

  internal static string TypeProperties {
    get {
      return ResourceManager.GetString("TypeProperties", resourceCulture);
    }
  }

  internal static string TypePropertiesTransaction {
    get {
      return ResourceManager.GetString("TypePropertiesTransaction", resourceCulture);
    }
  }

  internal static string Validate {
    get {
      return ResourceManager.GetString("Validate", resourceCulture);
    }
  }

  internal static string ValidateError_NoAutosarPath {
    get {
      return ResourceManager.GetString("ValidateError_NoAutosarPath", resourceCulture);
    }
  }

  internal static string ValidateError_SelectConfiguration {
    get {
      return ResourceManager.GetString("ValidateError_SelectConfiguration", resourceCulture);
    }
  }

  internal static string ValidateError_UniqueName {
    get {
      return ResourceManager.GetString("ValidateError_UniqueName", resourceCulture);
    }
  }

  internal static string ValidateGesture {
    get {
      return ResourceManager.GetString("ValidateGesture", resourceCulture);
    }
  }

  internal static string ValidateTransaction {
    get {
      return ResourceManager.GetString("ValidateTransaction", resourceCulture);
    }
  }

  internal static string VariableDesc_Export {
    get {
      return ResourceManager.GetString("VariableDesc_Export", resourceCulture);
    }
  }

  internal static string VariableDesc_Import {
    get {
      return ResourceManager.GetString("VariableDesc_Import", resourceCulture);
    }
  }

  internal static string ViewCaption {
    get {
      return ResourceManager.GetString("ViewCaption", resourceCulture);
    }
  }

  internal static string ViewName {
    get {
      return ResourceManager.GetString("ViewName", resourceCulture);
    }
  }
}
