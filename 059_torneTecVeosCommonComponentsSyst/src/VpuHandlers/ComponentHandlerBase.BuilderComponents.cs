using torneTec.Veos.Common.Components.BuildManager.Exceptions;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Components.CodeGenerationController.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Components.VariableDescriptionHandler;
using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
  // This file contains the <see cref="ComponentHandlerBase"/> class extensions for special component handling.
  partial class ComponentHandlerBase<TComponent>
  {
    /// <summary>
    /// Handles a <see cref="BuildDataImporterException"/> that occured while using the Build Data Importer.
    /// </summary>
    /// <param name="bdie">The <see cref="BuildDataImporterException"/> that occured.</param>
    protected void HandleBuildDataImporterException(BuildDataImporterException bdie)
    {
      // Each handler submits its message before removing the context, so the message stays
      // attached to the current build step.
      new BuildDataImportErrorMessage().Submit();
      RawBuilderMessage.RemoveContext();

      this.LogMessageIfDebugBuild(bdie);
      // The component exception is kept as the inner exception so callers can see the original
      // cause while catching only SystemBuilderException.
      throw new SystemBuilderException(bdie.Message, bdie);
    }

    /// <summary>
    /// Handles a <see cref="BuildException"/> that occured while preparing a build operation.
    /// </summary>
    /// <param name="be">The <see cref="BuildException"/> that occured.</param>
    protected void HandleBuildException(BuildException be)
    {
      // Build and code generation exceptions submit no message and do not remove the context.
      this.LogMessageIfDebugBuild(be);
      throw new SystemBuilderException(be.Message, be);
    }

    /// <summary>
    /// Handles a <see cref="BuildManagerException"/> that occured while using the Build Manager.
    /// </summary>
    /// <param name="bme">The <see cref="BuildManagerException"/> that occured.</param>
    protected void HandleBuildManagerException(BuildManagerException bme)
    {
      // Build manager failures are reported to the user as compile or link errors.
      new CompileLinkErrorMessage().Submit();
      RawBuilderMessage.RemoveContext();

      this.LogMessageIfDebugBuild(bme);
      throw new SystemBuilderException(bme.Message, bme);
    }

    /// <summary>
    /// Handles a <see cref="CodeGenerationControllerException"/> that occured while using the Code Generation Controller.
    /// </summary>
    /// <param name="cgce">The <see cref="CodeGenerationControllerException"/> that occured.</param>
    protected void HandleCodeGenerationControllerException(CodeGenerationControllerException cgce)
    {
      new CodeGenerationErrorMessage().Submit();
      RawBuilderMessage.RemoveContext();

      this.LogMessageIfDebugBuild(cgce);
      throw new SystemBuilderException(cgce.Message, cgce);
    }

    /// <summary>
    /// Handles a <see cref="VariableDescriptionHandlerException"/> that occured while using the Variable Description Handler.
    /// </summary>
    /// <param name="vdhe">The <see cref="VariableDescriptionHandlerException"/> that occured.</param>
    protected void HandleDescriptionHandlerException(VariableDescriptionHandlerException vdhe)
    {
      new VaraibleDescriptionExportErrorMessage().Submit();
      RawBuilderMessage.RemoveContext();

      this.LogMessageIfDebugBuild(vdhe);
      throw new SystemBuilderException(vdhe.Message, vdhe);
    }

    /// <summary>
    /// Handles a <see cref="CodeGenerationException"/> that occured while completing automatic code generation.
    /// </summary>
    /// <param name="cge">The <see cref="CodeGenerationException"/> that occured.</param>
    protected void HandleCodeGenerationException(CodeGenerationException cge)
    {
      this.LogMessageIfDebugBuild(cge);
      throw new SystemBuilderException(cge.Message, cge);
    }

  }
}
