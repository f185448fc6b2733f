// Stand-in for further parts of the layout host named by namespace: the instrument container's
// resources, the symbol address interface and the navigator's item elements.
using System.Drawing;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Layouter.InstrumentContainer.Properties
{
    /// <summary>Texts and images of the instrument container's commands.</summary>
    public static partial class Resources
    {
        public static string CommandInstrumentScript => "Instrument Script...";
        public static string CommandEventDialog => "Events...";
        public static Bitmap InstrumentScriptImage => new Bitmap(16, 16);
        public static Bitmap EventsImage => new Bitmap(16, 16);
        public static string CommandCreatePythonReference => "Create Python Reference";
        public static Bitmap PythonImage => new Bitmap(16, 16);
        public static string CommandProperties => "Properties...";
        public static Bitmap PropertiesImage => new Bitmap(16, 16);
    }
}

namespace torneTec.Symbolic2ByteItfs
{
    /// <summary>Resolves the addresses of variables (a host client component).</summary>
    public partial interface IVariableAddresses3
    {
        bool IsDirectAddressAvailable(object variableInfo);

        void GetVectorAddressesEx(object variableInfo, object value, uint dimension, out object addresses);

        void GetVectorOffsetsAndBaseAddressEx(object variableInfo, object value, uint dimension, out uint offsetToBaseAddress, out object addresses);

        void GetMatrixAddressesEx(object variableInfo, object value, uint xDimension, uint yDimension, out object addresses);

        void GetMatrixOffsetsAndBaseAddressEx(object variableInfo, object value, uint xDimension, uint yDimension, out uint offsetToBaseAddress, out object addresses);
    }
}

namespace torneTec.Visualization.Instruments.Navigator
{
    /// <summary>A text shown in a navigator item.</summary>
    public partial class NavigatorItemTextElement
    {

        public virtual string Text { get; set; }

        public string ToolTipText { get; set; }
    }

    /// <summary>The name of a connected variable in a navigator item.</summary>
    public partial class VariableNameElement : NavigatorItemTextElement
    {
        public VariableNameElement(object variableManager) { VariableManager = variableManager; }
        public object VariableManager { get; }
    }

    /// <summary>The connection (path) of a variable in a navigator item.</summary>
    public partial class ConnectionElement : NavigatorItemTextElement
    {
        public ConnectionElement(object variableManager) { VariableManager = variableManager; }
        public object VariableManager { get; }
    }

    /// <summary>The type of a connected variable in a navigator item.</summary>
    public partial class VariableTypeElement : global::torneTec.Visualization.Navigator.NavigatorItemImageElement
    {
        public VariableTypeElement(object variableManager) { VariableManager = variableManager; }
        public object VariableManager { get; }
    }
}

namespace torneTec.Visualization.Instruments.Navigator.Commands
{
    /// <summary>Which variable characteristics a variable command accepts.</summary>
    public enum SupportedVariableCharacteristicsMode
    {
        All,
        Custom,
    }
}
