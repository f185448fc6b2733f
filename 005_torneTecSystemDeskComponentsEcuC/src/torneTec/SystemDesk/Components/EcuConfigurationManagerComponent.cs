using torneTec.SystemDesk.Components.EcuConfigurationManager;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ComponentFoundation;
using System;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;
using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.ProjectManager;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// This class is responsible for configuring the EcuConfigurationManagerComponent.
    /// </summary>
    public class EcuConfigurationManagerComponent :
        ComponentBase
       ,IImportAdmin
       ,IProjectCloseAdmin
       ,IProjectCreationAdmin
       ,IProjectOpenAdmin
       ,IProjectMigrationAdmin
       ,IUndoRedo
    {
        /// <summary>
        /// Main and sub module numbers together select this component's help topics; every help
        /// context built here uses this pair.
        /// </summary>
        internal const int MainModuleNumber = 97;
        internal const int SubModuleNumber = 700;
        internal const Boolean UserTransactionFeedback = false;

        /// <summary>
        /// Assigned once in CreateAndPublishParts; the project, import and undo/redo handlers below
        /// dereference them and assume that step has already run.
        /// </summary>
        internal static EcuConfigurationManagerPart EcuConfigurationManagerPart;
        internal static EcuCViewPart EcuCViewPart;
        internal static ModuleConverterPart ModuleConverterPart;

        /// <summary>The help topics (context ids) of the component's pages.</summary>
        internal static class HelpTopics
        {
            internal const int EcucPreferences = 29;
        }

        /// <summary>
        /// Show the context sensitive help for the given id.
        /// </summary>
        /// <param name="contextId">The context id.</param>
        public static void ShowHelp(int? contextId = null)
        {
            IHelpContext context = GetHelpContext(contextId);
            if (context != null)
            {
                context.Show();
            }
        }

        /// <summary>
        /// Gets the help context for the given id.
        /// </summary>
        /// <param name="contextId">The context id.</param>
        /// <returns>The help context</returns>
        public static IHelpContext GetHelpContext(int? contextId = null)
        {
            // A null id maps to topic 0, which opens the table of contents or index instead of a
            // specific topic.
            if (contextId == null)
            {
                // No special topic: Open table of content or index
                return HelpManager.CreateHelpContext(MainModuleNumber, SubModuleNumber, 0);
            }
            else
            {
                return HelpManager.CreateHelpContext(MainModuleNumber, SubModuleNumber, (int)contextId);
            }
        }


        /// <summary>
        /// Method that is called prior to calling any <see cref="ComponentBase.PrepareToStart"/> method of any component part.
        /// </summary>
        /// <remarks>
        /// This method should be overridden in case the inheriting component contains at least one inheriting <see cref="ComponentPart"/> and requires any
        /// initialization. This method is supposed to setup all State Data objects written by parts on their construction.
        /// It must not contain initialization code that relies on published public components.
        /// It is a drawback to pay the high coupling of the components introduced by their requirements. It is the price to pay
        /// for the high cohesion and almost non-coupling of the component parts.
        /// </remarks>
        protected override void CreateAndPublishParts()
        {
            // Each part is created and published under the listed interfaces, so other components
            // reach them through those services rather than through these fields.
            EcuCViewPart = CreateIncludedComponentPart<EcuCViewPart,IEcuCView>();
            EcuConfigurationManagerPart = CreateIncludedComponentPart<EcuConfigurationManagerPart>(typeof(IEcuConfigurationManager),typeof(IDefaultConfigManager), typeof(IInternalEcuConfigMigration));
            ModuleConverterPart = CreateIncludedComponentPart<ModuleConverterPart,IModuleConverter>();
        }

        /// <summary>
        /// Prepare your part for preferences and register services and ribbon commands.
        /// </summary>
        /// <remarks>
        /// This method declares all global commands that are being used by a component and that appear in the ribbon,
        /// creates the ECUC view and prepares the preference manager and the module converter.
        /// </remarks>
        public override void PrepareToStart()
        {
            // Base preparation runs first, so the parts created earlier are ready before the ECUC
            // view and preference manager are set up.
            base.PrepareToStart();

            // Ribbon commands are registered before the view exists.
            RibbonCommandController.RegisterCommands();
            EcuCViewPart.CreateEcuCView();
            EcuConfigurationManagerPart.PreparePreferenceManager();
            ModuleConverterPart.PrepareToStart();
        }

        /// <summary>
        /// Called when project is created.
        /// </summary>
        /// <param name="path">The path.</param>
        public void ProjectCreating(String path)
        {
        }

        /// <summary>
        /// Called when project is created.
        /// </summary>
        /// <param name="path">The path.</param>
        public void ProjectCreated(String path)
        {
             // A newly created project is handled like an opened one: the ECUC view is bound to
             // it.
             EcuCViewPart.OpenProject();
        }

        /// <summary>
        /// Called when project is created.
        /// </summary>
        /// <param name="path">The path.</param>
        public RawMessage ProjectAllowCreating(String path)
        {
            // Returning null raises no objection, so creation is never blocked by this component.
            return null;
        }

        /// <summary>
        /// Called  if open project is requested.
        /// </summary>
        /// <param name="path">The path.</param>
        public void ProjectOpening(String path)
        {
        }

        /// <summary>
        /// Called if open project is requested.
        /// </summary>
        /// <param name="path">The project file path.</param>
        /// <returns>
        /// Null (default) means: No objections. An error message means the user cannot open the project.
        /// </returns>
        public RawMessage ProjectAllowOpening(String path)
        {
            return null;
        }

        /// <summary>
        /// Called when project is opened.
        /// </summary>
        /// <param name="path">The path.</param>
        public void ProjectOpened(String path)
        {
             EcuCViewPart.OpenProject();
        }

        /// <summary>
        /// Called when project is closing.
        /// </summary>
        /// <param name="path">The project file path.</param>
        public void ProjectClosing(String path)
        {
             // The view releases the project while it is still open; the module converter is only
             // reset after the close has finished.
             EcuCViewPart.CloseProject();
        }

        /// <summary>
        /// Called when project is closed.
        /// </summary>
        /// <param name="path">The project file path.</param>
        public void ProjectClosed(String path)
        {
            ModuleConverterPart.ProjectClosed();
        }

        /// <summary>
        /// Called when project is closing.
        /// </summary>
        /// <param name="path">The project file path.</param>
        /// <returns>
        /// Null (default) means: No objections. An error message means the user cannot close the project.
        /// </returns>
        public RawMessage ProjectAllowClosing(String path)
        {
            return null;
        }

        /// <summary>
        /// Called when a project is migrated.
        /// </summary>
        /// <returns>Error message in case of an unsuccessful migration; otherwise null</returns>
        public RawMessage MigrateProject()
        {
            // Module migration runs before BAMF migration; if the first throws, the second is
            // skipped and an error message is returned instead of an exception.
            try
            {
                ModuleMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);
                BamfMigration.MigrateProject(ProjectManagerComponentAccess.ProjectManager.ActiveProject);
            }
            catch (NonUniqueNameException nunEx)
            {
                // Handle the NonUniqueNameException separately to present a more helpful error message
                return EcuConfigurationManagerMessages.ModuleMigrationFailedErrorMessage(
                    string.Format(torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources.Error_CouldNotMigrateModuleConfigurationFromEcuConfigurationNonUniqueShortName,
                                  nunEx.ModuleConfiguration.ShortName.Value,
                                  nunEx.ModuleConfiguration.GetModuleConfigurationCollection()?.DisplayName));
            }
            catch(Exception e)
            {
                // Any other failure returns the full exception text, stack trace included, in the
                // message.
                return EcuConfigurationManagerMessages.EcuConfigurationMigrationFailedMessage(e.ToString());
            }
            // Null signals a successful migration.
            return null;
        }

        /// <summary>
        /// Called before the import starts.
        /// </summary>
        public void ImportStarted()
        {
            // Lets the view prepare for bulk changes before the import begins; ImportEnded is the
            // matching call.
            EcuCViewPart.ImportStarted();
        }

        /// <summary>
        /// Called after the import is completed.
        /// </summary>
        public void ImportEnded()
        {
            EcuCViewPart.ImportEnded();
        }

        /// <summary>
        /// Called when an Undo will be affected
        /// </summary>
        public void UndoStarted()
        {
        }

        /// <summary>
        /// Called when the Undo has been executed.
        /// </summary>
        /// <param name="undoStepName">Name of the Undo Step.</param>
        public void UndoFinished(String undoStepName)
        {
            // Only the finished notifications refresh the view; the started notifications do
            // nothing, so the view reflects the state after the undo step.
            EcuCViewPart.RefreshForUndoRedo();
        }

        /// <summary>
        /// Called when an Redo will be affected.
        /// </summary>
        public void RedoStarted()
        {
        }

        /// <summary>
        /// Called when the Redo has been executed.
        /// </summary>
        /// <param name="redoStepName">Name of the Redo Step.</param>
        public void RedoFinished(String redoStepName)
        {
            // Redo refreshes the view the same way as undo.
            EcuCViewPart.RefreshForUndoRedo();
        }
    }
}
