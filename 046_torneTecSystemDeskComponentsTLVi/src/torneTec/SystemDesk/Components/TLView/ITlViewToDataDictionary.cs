using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;

namespace torneTec.SystemDesk.Components.TLView
{
    /// <summary>
    /// Service of the ppTLView port: exports a TL view to a data dictionary.
    /// </summary>
    public interface ITlViewToDataDictionary
    {
        void Export(TLViewEntry tlView);

        void ExportAndSave(TLViewEntry tlView, string ddFileName);
    }
}
