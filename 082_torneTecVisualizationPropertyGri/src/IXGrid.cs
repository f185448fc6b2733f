using System.Runtime.InteropServices;
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The host's property grid service.
    /// </summary>
    [Guid("FADA91E5-AE4D-5E19-B2D3-110A91E202D0")]
    public interface IXGrid
    {
    }
}
