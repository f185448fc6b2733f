namespace torneTec.XIL.Testbench.EESPort.Core;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

/// <summary>
/// Hardware layer of a FIU platform: turns the error sets of the FIU data into messages.
/// </summary>
public interface IHardwareLayer
{
    /// <summary>Initializes the layer with the FIU data.</summary>
    void Initialize(FiuData.FiuData fiuData);

    /// <summary>Deinitializes the layer.</summary>
    void Deinitialize();

    /// <summary>Builds the messages of all error sets.</summary>
    void Download();

    /// <summary>Builds the messages of what changed.</summary>
    void Update();

    /// <summary>Gets the driver ids the errors of a set use.</summary>
    List<int> GetDriverIdsBySignalType(FiuErrorSet fiuErrorSet);
}
