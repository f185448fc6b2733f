using System;

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>
    /// A node of a platform's hardware: a system, board, interface...
    /// </summary>
    public interface IHardwareNode
    {
        /// <summary>The kind of hardware, e.g. "ProcessorBoard" or "MpSystem".</summary>
        string HardwareType { get; }

        /// <summary>The hardware tree (the platform) the node belongs to.</summary>
        Internal.IHardwareTree HardwareTree { get; }

        /// <summary>Raised when the node is being disposed.</summary>
        event EventHandler Disposing;

        /// <summary>Reads the named properties from the hardware again.</summary>
        void UpdateProperties(string[] names);

        /// <summary>The named property of the node.</summary>
        IHardwareNodeProperty GetProperty(string name);
    }

    /// <summary>A named property of a hardware node.</summary>
    public interface IHardwareNodeProperty
    {
        string Name { get; }

        object Value { get; }
    }
}
