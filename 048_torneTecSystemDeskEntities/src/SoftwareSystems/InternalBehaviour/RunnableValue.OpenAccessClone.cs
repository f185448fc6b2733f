/*
 * Supplies RunnableValue's part of the OpenAccess cloning hook: the override calls the base clone
 * and returns the result as a RunnableValue, handling no fields of its own.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region OpenAccess


        /// <summary>
        /// EditorBrowsable Never keeps this member out of editor completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The cast throws InvalidCastException if the base returns an object that is not a
            // RunnableValue.
            RunnableValue thisClone = (RunnableValue)base.OpenAccessEnhancedMemberwiseClone();
            return thisClone;
        }

        #endregion
    }
}
