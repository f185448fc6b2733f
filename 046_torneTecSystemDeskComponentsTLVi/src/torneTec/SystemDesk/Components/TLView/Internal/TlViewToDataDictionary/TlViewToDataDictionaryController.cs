/*
 * Entry points that convert a TLView entry's model into data dictionary objects; ExportAndSave
 * also writes the data dictionary to the given file.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Model;
using dsdddotnetapi;
namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary
{
    public class TlViewToDataDictionaryController : ITlViewToDataDictionary
    {
        public void Export(TLViewEntry tlView)
        {
            DSCDDModel model = ModelCreator.Create(tlView.Entities.Model);
        }

        public void ExportAndSave(TLViewEntry tlView, string ddFileName)
        {
            DSCDDModel model = ModelCreator.Create(tlView.Entities.Model);

            // Runs after Create, so the saved file contains the model just added.
            DSCDDDataDictionary.Save(0, ddFileName);
        }
    }
}
