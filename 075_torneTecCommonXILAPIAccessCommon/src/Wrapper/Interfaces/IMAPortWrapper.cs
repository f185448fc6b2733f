using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.Messages.Messages;

namespace torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;

/// <summary>
/// A model access port of a XIL API test bench: its life cycle (create, configure, start/stop,
/// disconnect), its tasks and variables, and the calibration and capture objects made from it.
/// </summary>
public interface IMAPortWrapper
{
    MAPortState State { get; }
    long TargetTimeFrequency { get; }
    IReadOnlyList<TaskInfo> Tasks { get; }
    IReadOnlyList<VariableInfo> VariableInfos { get; }
    ImplementationAvailableResponse CanBeUsed(MAPortIdentifier portIdentifier, string manifestFolder);
    void Configure(MAPortConfiguration apiConfigurationInfo, bool forceConfiguration);
    void Create(ServerApiInfo serverApiInfo);
    ICalibrationWrapper CreateCalibration();
    ICaptureWrapper CreateCapture(string name, TaskInfo task);
    void Disconnect();
    void GetTargetTimeEx(out long targetTime, out long preTime, out long postTime);
    void StartSimulation();
    void StopSimulation();
}
