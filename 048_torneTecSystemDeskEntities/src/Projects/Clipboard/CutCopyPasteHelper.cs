using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Projects.Clipboard
{
    /// <summary>
    /// A generalized class for Cut/Copy actions that paste entities. 
    /// If a cut/copy paste operation is performed, the methods of this class helps to execute all internal functions
    /// that makes a cut/copy paste without cuncurrency conflicts.
    /// </summary>
    /// <remarks><para>In project tree structure there exist two different container kind namespace and CollectionEntityOwner.</para>
    /// <para>With cut or copy actions collection entities like port prototypes for example could be copied/cutted.</para>
    /// <para>You can cut port prototypes from one port prototypes owner (software component) and paste them in 
    /// one other port prototypes owner (software component).</para>
    /// <para>But you can't cut any collection entity from a CollectionEntityOwner and paste it in a non CollectionEntityOwner 
    /// or vice versa.</para>
    /// <para>With copy operations you can copy collection entities from a CollectionEntityOwner and paste them in a 
    /// non CollectionEntityOwner and vice versa.</para>
    /// </remarks>
    public static class CutCopyPasteHelper
    {
        #region Public
        #region Copy/Paste
        /// <summary>
        /// Copy the specified entity and paste it in a target owner container.
        /// </summary>
        /// <param name="sourceGuid">The source GUID if entity in the ProjectClipboard that should be copied.</param>
        /// <param name="targetOwner">The target owner.</param>
        /// <param name="AddSetDelegate">The set or add delegate that performs the insert/append operation.</param>
        /// <returns>An result object that describes the parameter check on the inserted object after the operation was performed.</returns>
        public static ElementCheckResult CopyAndPaste(Guid sourceGuid, BaseElement targetOwner, OperationDelegate AddSetDelegate)
        {
            // The clipboard lookup returns a copy of the dictionary, so the later read uses a
            // second snapshot; if the GUID is absent, nothing is pasted and an empty result is
            // returned.
            if (ProjectClipboard.ClipboardData.ContainsKey(sourceGuid))
            {
                var source = ProjectClipboard.GetClipboardDataForPaste()[sourceGuid] as BaseElement;
                return CopyAndPaste(source, targetOwner, AddSetDelegate);
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Copy the specified entity and paste it in a target owner container.
        /// </summary>
        /// <param name="source">The source entity that should be copied.</param>
        /// <param name="targetOwner">The target owner.</param>
        /// <param name="AddSetDelegate">The set or add delegate that performs the insert/append operation.</param>
        /// <returns>An result object that describes the parameter check on the inserted object after the operation was performed.</returns>
        public static ElementCheckResult CopyAndPaste(BaseElement source, BaseElement targetOwner, OperationDelegate AddSetDelegate)
        {
            // Create protocol and copy the object
            ICopyProtocol copyProtocol = new DeepCopyProtocol();
            // The protocol records every element copied in the hierarchy, and the post-paste
            // checks later walk its list of elements with unresolved references.
            BaseElement copyOfSource = source.DeepCopyWithProtocol(copyProtocol) as BaseElement;

            // set default name to avoid name conflict checks that could lead to a popup window with a name input.
            // there is own default name functionality for copy because the name must not be regenerated after insert or append.
            Namespace ownerAsNamespace = targetOwner as Namespace;
            // Only namespace owners get a generated copy name. For other owners the copy keeps the
            // source's name, and the insert delegate handles any conflict.
            if (ownerAsNamespace != null)
            {
                // The C-identifier check comes first, so a type implementing both interfaces
                // receives a C-identifier-compliant copy name instead of a plain one.
                if (copyOfSource is ICIdentifier)
                {
                    ((ICIdentifier)copyOfSource).Name = Namespace.CreateNewDefaultNameCopyCIdentifier(ownerAsNamespace, ((ICIdentifier)source).Name);
                }
                else if (copyOfSource is INamedEntity)
                {
                    ((INamedEntity)copyOfSource).Name = Namespace.CreateNewDefaultNameCopy(ownerAsNamespace, ((INamedEntity)source).Name);
                }
            }      

            // paste copy
            ElementCheckResult result = AddSetDelegate(copyOfSource);
            // The post-paste checks run only when the insert delegate reports success; a failed
            // paste leaves the copied elements unchecked and returns the failing result.
            if (result)
            {
                CallCheckAfterPaste(copyProtocol);
            }

            return result;
        }
        #endregion
        #region Cut/Paste
            /// <summary>
        /// Cut the specified entity and paste it in a target owner container.
        /// </summary>
        /// <param name="sourceGuid">The source GUID if entity in the ProjectClipboard that should be cutted.</param>
        /// <param name="targetOwner">The target owner.</param>
        /// <param name="MoveDelegate">The move delegate that performs the move operation.</param>
        /// <returns>An result object that describes the parameter check on the moved object after the operation was performed.</returns>
        public static ElementCheckResult CutAndPaste(Guid sourceGuid, BaseElement targetOwner, OperationDelegate MoveDelegate)
        {
            // As with copy, an unknown GUID yields an empty result and the clipboard entry is left
            // in place.
            if (ProjectClipboard.ClipboardData.ContainsKey(sourceGuid))
            {
                var source = ProjectClipboard.GetClipboardDataForPaste()[sourceGuid] as BaseElement;
                return CutAndPaste(source, targetOwner, MoveDelegate);
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Cut the specified entity and paste it in a target owner container.
        /// </summary>
        /// <param name="source">The source entity that should be cutted.</param>
        /// <param name="targetOwner">The target owner.</param>
        /// <param name="MoveDelegate">The move delegate that performs the move operation.</param>
        /// <returns>An result object that describes the parameter check on the moved object after the operation was performed.</returns>
        public static ElementCheckResult CutAndPaste(BaseElement source, BaseElement targetOwner, OperationDelegate MoveDelegate)
        {
            ElementCheckResult result = MoveDelegate(source);
            if (result)
            {
                // Children are checked before the root element, in depth-first order, and only
                // after the move delegate has reported success.
                CallCheckAfterPasteForChilds(source);  

                // localised check after paste for root element
                source.CheckAfterPaste();
            }

            return result;
        }
        #endregion
        #endregion

        #region private
        #region Copy/Paste

        /// <summary>
        /// Calls CheckAfterPaste for all element that stored by Clone.
        /// </summary>
        /// <param name="protocol">The clone protocol.</param>
        private static void CallCheckAfterPaste(ICopyProtocol protocol)
        {
            // clone acts like cut/paste and have some important additional logic that should be performed for all entered objects within the cloned hierarchy
            foreach (BaseElement copiedObject in protocol.ElementsWithUnresolvedORs)
            {
                // Null entries in the protocol list are skipped.
                if (copiedObject != null)
                {
                    copiedObject.CheckAfterPaste();
                }
            }
        }
        #endregion
        #region Cut/Paste
        /// <summary>
        /// Calls the CheckAfterPaste for all objects in the owner structure.
        /// </summary>
        /// <param name="element">The owner element.</param>
        private static void CallCheckAfterPasteForChilds(BaseElement element)
        {
            // copy all entities in list to avoid iteration errors if iterator changes because of removing and adding entities in CheckAfterPaste
            var copiedEntities = new System.Collections.Generic.List<BaseElement>(element.OwnedEntities);
            // The count is taken from the snapshot, so entities added to the owner during the
            // checks are not visited in this pass.
            int count = copiedEntities.Count;
            for (int i = 0; i < count; i++)
            {
                copiedEntities[i].CheckAfterPaste();

                // if child with children is deleted from owner recursion is stopped because parent is deleted tool
                // all children of the child
                if (!copiedEntities[i].IsDeleted)
                {
                    // A child deleted by its own check is not descended into, since its children
                    // are treated as removed along with it.
                    CallCheckAfterPasteForChilds(copiedEntities[i]);
                }
            }
        }
        #endregion
        #endregion
    }

}
