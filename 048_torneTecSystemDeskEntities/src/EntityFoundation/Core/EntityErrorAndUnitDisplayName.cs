using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class EntityBase
    {
        /// <summary>The entity's object-level error message (IDataErrorInfo.Error), as the property pages read it.</summary>
        public string Error
        {
            get { return ((IDataErrorInfo)this).Error; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class Unit
    {
        /// <summary>Sets the display name while the unit can be written (not locked); returns whether it was set.</summary>
        public bool TrySetDisplayName(string value)
        {
            if (!CheckIsWriteable(new EntityMessageContainer[0]))
            {
                return false;
            }

            DisplayName = value;
            return true;
        }
    }
}
