using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class UsedExclusiveAreaDetail
    {
        /// <summary>
        /// Points the detail at another exclusive area when the detail can be written (as
        /// CheckSetUsageType decides for the usage type).
        /// </summary>
        /// <returns>True when the reference was changed.</returns>
        public bool TrySetAssociatedExclusiveArea(ExclusiveArea value, params EntityMessageContainer[] messages)
        {
            if (!CheckIsWriteable(ErrorHandlingEnum.None, messages))
            {
                return false;
            }
            this.associatedExclusiveArea.Update(value);
            return true;
        }
    }
}
