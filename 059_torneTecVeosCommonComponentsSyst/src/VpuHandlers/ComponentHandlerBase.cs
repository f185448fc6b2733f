using System;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
  /// <summary>
  /// A base-class for all VPU builder handlers.
  /// </summary>
  /// <typeparam name="TComponent">The component type handled by this class.</typeparam>
  internal abstract partial class ComponentHandlerBase<TComponent> where TComponent : class
  {
    #region Fields
    /// <summary>
    /// The owning <see cref="VpuBuilderDispatcher"/> instance.
    /// </summary>
    private readonly VpuBuilderDispatcher owner;

    /// <summary>
    /// The referenced VPU builder instance.
    /// </summary>
    private readonly IVpuBuilder vpuBuilder;

    /// <summary>
    /// The connected component instance.
    /// </summary>
    private TComponent componentReference;
    #endregion Fields

    #region Properties
    /// <summary>
    /// Gets the text that is used when the attached component is not present.
    /// </summary>
    protected abstract string ComponentReferenceError
    {
      get;
    }

    /// <summary>
    /// Gets the owning <see cref="VpuBuilderDispatcher"/> instance.
    /// </summary>
    protected VpuBuilderDispatcher Owner
    {
      get { return this.owner; }
    }

    /// <summary>
    /// Gets the referenced <see cref="VpuBuilder"/> instance.
    /// </summary>
    protected IVpuBuilder VpuBuilder
    {
      get { return this.vpuBuilder; }
    }

    /// <summary>
    /// Gets the referenced component instance.
    /// </summary>
    protected TComponent ComponentReference
    {
      get { return this.componentReference; }
    }
    #endregion Properties

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ComponentHandlerBase{TComponent}"/> class.
    /// </summary>
    /// <param name="owner">The owning builder instance.</param>
    /// <param name="vpuBuilder">The VPU builder instance.</param>
    public ComponentHandlerBase(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
    {
      if (owner == null) { throw new ArgumentNullException("owner"); }
      if (null == vpuBuilder) { throw new ArgumentNullException("vpuBuilder"); }

      this.owner = owner;
      this.vpuBuilder = vpuBuilder;
    }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Connects a component to this instance.
    /// </summary>
    /// <param name="component">The component instance that shall be handled.</param>
    /// <exception cref="ArgumentNullException">If <paramref name="component"/> was <strong>null</strong>.</exception>
    public virtual void Connect(TComponent component)
    {
      if (null == component) { throw new ArgumentNullException("component"); }

      this.componentReference = component;
    }

    /// <summary>
    /// Handles a process exception that was thrown by a dependent component.
    /// </summary>
    /// <param name="e">The <see cref="Exception"/> instance.</param>
    public void HandleProcessException(Exception e)
    {
      // The checks are ordered and the first match wins; a subclass of one of these types is
      // handled by the earliest type it derives from.
      var bdie = e as BuildDataImporter.BuildDataImporterException;
      if (null != bdie)
      {
        this.HandleBuildDataImporterException(bdie);
        return;
      }

      var cgce = e as CodeGenerationController.Exceptions.CodeGenerationControllerException;
      if (null != cgce)
      {
        this.HandleCodeGenerationControllerException(cgce);
        return;
      }

      var bme = e as BuildManager.Exceptions.BuildManagerException;
      if (null != bme)
      {
        this.HandleBuildManagerException(bme);
        return;
      }

      var be = e as Libraries.BuilderTypes.Exceptions.BuildException;
      if (null != be)
      {
        this.HandleBuildException(be);
        return;
      }

      var cge = e as Libraries.BuilderTypes.Exceptions.CodeGenerationException;
      if (null != cge)
      {
        this.HandleCodeGenerationException(cge);
        return;
      }

      var vdhe = e as VariableDescriptionHandler.VariableDescriptionHandlerException;
      if (null != vdhe)
      {
        this.HandleDescriptionHandlerException(vdhe);
        return;
      }

      // Any other exception type goes to the generic handler, so this method always ends by
      // throwing.
      this.HandleException(e);
    }

    /// <summary>
    /// Guarantees the reference to an attached component is present, or throws an exception otherwise.
    /// </summary>
    protected virtual void EnsureComponentReferencePresent()
    {
      if (null == this.componentReference)
      {
        // The InvalidOperationException inner marks this as a call made before Connect.
        throw new SystemBuilderException(
          this.ComponentReferenceError, new InvalidOperationException());
      }
    }

    /// <summary>
    /// Handles a generic unmanaged <see cref="Exception"/> that occured.
    /// </summary>
    /// <param name="e">The <see cref="Exception"/> instance.</param>
    protected void HandleException(Exception e)
    {
      // The generic path also reports through the component's unmanaged exception handling before
      // the context is removed.
      SystemBuilderComponent.HandleUnmanagedException(e);
      RawBuilderMessage.RemoveContext();

      this.LogMessageIfDebugBuild(e);
      throw new SystemBuilderException(e.Message, e);
    }

    /// <summary>
    /// Hook for debug logging of the provided <paramref name="e"/> instance; does nothing in this build.
    /// </summary>
    /// <param name="e">The <see cref="Exception"/> instance.</param>
    private void LogMessageIfDebugBuild(Exception e)
    {
    }
    #endregion Methods
  }
}
