// Stand-in for the modelling tool's domain model: names of elements as messages show them.
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>Names and paths of elements.</summary>
    public static class ElementNameHelper
    {
        /// <summary>
        /// A name for a new element under the owner: the wanted name when no sibling has it, else the base name
        /// with the first free number appended.
        /// </summary>
        public static string CreateNewDefaultName(IBaseElement owner, string wantedName, string baseName)
        {
            var taken = new System.Collections.Generic.HashSet<string>(SiblingNames(owner, null));
            if (!taken.Contains(wantedName))
            {
                return wantedName;
            }
            for (int i = 1; ; i++)
            {
                string name = baseName + "_" + i;
                if (!taken.Contains(name))
                {
                    return name;
                }
            }
        }

        /// <summary>Whether the element's name is unique among its siblings and the further names given.</summary>
        public static ElementCheckResult CheckUniqueName(IBaseElement owner, IBaseElement element, System.Collections.Generic.IEnumerable<string> furtherNames)
        {
            string name = (element as IReferrable)?.ShortName.Value;
            bool taken = System.Linq.Enumerable.Contains(SiblingNames(owner, element), name) || (furtherNames != null && System.Linq.Enumerable.Contains(furtherNames, name));
            return taken ? new ElementCheckResult(false, string.Format("The name '{0}' is already used.", name)) : new ElementCheckResult(true, string.Empty);
        }

        /// <summary>Whether no element of the list but the given one has the name.</summary>
        public static ElementCheckResult CheckIsNameUnique<T>(System.Collections.Generic.IEnumerable<T> elements, string name, T element) where T : class
        {
            foreach (T other in elements)
            {
                if (!ReferenceEquals(other, element) && (other as IReferrable)?.ShortName.Value == name)
                {
                    return new ElementCheckResult(false, string.Format("The name '{0}' is already used.", name));
                }
            }
            return new ElementCheckResult(true, string.Empty);
        }

        private static System.Collections.Generic.IEnumerable<string> SiblingNames(IBaseElement owner, IBaseElement except)
        {
            if (owner is AUTOSAR.GenericStructure.GeneralTemplateClasses.IARPackage package)
            {
                foreach (IBaseElement element in package.Elements)
                {
                    if (!ReferenceEquals(element, except) && element is IReferrable referrable)
                    {
                        yield return referrable.ShortName.Value;
                    }
                }
            }
        }
        /// <summary>The short name and the AUTOSAR path of an element (empty for an element without a name).</summary>
        public static void GetMessageInfos(IBaseElement element, out string shortName, out string path)
        {
            var referrable = element as IReferrable;
            shortName = referrable?.ShortName?.Value ?? string.Empty;
            path = referrable?.AUTOSARPathName ?? string.Empty;
        }
    }
}
