// Stand-in for the host's COM device interfaces (type library DeviceInterfacesLib and its enums)
// and the host property grid's second interface.
namespace torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib
{
    /// <summary>The host's property grid: the objects it shows.</summary>
    public interface IXGrid2
    {
        object[] SelectedObjects { get; set; }

        /// <summary>Shows the selected objects' values again.</summary>
        void Refresh();
    }

    /// <summary>A COM device of the host (device plug-ins running in another process).</summary>
    public interface _Device
    {
        string DeviceName { get; }
    }

    /// <summary>The attributes of a navigator node's menu item.</summary>
    public enum MenuItemAttribute
    {
        miaCommandId = 3,
        RenbeLixCtxNmItemCommand = 3,
    }
}

namespace torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums
{
    /// <summary>How a device takes part in a multiprocessor system / an experiment.</summary>
    public enum DeviceMembershipValue
    {
        dtNotUsed = 0,
        dtMember = 1,
        dtNonMember = 2,
        dtLocallyDisabled = 3,
        DeviceMpMemberInExperiment = 4,
    }
}
