using System.Text.RegularExpressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class DataAccessDetail
    {
        /// <summary>
        /// A name made by default creation: a letters-only prefix (the type's name prefix or the
        /// type name) followed by an optional underscore and a running number.
        /// </summary>
        private static readonly Regex DefaultNamePattern = new Regex(@"^[A-Za-z]+_?\d+$");

        /// <summary>
        /// Tells whether an access detail still carries a name it did not get from the user: none
        /// at all, or a default one (prefix and running number, see DefaultNamePattern). Such a
        /// name is cleared when the associated element changes, so that it is generated again.
        /// </summary>
        internal static bool HasDefaultName(NamedEntity entity)
        {
            string name = entity.Name;
            return string.IsNullOrEmpty(name) || DefaultNamePattern.IsMatch(name);
        }

        /// <summary>
        /// Whether the library detail's name is generated (no name of its own is stored).
        /// </summary>
        internal bool HasGeneratedName
        {
            get { return string.IsNullOrEmpty(base.Name); }
        }
    }

    public partial class OperationAccessDetail
    {
        /// <summary>Whether the detail's name is generated (no name of its own is stored).</summary>
        internal bool HasGeneratedName
        {
            get { return string.IsNullOrEmpty(base.Name); }
        }
    }

    public partial class UsedInterRunnableVariableDetail
    {
        /// <summary>
        /// Always true: this detail keeps no name of its own (it is no named entity), so a value
        /// synchronized from it derives its name.
        /// </summary>
        internal bool HasGeneratedName
        {
            get { return true; }
        }
    }
}
