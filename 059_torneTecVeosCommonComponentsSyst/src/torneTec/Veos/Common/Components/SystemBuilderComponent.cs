/*
 * Hosts the system builder as a VEOS component. It creates one SystemBuilderPart, hands it the
 * five consumed ports from the component container, and hooks builder message forwarding into the
 * component lifetime. ConnectRequiredInternal dereferences the part without a null check, so it
 * assumes CreateParts has already run, while shutdown tolerates a missing part.
 * HandleUnmanagedException reports an exception through the component's messages and then stops
 * all loggers.
 */
namespace torneTec.Veos.Common.Components
{
  using torneTec.Veos.Common.Components.SystemBuilder;
  using torneTec.Veos.Common.Components.SystemBuilder.Internal;
  using torneTec.Veos.Common.Components.SystemBuilder.Messages;
  using torneTec.Veos.Common.Libraries.BuilderCore;
  using torneTec.Veos.Common.Libraries.BuilderCore.Output;
  using torneTec.Veos.Common.Libraries.VeosCore;
  using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;
  using torneTec.Veos.Common.Libraries.VeosTypes;
  using System;
  using Components.PersistenceManager;

  /// <summary>
  /// A VEOS component to create a your target simulation system.
  /// </summary>
  [MultiPortConsumer(typeof(IPersistenceManager))]
  [MultiPortConsumer(typeof(IVariableDescriptionHandler))]
  [MultiPortProvider(typeof(ISystemBuilder))]
  [MultiPortConsumer(typeof(IBuildManager))]
  [MultiPortConsumer(typeof(IBuildDataImporter))]
  [MultiPortConsumer(typeof(ICodeGenerationController))]
  public class SystemBuilderComponent : ComponentBase
  {
    /// <summary>
    /// The module identity that every message class in SystemBuilderMessages stamps onto its
    /// instances.
    /// </summary>
    internal const string ModuleName = "SystemBuilder";
    internal const int MainModuleNumber = 99;
    internal const int SubModuleNumber = 1050;

    private SystemBuilderPart systemBuilderPart;

    protected override void StartShutDownImpl()
    {
      if (systemBuilderPart != null)
      {
        systemBuilderPart.ShutDown();
      }

      // Removes the handler that InitializeComponentsImpl added, before the base shutdown runs, so
      // the static event no longer calls into BuilderCore.Default through this subscription.
      OffSimMessageForwarder.SubmitMessageEvent -= BuilderCore.Default.InterceptExternalMessage;
      base.StartShutDownImpl();
    }

    protected override void InitializeComponentsImpl()
    {
      base.InitializeComponentsImpl();

      OffSimMessageForwarder.SubmitMessageEvent += BuilderCore.Default.InterceptExternalMessage;
    }

    protected override void ConnectRequiredInternal()
    {
      // Each of the five consumer ports declared in the attributes is looked up and assigned to
      // the part; what the container returns when a port is absent depends on the false argument.
      systemBuilderPart.RpBuildManager = ComponentContainer.Default.GetProvidedComponentPart<IBuildManager>(false);
      systemBuilderPart.RpPersistenceManager = ComponentContainer.Default.GetProvidedComponentPart<IPersistenceManager>(false);
      systemBuilderPart.RpBuildDataImporter = ComponentContainer.Default.GetProvidedComponentPart<IBuildDataImporter>(false);
      systemBuilderPart.RpCodeGenerationController = ComponentContainer.Default.GetProvidedComponentPart<ICodeGenerationController>(false);
      systemBuilderPart.RpVariableDescriptionHandler = ComponentContainer.Default.GetProvidedComponentPart<IVariableDescriptionHandler>(false);
    }

    protected override void CreateParts()
    {
      systemBuilderPart = CreateIncludedComponentPart<SystemBuilderPart>();
    }

    internal static void HandleUnmanagedException(Exception exception)
    {
      // An OffSimBaseException skips the general error, so for it only the trace message is
      // submitted.
      if (!(exception is OffSimBaseException))
      {
        new UnhandledExceptionMessage().Submit();
      }

      // The trace is submitted for every exception; a null StackTrace becomes an empty string, so
      // the message always has two parameters.
      new UnhandledExceptionTraceMessage(exception.Message, exception.StackTrace ?? string.Empty).Submit();

      LogManager.StopAllLoggers();
    }
  }
}
