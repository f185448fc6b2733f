using System.Runtime.InteropServices;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// The automation state shared through the service provider: the host registers its flag under
    /// this interface's GUID, and <see cref="AutomationFlag"/> writes every change to it.
    /// </summary>
    [ComVisible(true), Guid("0E4B3B92-6E0C-4B7D-9F55-3D2D8C6A7F21")]
    public interface IAutomationFlag
    {
        bool IsAutomated { get; set; }
    }
}
