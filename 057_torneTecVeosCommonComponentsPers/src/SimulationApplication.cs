/*
 * Pairs a loaded simulation system with the converter that loaded it, and the converter reference
 * doubles as the open flag. Close and Dispose both dispose the converter and then clear it. After
 * that, IsOpen returns false and ApplicationFilePath throws ObjectDisposedException, while
 * SimulationSystem stays readable.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
  using System;
  using System.IO;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;

  internal class SimulationApplication : ISimulationApplication, IDisposable
  {
    internal SimulationApplication(ISimulationSystem simulationSystem, OsaFileToObjectConverter converter)
    {
      this.SimulationSystem = simulationSystem;
      this.Converter = converter;
    }

    public ISimulationSystem SimulationSystem { get; private set; }

    public string ApplicationFilePath
    {
      get
      {
        if (this.Converter == null)
        {
          throw new ObjectDisposedException("Converter is already disposed.");
        }

        // A relative OSA file name is resolved against the current working directory.
        return Path.GetFullPath(this.Converter.OsaFileName);
      }
    }

    private OsaFileToObjectConverter Converter { get; set; }

    public void Close()
    {
      this.Dispose();
    }

    public bool IsOpen()
    {
      return this.Converter != null;
    }

    public void Dispose()
    {
      // The null check makes a second Close or Dispose do nothing.
      if (this.Converter != null)
      {
        this.Converter.Dispose();
      }

      this.Converter = null;
    }
  }
}
