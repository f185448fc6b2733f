using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    /// <summary>
    /// A test service: reads signals from a test tool (DAP) and writes them into the RTE when
    /// enabled, with the test points it serves and custom code.
    /// </summary>
    public interface IRteTestService
    {
        string Name { get; }

        string Description { get; }

        TestPointServiceBehavoir Behavoir { get; }

        string CustomCode { get; }

        List<IRteTestPoint> TestPoints { get; }

        IRteTestSignal EnableSignal { get; }

        IRteTestSignal InputSignal { get; }

        IRteTestSignal OutputSignal { get; }
    }

    /// <summary>A signal of a test service: an RTE port element, or signals of the test tool.</summary>
    public interface IRteTestSignal
    {
        string RtePortName { get; }

        string RteElementName { get; }

        List<IRteDapSignal> DapSignals { get; }
    }
}
