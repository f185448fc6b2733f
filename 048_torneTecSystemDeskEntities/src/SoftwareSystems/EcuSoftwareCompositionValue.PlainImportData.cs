using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    // The ECU composition is written for a base that keeps the plain import data and names new
    // elements (the newer value base, a Namespace); its CompositionValue base is of the older
    // model, so the composition keeps the plain import data itself and names through Namespace.
    public sealed partial class EcuSoftwareCompositionValue
    {
        [NonSynchronized]
        private string plainImportData;

        private static string CreateNewDefaultName(Namespace owner, string namePrefix, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, namePrefix, proposalName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetplainImportData(EcuSoftwareCompositionValue a)
        {
            return a.plainImportData;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetplainImportData(EcuSoftwareCompositionValue a, string value)
        {
            a.plainImportData = value;
        }
    }
}
