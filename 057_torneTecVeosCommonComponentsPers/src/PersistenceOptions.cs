namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
  /// <summary>
  /// Represents the persistence options
  /// </summary>
  internal class PersistenceOptions : IPersistenceOptions
  {
    /// <summary>
    /// Initializes a new instance of the PersistenceOptions class.
    /// </summary>
    public PersistenceOptions()
    {
      // The defaults are defined only in Reset, so construction and reset always agree.
      this.Reset();
    }

    /// <summary>
    /// Gets or sets a boolean value indicating whether to perform validation
    /// or not.
    /// </summary>
    public bool PerformValidation { get; set; }

    /// <summary>
    /// Gets or sets a boolean value indicating whether to ignore informational messages
    /// or not.
    /// </summary>
    public bool SuppressMessages { get; set; }

    /// <summary>
    /// Gets or sets a boolean value indicating whether to reset the persistence options
    /// or not.
    /// </summary>
    public bool ResetOptionsAfterExecution { get; set; }

    /// <summary>
    /// Gets or sets a boolean value indicating whether to open a simulation application externally
    /// or not.
    /// </summary>
    public bool OpenSimulationApplicationExternally { get; set; }

    /// <summary>
    /// Gets or sets a boolean value indicating whether to update variable descriptions
    /// or not.
    /// </summary>
    public bool UpdateVariableDescriptions { get; set; }

    /// <summary>
    /// Resets the persistence code options.
    /// </summary>
    public void Reset()
    {
      // Defaults: validation on, messages shown, options reset after each execution, variable
      // descriptions updated, no external opening.
      this.OpenSimulationApplicationExternally = false;
      this.PerformValidation = true;
      this.SuppressMessages = false;
      this.ResetOptionsAfterExecution = true;
      this.UpdateVariableDescriptions = true;
    }
  }
}
