using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;

namespace torneTec.SystemDesk.Components.TLView
{
    /// <summary>
    /// Service of the ppTLView port: writes a TL view as a MATLAB script.
    /// </summary>
    public interface ITlViewToMatlab
    {
        void ExportToMatlab(TLViewEntry tlView, string path, string fileName);
    }
}
