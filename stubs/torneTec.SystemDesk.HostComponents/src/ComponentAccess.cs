// Stand-in for the access classes of the modelling tool's components: each resolves the service its component
// published (through MultiPort) and keeps it until the registration changes.
using torneTec.SystemDesk.ComponentFoundation;

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the ARView component's services.</summary>
    public class ARViewComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.ARView.ExportedTypes.IARView aRView;

        public static torneTec.SystemDesk.Components.ARView.ExportedTypes.IARView ARView
        {
            get
            {
                if (aRView == null)
                {
                    aRView = GetService<torneTec.SystemDesk.Components.ARView.ExportedTypes.IARView>(new ARViewComponentAccess());
                }
                return aRView;
            }
        }

        protected override void ClearBufferedServices()
        {
            aRView = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the AutomationFacade component's services.</summary>
    public class AutomationFacadeComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.AutomationFacade.IAutomationFacade automationFacade;

        public static torneTec.SystemDesk.Components.AutomationFacade.IAutomationFacade AutomationFacade
        {
            get
            {
                if (automationFacade == null)
                {
                    automationFacade = GetService<torneTec.SystemDesk.Components.AutomationFacade.IAutomationFacade>(new AutomationFacadeComponentAccess());
                }
                return automationFacade;
            }
        }

        protected override void ClearBufferedServices()
        {
            automationFacade = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the AutosarSerializer component's services.</summary>
    public class AutosarSerializerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.AutosarSerializer.ExportedTypes.IAutosarSerializer autosarSerializer;

        public static torneTec.SystemDesk.Components.AutosarSerializer.ExportedTypes.IAutosarSerializer AutosarSerializer
        {
            get
            {
                if (autosarSerializer == null)
                {
                    autosarSerializer = GetService<torneTec.SystemDesk.Components.AutosarSerializer.ExportedTypes.IAutosarSerializer>(new AutosarSerializerComponentAccess());
                }
                return autosarSerializer;
            }
        }

        protected override void ClearBufferedServices()
        {
            autosarSerializer = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the BarKeeper component's services.</summary>
    public class BarKeeperComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.BarKeeper.ExportedTypes.IBarKeeper barKeeper;

        public static torneTec.SystemDesk.Components.BarKeeper.ExportedTypes.IBarKeeper BarKeeper
        {
            get
            {
                if (barKeeper == null)
                {
                    barKeeper = GetService<torneTec.SystemDesk.Components.BarKeeper.ExportedTypes.IBarKeeper>(new BarKeeperComponentAccess());
                }
                return barKeeper;
            }
        }

        protected override void ClearBufferedServices()
        {
            barKeeper = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the BswPluginManager component's services.</summary>
    public class BswPluginManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.GuiFoundation.Controls.BamfControl.IBswPluginManagerWrapper bswPluginManager;

        public static torneTec.SystemDesk.GuiFoundation.Controls.BamfControl.IBswPluginManagerWrapper BswPluginManager
        {
            get
            {
                if (bswPluginManager == null)
                {
                    bswPluginManager = GetService<torneTec.SystemDesk.GuiFoundation.Controls.BamfControl.IBswPluginManagerWrapper>(new BswPluginManagerComponentAccess());
                }
                return bswPluginManager;
            }
        }

        private static torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswGenerator bswGenerator;

        public static torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswGenerator BswGenerator
        {
            get
            {
                if (bswGenerator == null)
                {
                    bswGenerator = GetService<torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswGenerator>(new BswPluginManagerComponentAccess());
                }
                return bswGenerator;
            }
        }

        private static torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswModuleScriptManager bswModuleScriptManager;

        public static torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswModuleScriptManager BswModuleScriptManager
        {
            get
            {
                if (bswModuleScriptManager == null)
                {
                    bswModuleScriptManager = GetService<torneTec.SystemDesk.Components.BswPluginManager.ExportedTypes.IBswModuleScriptManager>(new BswPluginManagerComponentAccess());
                }
                return bswModuleScriptManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            bswPluginManager = null;
            bswGenerator = null;
            bswModuleScriptManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the DiagramManager component's services.</summary>
    public class DiagramManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.DiagramManager.ExportedTypes.IDiagramManager diagramManager;

        public static torneTec.SystemDesk.Components.DiagramManager.ExportedTypes.IDiagramManager DiagramManager
        {
            get
            {
                if (diagramManager == null)
                {
                    diagramManager = GetService<torneTec.SystemDesk.Components.DiagramManager.ExportedTypes.IDiagramManager>(new DiagramManagerComponentAccess());
                }
                return diagramManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            diagramManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the DialogManager component's services.</summary>
    public class DialogManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.DialogManager.ExportedTypes.IDialogManager dialogManager;

        public static torneTec.SystemDesk.Components.DialogManager.ExportedTypes.IDialogManager DialogManager
        {
            get
            {
                if (dialogManager == null)
                {
                    dialogManager = GetService<torneTec.SystemDesk.Components.DialogManager.ExportedTypes.IDialogManager>(new DialogManagerComponentAccess());
                }
                return dialogManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            dialogManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the ExtraManager component's services.</summary>
    public class ExtraManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.ExtraManager.ExportedTypes.IExtraManager extraManager;

        public static torneTec.SystemDesk.Components.ExtraManager.ExportedTypes.IExtraManager ExtraManager
        {
            get
            {
                if (extraManager == null)
                {
                    extraManager = GetService<torneTec.SystemDesk.Components.ExtraManager.ExportedTypes.IExtraManager>(new ExtraManagerComponentAccess());
                }
                return extraManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            extraManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the ModuleConfigurationEditor component's services.</summary>
    public class ModuleConfigurationEditorComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.ModuleConfigurationEditor.ExportedTypes.IModuleConfigurationEditor moduleConfigurationEditor;

        public static torneTec.SystemDesk.Components.ModuleConfigurationEditor.ExportedTypes.IModuleConfigurationEditor ModuleConfigurationEditor
        {
            get
            {
                if (moduleConfigurationEditor == null)
                {
                    moduleConfigurationEditor = GetService<torneTec.SystemDesk.Components.ModuleConfigurationEditor.ExportedTypes.IModuleConfigurationEditor>(new ModuleConfigurationEditorComponentAccess());
                }
                return moduleConfigurationEditor;
            }
        }

        protected override void ClearBufferedServices()
        {
            moduleConfigurationEditor = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the PreferenceManager component's services.</summary>
    public class PreferenceManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes.IPreferenceManager preference;

        public static torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes.IPreferenceManager Preference
        {
            get
            {
                if (preference == null)
                {
                    preference = GetService<torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes.IPreferenceManager>(new PreferenceManagerComponentAccess());
                }
                return preference;
            }
        }

        protected override void ClearBufferedServices()
        {
            preference = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the ProjectManager component's services.</summary>
    public class ProjectManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IProjectManager projectManager;

        public static torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IProjectManager ProjectManager
        {
            get
            {
                if (projectManager == null)
                {
                    projectManager = GetService<torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.IProjectManager>(new ProjectManagerComponentAccess());
                }
                return projectManager;
            }
        }

        private static torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.INavigationManager navigationManager;

        public static torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.INavigationManager NavigationManager
        {
            get
            {
                if (navigationManager == null)
                {
                    navigationManager = GetService<torneTec.SystemDesk.Components.ProjectManager.ExportedTypes.INavigationManager>(new ProjectManagerComponentAccess());
                }
                return navigationManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            projectManager = null;
            navigationManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the RteInterventions component's services.</summary>
    public class RteInterventionsComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.RteInterventions.ExportedTypes.IRteInterventions rteInterventions;

        public static torneTec.SystemDesk.Components.RteInterventions.ExportedTypes.IRteInterventions RteInterventions
        {
            get
            {
                if (rteInterventions == null)
                {
                    rteInterventions = GetService<torneTec.SystemDesk.Components.RteInterventions.ExportedTypes.IRteInterventions>(new RteInterventionsComponentAccess());
                }
                return rteInterventions;
            }
        }

        protected override void ClearBufferedServices()
        {
            rteInterventions = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the RunnableMappingEditor component's services.</summary>
    public class RunnableMappingEditorComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.RunnableMappingEditor.ExportedTypes.IRunnableMappingEditor runnableMappingEditor;

        public static torneTec.SystemDesk.Components.RunnableMappingEditor.ExportedTypes.IRunnableMappingEditor RunnableMappingEditor
        {
            get
            {
                if (runnableMappingEditor == null)
                {
                    runnableMappingEditor = GetService<torneTec.SystemDesk.Components.RunnableMappingEditor.ExportedTypes.IRunnableMappingEditor>(new RunnableMappingEditorComponentAccess());
                }
                return runnableMappingEditor;
            }
        }

        protected override void ClearBufferedServices()
        {
            runnableMappingEditor = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the SystemConfigurator component's services.</summary>
    public class SystemConfiguratorComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.SystemConfigurator.ExportedTypes.ISystemConfigurator systemConfigurator;

        public static torneTec.SystemDesk.Components.SystemConfigurator.ExportedTypes.ISystemConfigurator SystemConfigurator
        {
            get
            {
                if (systemConfigurator == null)
                {
                    systemConfigurator = GetService<torneTec.SystemDesk.Components.SystemConfigurator.ExportedTypes.ISystemConfigurator>(new SystemConfiguratorComponentAccess());
                }
                return systemConfigurator;
            }
        }

        protected override void ClearBufferedServices()
        {
            systemConfigurator = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the SystemView component's services.</summary>
    public class SystemViewComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.SystemView.ExportedTypes.ISystemView systemView;

        public static torneTec.SystemDesk.Components.SystemView.ExportedTypes.ISystemView SystemView
        {
            get
            {
                if (systemView == null)
                {
                    systemView = GetService<torneTec.SystemDesk.Components.SystemView.ExportedTypes.ISystemView>(new SystemViewComponentAccess());
                }
                return systemView;
            }
        }

        protected override void ClearBufferedServices()
        {
            systemView = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the VEcuManager component's services.</summary>
    public class VEcuManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.VEcuManager.ExportedTypes.IVEcuManager vEcuManager;

        public static torneTec.SystemDesk.Components.VEcuManager.ExportedTypes.IVEcuManager VEcuManager
        {
            get
            {
                if (vEcuManager == null)
                {
                    vEcuManager = GetService<torneTec.SystemDesk.Components.VEcuManager.ExportedTypes.IVEcuManager>(new VEcuManagerComponentAccess());
                }
                return vEcuManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            vEcuManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the ValidationManager component's services.</summary>
    public class ValidationManagerComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.ValidationManager.ExportedTypes.IValidationManager validationManager;

        public static torneTec.SystemDesk.Components.ValidationManager.ExportedTypes.IValidationManager ValidationManager
        {
            get
            {
                if (validationManager == null)
                {
                    validationManager = GetService<torneTec.SystemDesk.Components.ValidationManager.ExportedTypes.IValidationManager>(new ValidationManagerComponentAccess());
                }
                return validationManager;
            }
        }

        protected override void ClearBufferedServices()
        {
            validationManager = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the VariableDescriptionServices component's services.</summary>
    public class VariableDescriptionServicesComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes.IVariableDescriptionServices variableDescriptionServices;

        public static torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes.IVariableDescriptionServices VariableDescriptionServices
        {
            get
            {
                if (variableDescriptionServices == null)
                {
                    variableDescriptionServices = GetService<torneTec.SystemDesk.Components.VariableDescriptionServices.ExportedTypes.IVariableDescriptionServices>(new VariableDescriptionServicesComponentAccess());
                }
                return variableDescriptionServices;
            }
        }

        protected override void ClearBufferedServices()
        {
            variableDescriptionServices = null;
        }
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>Access to the VariableEditor component's services.</summary>
    public class VariableEditorComponentAccess : MultiPort
    {
        private static torneTec.SystemDesk.Components.VariableEditor.IVariableEditor variableEditor;

        public static torneTec.SystemDesk.Components.VariableEditor.IVariableEditor VariableEditor
        {
            get
            {
                if (variableEditor == null)
                {
                    variableEditor = GetService<torneTec.SystemDesk.Components.VariableEditor.IVariableEditor>(new VariableEditorComponentAccess());
                }
                return variableEditor;
            }
        }

        protected override void ClearBufferedServices()
        {
            variableEditor = null;
        }
    }
}
