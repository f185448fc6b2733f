using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    /// <summary>A signal of the test tool (DAP): the function and block it belongs to, its name and base type.</summary>
    public interface IRteDapSignal
    {
        string FunctionName { get; }

        string BlockName { get; }

        string SignalName { get; }

        string DapBaseType { get; }

        /// <summary>The modelling tool's element the signal was configured on.</summary>
        object SystemDeskEntity { get; }
    }
}
