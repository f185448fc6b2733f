namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Root contract of every model entity, joining copying, icons and change notification.
    /// </summary>
    public interface IEntityBase : ICloneableEntity, IContainsIcons, IEntityBaseExternal
    {
        /// <summary>
        /// Raised when the entity is deleted, so that lists and owners can drop it.
        /// </summary>
        event EventHandler NotifyDeleted;

        /// <summary>
        /// Marks the element as deleted and tells the Nickel server to mark it for
        /// deletion in the next database transaction (which may only be the TransactionCommit
        /// that finishes the package editing).
        /// </summary>
        void Delete();

        /// <summary>
        /// controls whether or not entity sends notification messages (changes)
        /// dsn is false if an entity is being deleted
        /// </summary>
        bool DoNotify { get; set; }

        /// <summary>
        /// True once Delete has run and until UnDelete resets it.
        /// </summary>
        bool IsDeleted { get; }

        /// <summary>
        /// add property changed notification
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// add the given listener to notification list
        /// </summary>
        /// <param name="listener"></param>
        void AddPropertyChangedListener(IPropertyChangedListener listener);

        /// <summary>
        /// remove the given listener from the notification list
        /// </summary>
        /// <param name="listener"></param>
        void RemovePropertyChangedListener(IPropertyChangedListener listener);

        // sets the isDeleted flag to false. (must be called additionally!!!)
        void UnDelete();

        /// <summary>
        /// Releases the entity's loaded state.
        /// </summary>
        void UnloadEntity();

        /// <summary>
        /// True when the entity is in an inconsistent state and should not be relied on.
        /// </summary>
        bool IsFaulty { get; }
    }
}
