using System;
using System.Drawing;
using torneTec.Common.VariableAccessLib;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Creates the variable access objects that callers ask for by interface GUID.
    /// </summary>
    public static partial class VariableAccessManager
    {
        public static object CreateInstance(Guid interfaceId)
        {
            if (interfaceId == typeof(IVaVariableInfos).GUID)
            {
                return new VaVariableInfos();
            }
            return null;
        }
    }
}

namespace torneTec.ControlDesk.VariableAccessManager
{
    /// <summary>
    /// A variable manager of an instrument that one variable can be connected to and disconnected from.
    /// </summary>
    public partial interface IConnectableElement
    {
        void Connect(IVaVariableInfo variable);

        void Disconnect();
    }

    /// <summary>
    /// A variable info that knows the automation object of its connection.
    /// </summary>
    public partial interface IVariablePathSerialization
    {
        bool IsMappingVariableInfo { get; }
        bool IsMappingResolvedToVariable { get; }

        /// <summary>The path of the variable a mapping resolves to.</summary>
        string ConvertMappingToVariable();

        object ConnectionAutomationObject { get; }
    }
}

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of variable infos, e.g. the variables dragged onto an instrument.
    /// </summary>
    public partial class VaVariableInfos : System.Collections.Generic.List<IVaVariableInfo>, IVaVariableInfos
    {
        public IVaVariableInfo Item(int index) => this[index];

        public System.Collections.Generic.IEnumerable<IVaVariableInfo> ToEnumerable() => this;
    }
}
