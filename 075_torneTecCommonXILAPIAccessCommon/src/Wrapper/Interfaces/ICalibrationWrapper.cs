namespace torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;

/// <summary>
/// Reads and writes single variable values of a configured model access port.
/// </summary>
public interface ICalibrationWrapper
{
    double Read(string variableName);
    void Write(string variableName, double value);
}
