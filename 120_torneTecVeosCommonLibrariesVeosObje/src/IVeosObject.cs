using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An element of the simulation system object model: identified by its GUID, shown by its name.
    /// </summary>
    public interface IVeosObject
    {
        Guid Id { get; }

        string Name { get; set; }
    }
}
