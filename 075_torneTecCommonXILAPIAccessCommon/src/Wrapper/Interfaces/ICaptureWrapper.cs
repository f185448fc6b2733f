using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.Messages.Messages;

namespace torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;

/// <summary>
/// Records variables at the period of one task while the simulation runs.
/// </summary>
public interface ICaptureWrapper
{
    string Name { get; }
    TaskInfo Task { get; }
    void Start(IEnumerable<string> variableNames);
    void Stop();
    CaptureResult Fetch();
}
