using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// Wraps the copy and the persistence of the old objects if there is an open dialog
    ///
    ///use this interface in the init step of a dialog
    /// </summary>
    public interface IPoolDialogHelper {

        /// <summary>
        /// Starts a new dialog. Takes a list of objects which shall be provided in the dialog.
        /// </summary>
        IBaseElement OpenDialog(IBaseElement entity, IList<IBaseElement> prefetchElements = null);

        /// <summary>
        /// closes the dialog and discards any changes
        /// </summary>
        void CancelDialog();

        /// <summary>
        /// closes the dialog and applies the changes (resolvemodel is automatically invoked
        /// on CloseDialog)
        /// </summary>
        void OKDialog();

        /// <summary>
        /// applies the changes and starts a new dialog with newly created session outside of the current transaction
        /// </summary>
        void ApplyDialog();

        /// <summary>
        /// gets the original (not copied) element just for further use in PrefetchElements.
        ///
        /// If your element isnt available in the pool, you should use the function on the overlying object which
        /// is in the pool and in this function the missing element should be found or created
        ///
        /// </summary>
        IBaseElement GetOriginalForPrefetch(IBaseElement entity);

        /// <summary>
        /// copies entities to a dialog session
        /// </summary>
        IEnumerable<T> CopyElementsToDialog<T>(IEnumerable<T> entities) where T : class;

        /// <summary>
        /// returns a sanboxed copy
        /// or the original if no dialog is open
        /// </summary>
        IEnumerable<T> MergeElementsFromDialogIntoList<T>(IEnumerable<T> elements) where T : class, IBaseElement;
    }
}
