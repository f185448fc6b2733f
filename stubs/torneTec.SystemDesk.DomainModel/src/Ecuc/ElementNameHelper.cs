// Stand-in for the modelling tool's domain model: names of elements as messages show them.
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>Names and paths of elements.</summary>
    public static class ElementNameHelper
    {
        /// <summary>The short name and the AUTOSAR path of an element (empty for an element without a name).</summary>
        public static void GetMessageInfos(IBaseElement element, out string shortName, out string path)
        {
            var referrable = element as IReferrable;
            shortName = referrable?.ShortName?.Value ?? string.Empty;
            path = referrable?.AUTOSARPathName ?? string.Empty;
        }
    }
}
