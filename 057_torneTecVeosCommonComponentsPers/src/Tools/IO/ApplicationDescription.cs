namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;

  /// <summary>
  /// Represents a simulation application.
  /// </summary>
  internal sealed class ApplicationDescription
  {
    private readonly List<ApplicationPartDescription> applicationParts;

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationDescription"/> class.
    /// </summary>
    /// <param name="simulationSystem">The simulation system.</param>
    /// <exception cref="ArgumentNullException"><paramref name="simulationSystem"/> is null.</exception>
    public ApplicationDescription(ISimulationSystem simulationSystem)
    {
      if (simulationSystem == null)
      {
        throw new ArgumentNullException("simulationSystem");
      }

      this.applicationParts = new List<ApplicationPartDescription>();

      this.Name = simulationSystem.Name;

      foreach (var vpu in simulationSystem.Vpus)
      {
        // Null VPU entries are skipped and produce no part.
        if (vpu != null)
        {
          this.applicationParts.Add(new ApplicationPartDescription(vpu));
        }
      }

      // Counts every entry, nulls included, and is not updated by FilterNonRealtimeParts. Two VPUs
      // with one filtered out still report true.
      this.IsMultiProcessorSystem = simulationSystem.Vpus.Count > 1;
    }

    /// <summary>
    /// Gets the name of the application description.
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// Gets or sets the application file.
    /// </summary>
    public string ApplicationFile { get; set; }

    /// <summary>
    /// Gets the contained parts.
    /// </summary>
    public ApplicationPartDescription[] ContainedParts => this.applicationParts.ToArray();

    /// <summary>
    /// Gets a value indicating whether this instance is a multi processor system or not.
    /// </summary>
    public bool IsMultiProcessorSystem { get; private set; }

    /// <summary>
    /// Filters the non realtime parts.
    /// </summary>
    public void FilterNonRealtimeParts()
    {
      // Iterates over a copy, because removing from the list while enumerating it would throw.
      foreach (var applicationPart in this.applicationParts.ToArray())
      {
        if (!applicationPart.CheckIfIsRealTimeApplicationPart())
        {
          this.applicationParts.Remove(applicationPart);
        }
      }
    }
  }
}
