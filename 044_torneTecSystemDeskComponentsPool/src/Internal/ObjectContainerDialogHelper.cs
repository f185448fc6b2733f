using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.ObjectContainer;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using System.IO;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    internal static partial class ObjectContainerDialogHelper
    {
        /// <summary>
        /// Bottom entry is the main lazy-loading context; each open dialog pushes one container
        /// above it. Count greater than 1 means a dialog is open.
        /// </summary>
        internal static readonly Stack<ISDContext> ObjectContextStack = new Stack<ISDContext>();

        /// <summary>
        /// Per dialog session, the first old value of each changed field per object; created on the
        /// first dialog and cleared when the last one closes.
        /// </summary>
        private static IDictionary<IObjectId, IDictionary<String, Object>> changedFields;

        internal static Boolean IsDialogOpen()
        {
            return ObjectContextStack.Count > 1;
        }

        /// <summary>
        /// Opens a dialog level on a fresh container and returns the copy of entity held in it;
        /// edits go to that copy, not to the database.
        /// </summary>
        internal static IBaseElement OpenDialog(IBaseElement entity, IList<IBaseElement> prefetchElements = null)
        {
            SDObjectContainer container = new SDObjectContainer();

            // Nested dialog: commit the parent container first so its pending changes are included
            // in the content copied into the child.
            if (ObjectContextStack.Count >= 2)
            {
                #region copy changes into container

                SDObjectContainer previousContainer = (SDObjectContainer)ObjectContextStack.Peek();
                // The parent stops resolving proxies while a child is on top; CancelDialog
                // attaches the handler again.
                previousContainer.ResolveProxy -= ContainerResolveProxy;
                previousContainer.TransactionCommit();
                container.Apply(previousContainer.GetContent());
                CopyTransientFlagsToPreviousContainer(previousContainer, container);

                #endregion
            }
            else
            {
                // disable autosave while dialog is open
                AutoSaveHelper.DisableAutoSave();

                // end transaction and save changes if dialog openes for the first time
                DBConnectionHelper.Context.TransactionCommit();
                // Must come after the commit so that earlier changes are not recorded as dialog
                // changes.
                changedFields = new Dictionary<IObjectId, IDictionary<String, Object>>();
            }


            #region merge loaded element and prefetch elements into new container

            Boolean entityIsNew = false;
            // An entity unknown to the main scope is treated as new and is not merged; its id is
            // then looked up in the top container instead.
            IObjectId entityObjectId = ((IObjectContext)DBConnectionHelper.Context.OldObjectScope).GetObjectId(entity);
            if (entityObjectId == null)
            {
                // try to find the entity object id in container tree
                if (ObjectContextStack.Count > 1)
                {
                    entityObjectId = ObjectContextStack.Peek().GetObjectId(entity);
                }
                entityIsNew = true;
            }

            List<IBaseElement> elementsToMerge = new List<IBaseElement>();
            if (!entityIsNew)
            {
                AddToMergeList(elementsToMerge, entity);
            }
            if (prefetchElements != null && prefetchElements.Any())
            {
                // prefetching has to be done in the main lazy-loading context
                foreach (IBaseElement prefetchElement in prefetchElements)
                {
                    if (prefetchElement != null)
                    {
                        // only fill up the container if object is not loaded yet
                        if (ObjectContextStack.Count == 1 || ObjectContextStack.Peek().GetObjectId(prefetchElement) == null)
                        {
                            AddToMergeList(elementsToMerge, prefetchElement);
                        }
                    }
                }
            }

            if (elementsToMerge.Count > 0)
            {
                MergeNewObjectsIntoContainer(elementsToMerge, container);
            }

            #endregion

            // push new container
            ObjectContextStack.Push(container);

            // get element from new container
            IBaseElement elementForDialog = (IBaseElement)container.GetObjectById(entityObjectId);

            // Handlers are attached after merging, so the merge itself neither resolves proxies
            // nor records tracked changes.
            container.ResolveProxy += ContainerResolveProxy;
            container.Tracking.Changed += TrackingChanged;
            container.TransactionBegin();

            return elementForDialog;
        }

        private static void AddToMergeList(List<IBaseElement> mergeList, IBaseElement prefetchElement)
        {
            mergeList.Add(prefetchElement);
        }

        /// <summary>
        /// Calling OKDialog will apply all changes, send them to the database and close the currently opened dialog.
        /// </summary>
        internal static void OKDialog()
        {
            // first apply dialog
            ApplyDialog();

            // then Cancel dialog
            CancelDialog();
        }

        /// <summary>
        /// The changes made in the ObjectContainer dialog are applied, but the dialog is not closed; changes are not saved to the database. 
        /// Use this method if you want a 'Save' button on your page (like the Default Component Properties page).
        /// </summary>
        internal static void ApplyDialog()
        {
            // Every dialog level runs inside an open transaction; commit it before copying content
            // anywhere.
            ObjectContextStack.Peek().TransactionCommit();

            // Count 2 means the outermost dialog: its changes go to the database scope instead of
            // to a parent container.
            if (ObjectContextStack.Count == 2)
            {
                #region apply final dialog container and save changes to database

                // A new transaction is begun and committed at once, so FetchModifications runs
                // while one is active.
                ObjectContextStack.Peek().TransactionBegin();

                IEnumerable<StatusStruct> modifications = FetchModifications();
                ISDContext oldContainer;
                using (new ContextTransactionMonitor())
                {
                    using (BaseElement.DelayedEventMonitor.Create(modifications))
                    {
                        ObjectContextStack.Peek().TransactionCommit();
                        
                        ((SDObjectContainer) ObjectContextStack.Peek()).CopyTo(
                            DBConnectionHelper.Context.OldObjectScope, 
                            Verify.ElementExist,
                            true,
                            new FetchPlan(new String[] { "default" }, 1, 10000));

                        CopyTransientFlagsToPreviousContainer(ObjectContextStack.Peek(), DBConnectionHelper.Context);
                        // The container is popped during the flush and pushed back afterwards, so
                        // the dialog stays open after Apply.
                        oldContainer = ObjectContextStack.Pop();
                        DBConnectionHelper.Context.Flush();
                    }
                }
                ObjectContextStack.Push(oldContainer);

                ObjectContextStack.Peek().TransactionBegin(); 
                #endregion
            }
            else
            {
                #region copy changes to previous container

                // copy to previous container and pull changes on single objects
                SDObjectContainer container = (SDObjectContainer)ObjectContextStack.Pop();
                SDObjectContainer previousContainer = (SDObjectContainer)ObjectContextStack.Peek();
                previousContainer.Apply(container.GetContent());

                try
                {
                    previousContainer.TransactionBegin();
                    // Objects created and then deleted inside this dialog are removed from the
                    // parent, where Apply would otherwise leave them.
                    foreach (IObjectId objId in container.CreatedAndImmediatelyDeletedElements)
                    {
                        try
                        {
                            Object o = previousContainer.GetObjectById(objId);
                            if (o != null)
                            {
                                previousContainer.Remove(o);
                            }
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                }
                finally
                {
                    previousContainer.TransactionCommit();
                }

                CopyTransientFlagsToPreviousContainer(container, previousContainer);

                // push container back again
                ObjectContextStack.Push(container);

                // revert transaction
                container.TransactionBegin(); 
                #endregion
            }
        }

        /// <summary>
        /// Discards the changes that occurred since the container was last opened or since the last 'Apply' call.
        /// </summary>
        internal static void CancelDialog()
        {
            // Commits before the pop, so the container's transaction is closed when it is
            // discarded.
            ObjectContextStack.Peek().TransactionCommit();

            // remove object container (prefetch elements will remain in the lazy loading object scope)
            SDObjectContainer objectScopeToDispose = (SDObjectContainer)ObjectContextStack.Peek();
            objectScopeToDispose.ResolveProxy -= ContainerResolveProxy;
            objectScopeToDispose.Tracking.Changed -= TrackingChanged;
            ObjectContextStack.Pop();

            // A parent dialog becomes current again and gets its transaction and handlers back.
            if (ObjectContextStack.Count >= 2)
            {
                SDObjectContainer container = (SDObjectContainer)ObjectContextStack.Peek();

                container.TransactionBegin();
                container.ResolveProxy += ContainerResolveProxy;
                container.Tracking.Changed += TrackingChanged;
            }
            else
            {
                // restart transaction in lazy loading object scope
                DBConnectionHelper.Context.TransactionBegin();

                // Autosave and change tracking are restored only when the last dialog closes.
                AutoSaveHelper.EnableAutoSave();

                changedFields = null;
            }
        }

        /// <summary>
        /// Get the element from the previous context or from the loaded object tree to prefetch elements for the dialog
        /// </summary>
        /// <param name="entity">The entity to get from the previous container</param>
        /// <returns>The original element for prefetching or null if it can not be found</returns>
        internal static IBaseElement GetOriginalForPrefetch(IBaseElement entity)
        {
            // Flushes first so the main scope can resolve the id; null if the object exists only
            // in dialog containers.
            DBConnectionHelper.Context.Flush();
            IObjectId entityObjectId = ObjectContextStack.Peek().GetObjectId(entity);
            try
            {
                return ((IObjectContext)DBConnectionHelper.Context.OldObjectScope).GetObjectById(entityObjectId) as IBaseElement;
            }
            catch (Telerik.OpenAccess.Exceptions.InvalidOperationException)
            {
            }
            return null;
        }

        /// <summary>
        /// Every dirty or created object in the source gets its counterpart in the target marked
        /// deleted for the pool; the target must already hold each such object.
        /// </summary>
        private static void CopyTransientFlagsToPreviousContainer(ISDContext copyFromContext, ISDContext copyToContext)
        {
            var deletedObjects = copyFromContext.Transaction.Objects<IBaseElementForPool>(ObjectState.Dirty | ObjectState.Created);
            foreach (IBaseElementForPool deletedObject in deletedObjects)
            {
                var deletedObjectId = copyFromContext.GetObjectId(deletedObject);
                IBaseElementForPool objectToSetFlags = copyToContext.GetObjectById<BaseElement>(deletedObjectId);
                objectToSetFlags.SetIsDeletedForPool(true);
            }
        }

        private static void MergeNewObjectsIntoContainer<T>(IEnumerable<T> entities, SDObjectContainer container)
            where T : class
        {
            SDObjectContainer tempContainer = new SDObjectContainer();
            List<T> mergeScopeObjects = new List<T>(entities);
            // Proxy elements also bring their dialog element, so both are copied.
            mergeScopeObjects.AddRange(mergeScopeObjects.OfType<IListElementProxy>().Select(p => p.ElementForDialog).Cast<T>().ToList());
            foreach (T entity in mergeScopeObjects)
            {
                // Recomputed on each pass; objects already in the container, identified by SdId,
                // are not copied again.
                IEnumerable<IEntityId> alreadyHandled = container.Transaction.Objects<T>(ObjectState.Dirty | ObjectState.Created).Union(container.Transaction.Objects<T>(ObjectState.Clean)).OfType<IEntityId>();
                if (!alreadyHandled.Select(e => e.SdId).Contains(((IEntityId)entity).SdId))
                {
                    using (new ContextTransactionMonitor())
                    {
                        tempContainer.CopyFrom(DBConnectionHelper.Context.OldObjectScope, String.Empty, entity, new FetchGroupCollector("Default"));
                    }
                }
            }

            // All copies are gathered in a temporary container and applied together in one step.
            container.Apply(tempContainer.GetContent());
        }

        /// <summary>
        /// Outside a dialog, or without an active transaction, returns the results unchanged;
        /// otherwise returns the container's copies in the same order.
        /// </summary>
        internal static IEnumerable<T> CopyQueryResultsToContainer<T>(IEnumerable<T> entities)
            where T : class
        {
            if (IsDialogOpen() && ObjectContextStack.Peek().Transaction.IsActive)
            {
                ISDContext container = ObjectContextStack.Peek();
                IList<IObjectId> objectIds = entities.Select(entity => ((IObjectContext)DBConnectionHelper.Context.OldObjectScope).GetObjectId(entity)).ToList();

                // Merging needs the container's transaction committed, and it is begun again
                // afterwards.
                container.TransactionCommit();

                MergeNewObjectsIntoContainer(entities, (SDObjectContainer)container);

                container.TransactionBegin();

                return objectIds.Select(container.GetObjectById<T>).ToList();
            }
            return entities;
        }

        /// <summary>
        /// Event handler for null-proxy resolving. Copies the data model to the current container (if object is not loaded yet)
        /// </summary>
        /// <param name="sender">The container which has to resolve the proxies</param>
        /// <param name="e">Contains the identity of the proxies (it's the object id of the objects)</param>
        private static void ContainerResolveProxy(Object sender, ResolveProxyEventArgs e)
        {
            SDObjectContainer container = (SDObjectContainer)sender;
            // Called while the container is in a transaction; the copy needs it committed, and the
            // transaction is begun again before returning.
            container.TransactionCommit();

            IObjectId[] ids = e.ProxyIdentity;

            List<Object> copyList = new List<Object>();

            foreach (IObjectId id in ids)
            {
                Object persistentObject = ((IObjectContext)DBConnectionHelper.Context.OldObjectScope).GetObjectById(id);
                copyList.Add(persistentObject);
            }

            MergeNewObjectsIntoContainer(copyList, container);

            container.TransactionBegin();
        }

        /// <summary>
        /// Records only the first old value per object and field, so the value from before the
        /// dialog session is kept across later edits.
        /// </summary>
        internal static void TrackingChanged(Object sender, ChangeEventArgs e)
        {
            SDObjectContainer container = (SDObjectContainer)sender;
            IObjectId objectId = container.GetObjectId(e.PersistentObject);

            if (!changedFields.ContainsKey(objectId))
            {
                changedFields.Add(objectId, new Dictionary<String, Object>()
                                                {
                                                    {
                                                        e.FieldName, e.OldValue
                                                    }
                                                });
            }
            else
            {
                if (!changedFields[objectId].ContainsKey(e.FieldName))
                {
                    changedFields[objectId].Add(e.FieldName, e.OldValue);
                }
            }
        }
    }
}
