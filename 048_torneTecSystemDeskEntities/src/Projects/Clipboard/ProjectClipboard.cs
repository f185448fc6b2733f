using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Projects.Clipboard
{
    /// <summary>
    /// Contains the entity that are copied or cutted in order to paste them somewhere. This class should not be 
    /// used by the UI to work around the concurrency problems of ObjectSpaces weather can be found in Telerik Forum.
    /// </summary>
    /// <remarks><para>The ProjectClipboard is designed due to the problem that the SystemDesk System Platform cant work
    /// with one ObjectsSpace context per correctly.</para>
    /// <para>If entities are moved or copied to the ProjectClipboard the context is joined in it and in case of a 
    /// move operation it changes from the old context to the new one. Because of all that, the ProjectClipboard collection
    /// should only contains the GUID of the source and the source entity itself. The context is not used.</para>
    /// <para>If an element should be pasted, the source could be gotten be GUID and the paste method of the target 
    /// collection could be called. Now the source becomes joind corectly in the target context.</para>
    /// </remarks>
    public static class ProjectClipboard
    {
        #region constructor
        /// <summary>
        /// Initializes the <see cref="ProjectClipboard"/> class.
        /// </summary>
        static ProjectClipboard()
        {
            // Only this class mutates the backing dictionary; callers receive copies, so the Set
            // and Clear methods are the only way to change the stored entries.
            clipboardContainsCutResult = false;
            clipboardData = new Dictionary<Guid, IBaseElement>();
        }
        #endregion

        #region static fields
        /// <summary>
        /// Contains the entity data.
        /// </summary>
        private static IDictionary<Guid, IBaseElement> clipboardData;

        /// <summary>
        /// Wether the content of the clipboard is a result of a cut operation.
        /// </summary>
        private static bool clipboardContainsCutResult;

        #endregion

        #region static properties

        /// <summary>
        /// Gets the value if the current clipboard contents is the result of a SetClipboadDataFromCut method call.
        /// </summary>
        /// <value>
        /// <c>true</c> if clipboard content is the result of a cut command; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>The current clipboard data is just available through the ClipboardData property.
        /// It is not possible to see data of the OS that do not belong to the current application</remarks>
        [UncheckedGetter]
        public static bool ClipboardContainsCutResult
        {
            get { return clipboardContainsCutResult; }
        }


        /// <summary>
        /// Gets the clipboard data. Only modify this field with SetClipboardData or ClearClipboard methods.
        /// </summary>
        /// <value>
        /// The clipboard data.
        /// </value>
        public static IDictionary<Guid, IBaseElement> ClipboardData 
        {
            get 
            {
                // A fresh copy on every read means changes to the returned dictionary never reach
                // the clipboard, and each ContainsKey or lookup through this property allocates a
                // new dictionary.
                Dictionary<Guid, IBaseElement> dictionaryCopy = new Dictionary<Guid, IBaseElement>(clipboardData);
                return dictionaryCopy; 
            }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Sets the project clipboard data with an element and informs the application that a cut operation has occured.
        /// </summary>
        /// <param name="data">The data that should be stored in the clipboard.</param>
        public static void SetClipboardDataFromCut(IBaseElement data)
        {
            // Every Set call replaces the previous content, never merges with it. A null element
            // leaves the clipboard empty but still marks it as a cut result.
            ClearClipboardData();
            if (data != null)
            {
                clipboardData.Add(data.Id, data);
            }
            clipboardContainsCutResult = true;
        }

        /// <summary>
        /// Sets the project clipboard data with an enumerable of elements and informs the application that a cut operation has occured.
        /// </summary>
        /// <param name="dataEnumerable">The data enumerable that should be stored in the clipboard.</param>
        public static void SetClipboardDataFromCut(IEnumerable<IBaseElement> dataEnumerable)
        {
            ClearClipboardData();
            // The clipboard is cleared before any element is added. A duplicate Id in the
            // enumerable makes Add throw, leaving the clipboard partly filled and the cut flag
            // unchanged from before.
            foreach (var data in dataEnumerable)
            {
                clipboardData.Add(data.Id, data);
            }

            clipboardContainsCutResult = true;
        }

        /// <summary>
        /// Sets the project clipboard data with an element and informs the application that a copy operation has occured.
        /// </summary>
        /// <param name="data">The data that should be stored in the clipboard.</param>
        public static void SetClipboardDataFromCopy(IBaseElement data)
        {
            ClearClipboardData();
            if (data != null)
            {
                clipboardData.Add(data.Id, data);
            }
            // A null element leaves the clipboard empty and marks it as a copy.
            clipboardContainsCutResult = false;
        }

        /// <summary>
        /// Sets the project clipboard data with an enumerable of elements and informs the application that a copy operation has occured.
        /// </summary>
        /// <param name="dataEnumerable">The data enumerable that should be stored in the clipboard.</param>
        public static void SetClipboardDataFromCopy(IEnumerable<IBaseElement> dataEnumerable)
        {
            ClearClipboardData();
            // A duplicate Id makes Add throw, leaving the clipboard partly filled and the flag
            // unchanged.
            foreach (var data in dataEnumerable)
            {
                clipboardData.Add(data.Id, data);
            }
            
            clipboardContainsCutResult = false;
        }

        /// <summary>
        /// Gets the clipboard data for paste.
        /// </summary>
        /// <returns>A copy of the ClipboardData dictionary.</returns>
        public static IDictionary<Guid, IBaseElement> GetClipboardDataForPaste()
        {
            var copiedDictionary = new Dictionary<Guid, IBaseElement>(clipboardData);
            return copiedDictionary;
        }

        /// <summary>
        /// Clears the project clipboard.
        /// </summary>
        public static void ClearClipboardData()
        {
            // The cut/copy flag is not reset here, so it keeps its last value even when the
            // clipboard is empty.
            clipboardData.Clear();
        }
        #endregion
    }

}
