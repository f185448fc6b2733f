namespace torneTec.SystemDesk.Components.Pool.Internal
{
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Components.Pool.Messages;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.RT;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    internal sealed class PoolPartOA : PoolPartBase, IPoolEntities, IPoolGetObject, IPoolCheck, IPoolProject, IPoolSearch, IPoolARFileAssignments, IPoolDialogHelper
    {
        private IQuery isObjectTrackedQuery;
        private HashSet<IObjectId> elementsToEvict = new HashSet<IObjectId>();
        private int startedCounter;

        #region Constructor

        public PoolPartOA()
        {
            /* **************************************************************
             * Part of OpenAccess Pool implementation for PoolEntities       
             * **************************************************************/
            // create helper object for work with dialog and auto save functionality
            AutoSaveHelper.Pool = this;
            SvcController.InitController("SYSTEMDESK300");
        }

        #endregion

        #region Pool plugin life cycle

        /// <summary>
        /// Initialization of the plugin object.
        /// </summary>
        protected sealed override void Init()
        {
            /* **************************************************************
             * Part of OpenAccess Pool implementation for PoolEntities       
             * **************************************************************/

            // compile queries (for performance reason)
            isObjectTrackedQuery = DBConnectionHelper.Context.OldObjectScope.GetOqlQuery("DEFINE EXTENT classType FOR torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement; SELECT COUNT(*) FROM classType AS obj WHERE obj.sdId == $1 AND obj.toDelete = false");
            // The compiled query is read once in a forward direction only, which is enough for a
            // single count.
            isObjectTrackedQuery.ForwardsOnly = true;
            isObjectTrackedQuery.Compile();
        }

        /// <summary>
        /// Resets the internal caches.
        /// </summary>
        internal sealed override void ResetCaches()
        {
            /* **************************************************************
             * Part of OpenAccess Pool implementation for PoolEntities       
             * **************************************************************/
            isObjectTrackedQuery = null;
            // The query must be compiled again by Init before IsObjectTracked is used.
            base.ResetCaches();
        }

        #endregion

        #region IPoolDialogHelper

        public void ApplyDialog()
        {
            // try to apply dialog
            ObjectContainerDialogHelper.ApplyDialog();
        }

        public void OKDialog()
        {
            // try to apply dialog
            ObjectContainerDialogHelper.OKDialog();
        }

        public void CancelDialog()
        {
            // try to cancel dialog
            ObjectContainerDialogHelper.CancelDialog();
        }

        public IBaseElement OpenDialog(IBaseElement entity, IList<IBaseElement> prefetchElements = null)
        {
            return ObjectContainerDialogHelper.OpenDialog(entity, prefetchElements);
        }

        public IEnumerable<T> CopyElementsToDialog<T>(IEnumerable<T> entities) where T : class
        {
            // The input is materialized once, because both filters below enumerate it.
            entities = entities.ToList();

            // Elements from the database context are copied into the dialog container. Elements
            // already in the top dialog context are returned as they are.
            IEnumerable<T> queryResults = entities.Where(e => OpenAccessContextBase.GetContext(e) == DBConnectionHelper.Context);
            IEnumerable<T> alreadyInDialog = entities.Where(e => Database.GetContext(e) == ObjectContainerDialogHelper.ObjectContextStack.Peek());
            return ObjectContainerDialogHelper.CopyQueryResultsToContainer(queryResults).Union(alreadyInDialog);
        }

        public IBaseElement GetOriginalForPrefetch(IBaseElement entity)
        {
            return ObjectContainerDialogHelper.GetOriginalForPrefetch(entity);
        }

        public IEnumerable<T> MergeElementsFromDialogIntoList<T>(IEnumerable<T> elements) where T : class, IBaseElement
        {
            // only if dialog is opened queries have to be merged
            if (!this.IsDialogOpen())
            {
                return elements;
            }

            elements = elements.ToList();

            // query container
            var ctx = ObjectContainerDialogHelper.ObjectContextStack.Peek();
            // ToDictionary throws if two container elements share an SdId.
            var elementsInContainer = ctx.GetAll<T>().ToDictionary(e => e.SdId, e => e);

            // remove results that are already in container and set and get merged results
            elements = elements.Where(e => !elementsInContainer.ContainsKey(e.SdId)).ToList();

            // query container for delete operations
            var deletedElements = ctx.Transaction.Objects<T>(ObjectState.MarkedForDelete).ToDictionary(de => de.SdId, de => de);

            // remove results that are already deleted in container
            elements = elements.Where(e => !deletedElements.ContainsKey(e.SdId)).ToList();

            return elements.Union(elementsInContainer.Values);
        }

        #endregion

        #region IPoolSearch

        /// <summary>
        /// Gets the types, that can be searched by the search tool.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetSearchableTypes()
        {
            // Sorted by name so the search tool lists types in a stable order.
            return PoolPartBase.AUTOSARNameToPersistentType.Keys.OrderBy(n => n);
        }

        /// <summary>
        /// Search candidates.
        /// </summary>
        /// <param name="types"></param>
        /// <param name="criteria"></param>
        /// <param name="cased"></param>
        /// <param name="matchWholeWord"></param>
        /// <returns></returns>
        public IEnumerable<ISearchResultElement> GetElementsByName(IEnumerable<string> types, string criteria, bool cased, bool matchWholeWord)
        {
            // ensure that evverything is in database before we query
            Flush();

            // asterisk introduces SVN_QUICKPOOL-1194
            if (!matchWholeWord)
            {
                // Leading and trailing asterisks are stripped before one pair is added back, so
                // "*abc*" and "abc" both become "*abc*" and never "**abc**".
                criteria = criteria.Trim("*".ToCharArray());
                criteria = "*" + criteria + "*";
            }

            // The AllTypes entry is excluded here. If nothing else is selected, the list is empty
            // and the type filter further down keeps every known persistent type.
            List<Type> typesToSearch = (from k in PoolPartBase.AUTOSARNameToPersistentType where types.Contains(k.Key) && k.Key != PoolPartBase.AllTypes select k.Value).ToList();

            // replace the * as described at: % should be used instead.
            // http://msdn.microsoft.com/en-us/library/ms179859.aspx
            // http://msdn.microsoft.com/en-us/library/ms187489.aspx
            // replace the "?"-Wildcard with _
            var searchString = criteria.Replace("[", "[[]");
            searchString = searchString.Replace("_", "[_]");
            searchString = searchString.Replace("%", "[%]");
            // User wildcards map to LIKE after the literal '%' and '_' are escaped: '*' becomes
            // '%' and '?' becomes '_'.
            searchString = searchString.Replace("*", "%");
            searchString = searchString.Replace("?", "_");
            if (!matchWholeWord)
            {
                // The criteria already carry '*' at both ends, so the result starts and ends with
                // "%%". That matches the same rows as a single '%'.
                searchString = "%" + searchString + "%";
            }
            var param = new OAParameter("searchString", searchString) { DbType = DbType.String };

            using (var monitor = new ContextTransactionMonitor())
            {
                IQueryable<SearchResultElement> results = DBConnectionHelper.Context.ExecuteQuery<SearchResultElement>(
                    string.Format("SELECT " +
                                  "a.[REFERRABLE_SHORTNAME] AS NameOfElement, " +
                                  "b.[CLASSID] AS ClassId, " +
                                  "b.[ID] AS ElementId " +
                                  "FROM [REFERRABLE] a " +
                                  "JOIN [BASEELEMENT] AS b ON (a.[ID] = b.[ID]) " +
                                  "WHERE a.[REFERRABLE_SHORTNAME] LIKE @searchString {0} " + 
                                  "AND not (b.[BASEELEMENT_TODELETE] <> 0)", cased ? "COLLATE SQL_Latin1_General_CP1_CS_AS" : string.Empty), param);

                IEnumerable<ISearchResultElement> returnValue;
                
                // query the database
                var r = results.ToList();

                // workaround for ticket QPE-106
                if (typesToSearch.Any())
                {
                    r = r.Where(r1 => r1.IsAssignableFrom(typesToSearch)).ToList();
                }
                else
                {
                    r = r.Where(rs => PoolPartBase.FullNameToPersistentType.ContainsKey(rs.TypeName)).ToList();
                }

                foreach (var elem in r)
                {
                    // No flush is passed here because the method already flushed at its start.
                    // This runs one path query per result.
                    elem.ArPath = this.GetArPathOfElement(elem.ElementId, false);
                }

                returnValue = r;

                return returnValue;
            }
        }

        #endregion

        #region IPoolEntities

        public IQueryable<T> QueryElements<T>(bool flush = true) where T : class, IEntityId
        {
            // ************************************************
            // Part of implementation of Pool for PoolEntities
            
            // ensure database context is up to date
            if (flush)
            {
                Flush();
            }

            // ************************************************
            // Part of SD implementation of Pool for Generic

            using (new ContextTransactionMonitor())
            {
                // Load and return data en bloc
                if (typeof(T).IsInterface)
                {
                    // Interface types cannot be queried directly. The query collects the class ids
                    // of every persistent subclass that implements T.
                    var q1types = SubClassesOfBaseElement.Where(t => typeof(T).IsAssignableFrom(t));
                    var q1ids = q1types.Select(type =>
                        {
                            // Single throws unless exactly one persistent type has this full name.
                            int? id = DBConnectionHelper.Context.Metadata.PersistentTypes
                                .Single(t => String.Equals(t.FullName, type.FullName)).ClassId;
                            if (!id.HasValue)
                            {
                                // A type without a class id maps to 0 in the IN list.
                                return 0;
                            }

                            return id.Value;
                        });
                    // Only ids and type names are fetched. Elements are resolved lazily through
                    // Element.
                    var q2 = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(string.Format("SELECT b.ID, t.TypeNameLong AS ClassId FROM BASEELEMENT AS b JOIN SDType AS t ON t.Id = b.CLASSID WHERE t.Id IN ({0}) AND NOT (b.[BASEELEMENT_TODELETE] <> 0)", string.Join(",", q1ids)));
                    return q2.Select(r => r.Element).Cast<T>().AsQueryable();
                }

                // Elements flagged ToDelete are hidden from every query result.
                return DBConnectionHelper.Context.GetAll<T>().Where(e => !e.ToDelete);
            }
        }

        #endregion

        #region IPoolGetObject

        public T GetObject<T>(Guid key, bool flush = true) where T : class, IBaseElement
        {
            /* **************************************************************
             * Part of implementation of Pool for PoolEntities     
             * **************************************************************/
            return this.GetObject(key, flush) as T;
        }

        public IBaseElement GetObject(Guid key, bool flush = true)
        {
            // ************************************************
            // Part of implementation of Pool for Pool for PoolEntities

            try
            {
                // also disable autoSave when only reading from database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    Flush();
                }

                // construct OID
                var param = new OAParameter("ElementGuid", key) { DbType = DbType.Guid };

                // use this ContextTransactionMonitor to avoid the failure of materializing base element by calling override GetObjectByKey()
                using (new ContextTransactionMonitor())
                {
                    // Only the first match is used.
                    var r = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(@"SELECT ID, ClassId FROM f_GetElementById(@ElementGuid)", param).FirstOrDefault();
                    if (r != null)
                    {
                        var element = DBConnectionHelper.Context.GetObjectByKey<BaseElement>(r.OaObjectKey);

                        var list = new List<BaseElement>(1) { element };
                        // Callers receive the dialog container's copy when a dialog is open, not
                        // the database instance.
                        var ret = ObjectContainerDialogHelper.CopyQueryResultsToContainer(list).First();

                        return ret;
                    }

                    // An element not found in the database may still exist only in the open
                    // dialog, for example when it was newly created there.
                    if (ObjectContainerDialogHelper.IsDialogOpen())
                    {
                        var ctx = ObjectContainerDialogHelper.ObjectContextStack.Peek();

                        return ctx.GetAll<BaseElement>().FirstOrDefault(b => b.SdId == key);
                    }
                }

                return null;
            }
            catch (QueryException ex)
            {
                // handle QueryException (ex can be thrown when referenced object references an object that does not exist in the database and call GetObjectByKey())                
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        public object GetObject(Type type, Guid key, bool flush = true)
        {
            object element;
            // element stays null if the key is not found. In that case null is passed on to the
            // container copy below.
            DBConnectionHelper.Context.TryGetObjectByKey(new ObjectKey(type.AssemblyQualifiedName, key), out element);

            if (ObjectContainerDialogHelper.IsDialogOpen())
            {
                ObjectContainerDialogHelper.CopyQueryResultsToContainer(new List<object>(1) { element });

                try
                {
                    // A missing object in the dialog context throws, which is mapped to null here.
                    return ObjectContainerDialogHelper.ObjectContextStack.Peek().GetObjectById<object>(new OID.GuidIdentity(type, key));
                }
                catch (Telerik.OpenAccess.Exceptions.InvalidOperationException)
                {
                    return null;
                }
            }
            else
            {
                return element;
            }
        }

        #endregion

        #region IPoolARFileAssigments

        /// <summary>
        /// Gets the possible targets of unresolved object references, with the AR path as the key and the matching elements as the value.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, IList<IOaQueryElementResolver>> GetPossibleTargetsToResolveOref(bool flush = true, bool onlyPackages = false, char delimiter = '/')
        {
            try
            {
                // also disable autoSave when only reading from database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    // Flush first so unsaved references and names take part in the query.
                    Flush();
                }

                var delimiterParam = new OAParameter("delimiter", delimiter) { DbType = DbType.String };

                using (new ContextTransactionMonitor())
                {
                    // SELECT from referrables in the list of the unresloved objectrefernces, also filter out elements who exceeds the auto save scope (PoolARFileAssignments need to get the newly-created runnableEntity in PackageableElements in TimingComponentsInternalBehavior)
                    var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(
                        string.Format("SELECT r.ID AS ID, t.TypeNameLong AS ClassId, dbo.f_GetArPathOfElement(r.ID, default) AS ArPath " +
                        "FROM REFERRABLE AS r " + 
                        "JOIN BASEELEMENT AS b ON b.ID = r.ID AND b.BASEELEMENT_TODELETE != 1 " + 
                        "JOIN SDType AS t ON t.Id = b.CLASSID {0} " + // applies constraint 't.Id = 1514057569' if wanted
                        "WHERE r.REFERRABLE_SHORTNAME " +
                        "IN (" +
                            "SELECT " +
                            "'SHORTNAME' = " +
                            "CASE WHEN " +
                                "CHARINDEX(@delimiter, OBJECTREFERENCE_ORIGINALARREFERENCE) =  0 " +
                            "THEN " +
                                "OBJECTREFERENCE_ORIGINALARREFERENCE " +  // index for delimiter was not found
                            "ELSE " + // delimiter was found
                                "SUBSTRING(" +
                                    "OBJECTREFERENCE_ORIGINALARREFERENCE, " +
                                    "LEN(OBJECTREFERENCE_ORIGINALARREFERENCE) - CHARINDEX(@delimiter, REVERSE(OBJECTREFERENCE_ORIGINALARREFERENCE)) + 2, " +
                                    "LEN(OBJECTREFERENCE_ORIGINALARREFERENCE)" +
                                ") " +
                            "END FROM OBJECTREFERENCE " + 
                            "WHERE OBJECTREFERENCE_TARGET IS NULL)", onlyPackages ? "AND t.Id = 1514057569" : string.Empty), delimiterParam);

                    var result = new Dictionary<string, IList<IOaQueryElementResolver>>();

                    // cast to IOaQueryElementResolver
                    foreach (var elem in queryResults)
                    {
                        IList<IOaQueryElementResolver> foundinResult;
                        // Several elements can share an AR path. They are grouped under one key.
                        if (result.TryGetValue(elem.ArPath, out foundinResult))
                        {
                            foundinResult.Add(elem);
                        }
                        else
                        {
                            result.Add(elem.ArPath, new List<IOaQueryElementResolver> { elem });
                        }
                    }

                    return result;
                }
            }
            catch (QueryException ex)
            {
                // handle QueryException (ex can be thrown when referenced object references an object that does not exist in the database and calls f_GetArPathOfElement)
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        /// <summary>
        /// Get the matched elements by input path.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="flush"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        public IEnumerable<IBaseElement> GetElementsByArPath(string path, bool flush = true, char delimiter = '/')
        {
            try
            {
                // also disable autoSave when only reading from database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    Flush();
                }

                // construct OID
                var param1 = new OAParameter("arPath", path) { DbType = System.Data.DbType.String };
                var param2 = new OAParameter("delimiter", delimiter) { DbType = System.Data.DbType.String };

                using (new ContextTransactionMonitor())
                {
                    var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>("SELECT ID, CLASSID FROM f_GetElementByArPath(@arPath,@delimiter)", param1, param2);
                    // Each id is resolved to its object and copied into the dialog container when
                    // a dialog is open.
                    var result = ObjectContainerDialogHelper.CopyQueryResultsToContainer(queryResults.Select(g =>
                    {
                        return DBConnectionHelper.Context.GetObjectByKey<BaseElement>(g.OaObjectKey);
                    }).ToList());

                    return result;
                }
            }
            catch (QueryException ex)
            {
                // handle QueryException (ex can be thrown because of f_GetArPathOfElement SQL)
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        /// <summary>
        /// Get the ARPath of given element.
        /// </summary>
        /// <param name="elementId"></param>
        /// <param name="flush"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        public string GetArPathOfElement(Guid elementId, bool flush = true, char delimiter = '/')
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            try
            {
                // also disable autoSave when only reading from database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    Flush();
                }

                // construct OID
                var param1 = new OAParameter("rootElementGuid", elementId) { DbType = System.Data.DbType.Guid };
                var param2 = new OAParameter("delimiter", delimiter) { DbType = System.Data.DbType.String };

                using (new ContextTransactionMonitor())
                {
                    // The path is built in SQL from the element upward, using the given delimiter.
                    return DBConnectionHelper.Context.ExecuteScalar<string>("SELECT dbo.f_GetArPathOfElement(@rootElementGuid,@delimiter)", param1, param2);
                }
            }
            catch (QueryException ex)
            {
                // handle QueryException         
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        /// <summary>
        /// Get a list of CustomSortingElements sorted after sequence with ownerElement as owner and viewId.
        /// Used by internal behavior to present components under EcuC-ECUCInstances.
        /// </summary>
        /// <param name="ownerElement">
        /// Container to get the special sorting of its components and connectors
        /// </param>
        /// <param name="viewId">
        /// Specifies whether the sorting is for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.SoftwareSystem" /> or <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.InterfaceCompositions" /> view.
        /// </param>
        /// <param name="flush"></param>
        /// <returns></returns>
        public IEnumerable<ICustomSortingElement> GetSortingOfChildren(Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true)
        {
            try
            {
                // also disable autoSave when only reading from database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    Flush();
                }

                // get CustomSortingElements from database and sort them
                var result = DBConnectionHelper.Context.GetAll<CustomSortingElement>().Where(c => c.OwnerElement == ownerElement && c.ViewId == viewId).OrderBy(c => c.Sequence).ToList();

                if (IsDialogOpen())
                {
                    // The copy ensures the sorting rows exist in the dialog context before it is
                    // queried, so edits made in the dialog are seen.
                    ObjectContainerDialogHelper.CopyQueryResultsToContainer(result);
                    result = ObjectContainerDialogHelper.ObjectContextStack.Peek().GetAll<CustomSortingElement>().Where(c => c.OwnerElement == ownerElement && c.ViewId == viewId).OrderBy(c => c.Sequence).ToList();
                }

                return result;
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        /// <summary>
        /// Set sorting of given Container with its children, save them as CustomSortingElements.
        /// Used by internal behavior to present components under EcuC-ECUCInstances.
        /// </summary>
        /// <param name="childrenIds">
        /// Children Ids of given Container
        /// </param>
        /// <param name="ownerElement">Container to set the special sorting</param>
        /// <param name="viewId">
        /// Specifies whether the sorting is for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.SoftwareSystem" /> or <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.InterfaceCompositions" /> view.
        /// </param>
        /// <param name="flush"></param>
        public void SetSortingOfChildren(IList<Guid> childrenIds, Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true)
        {
            try
            {
                // also disable autoSave when saving to database for better performance
                AutoSaveHelper.DisableAutoSave();

                // ensure database context is up to date
                if (flush)
                {
                    Flush();
                }

                // delete old CustomSortingElements
                foreach (var oldElement in this.GetSortingOfChildren(ownerElement, viewId, flush).Cast<CustomSortingElement>().ToList())
                {
                    this.MarkForDeletion(oldElement);
                }

                // New rows go into the top context, which is the dialog's when a dialog is open.
                ISDContext context = ObjectContainerDialogHelper.ObjectContextStack.Peek();
                // The removals are flushed before the new rows for the same owner and view are
                // added.
                context.Flush();

                // create new CustomSortingElements
                for (int i = 0; i < childrenIds.Count; i++)
                {
                    var sortingElement = new CustomSortingElement
                    {
                        OwnerElement = ownerElement,
                        ViewId = viewId,
                        Sequence = i,
                        ChildElement = childrenIds[i]
                    };
                    context.Add(sortingElement);
                }
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        /// <summary>
        /// Clear special sorting of given element, new CustomSortingElements will not be created.
        /// Used by internal behavior to present components under EcuC-ECUCInstances.
        /// </summary>
        /// <param name="ownerElement">Container to set the special sorting</param>
        /// <param name="viewId">
        /// Specifies whether the sorting is for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.SoftwareSystem" /> or <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CustomSortingElementViewIdEnum.InterfaceCompositions" /> view.
        /// </param>
        /// <param name="flush"></param>
        public void ClearSortingOfChildren(Guid ownerElement, CustomSortingElementViewIdEnum viewId, bool flush = true)
        {
            try
            {
                // also disable autoSave when saving to database for better performance
                AutoSaveHelper.DisableAutoSave();

                // delete old CustomSortingElements
                foreach (var oldElement in this.GetSortingOfChildren(ownerElement, viewId, flush).Cast<CustomSortingElement>().ToList())
                {
                    this.MarkForDeletion(oldElement);
                }
            }
            finally
            {
                // re-enable Auto Save 
                AutoSaveHelper.EnableAutoSave();
            }
        }

        #endregion

        #region IPoolProject

        public void AddRootObjectToScope(object rootObject)
        {
            DBConnectionHelper.Context.Add(rootObject);
        }

        public void AddObjectToActualContext(object rootObject)
        {
            ObjectContainerDialogHelper.ObjectContextStack.Peek().Add(rootObject);
        }

        public IEnumerable<object> GetORForTarget(Guid targetGuid, bool flush = true)
        {
            if (flush)
            {
                Flush();
            }

            // construct OID
            var param1 = new OAParameter("targetGuid", targetGuid) { DbType = System.Data.DbType.Guid };
           
            using (new ContextTransactionMonitor())
            {
                // Only references not flagged for deletion and targeting the given Guid are
                // returned.
                var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>("SELECT ID, 'torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference' AS ClassId FROM OBJECTREFERENCE WHERE OBJECTREFERENCE_TODELETE != 1 AND OBJECTREFERENCE_TARGET = @targetGuid", param1);
                var result = queryResults.Select(e =>
                {
                    return DBConnectionHelper.Context.GetObjectByKey<ObjectReference>(e.OaObjectKey);
                }).ToList();

                if (ObjectContainerDialogHelper.IsDialogOpen())
                {
                    ObjectContainerDialogHelper.CopyQueryResultsToContainer(result);

                    // With a dialog open, the container is filtered instead, so references changed
                    // in the dialog are reflected. References without a target are skipped.
                    return ObjectContainerDialogHelper.ObjectContextStack.Peek().GetAll<ObjectReference>().Where(oref => oref.Target != null && oref.Target.SdId == targetGuid);
                }

                return result;
            }
        }

        public bool IsObjectTracked(IBaseElement entity)
        {
            // Any context counts, whether the database or a dialog.
            return OpenAccessContextBase.GetContext(entity) != null;
        }

        public bool IsObjectTracked(Guid id, bool flush = true)
        {
            /* **************************************************************
             * Part of implementation of Pool for PoolEntities
             * **************************************************************/
            if (flush)
            {
                // ensure database context is up to date
                Flush();
            }

            // The compiled query from Init is required. After ResetCaches it is null until Init
            // runs again.
            using (IQueryResult result = this.isObjectTrackedQuery.Execute(id))
            {
                // The count is compared with exactly 1. Elements marked toDelete are not counted.
                return ((int)result[0]) == 1;
            }
        }

        public void Flush()
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            DBConnectionHelper.Context.Flush();
        }

        public void MarkForDeletion(object deleteMe)
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            try
            {
                IObjectContext ctx = Database.GetContext(deleteMe);
                // Objects not attached to any context are ignored without error.
                if (ctx != null)
                {
                    ctx.Remove(deleteMe);
                }
            }
            catch (TransactionNotActiveException ex)
            {
                // handle TransactionNotActiveException
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
            catch (ObjectNotEnhancedException ex)
            {
                // handle ObjectNotEnhancedException that is thrown when a non-open access object is added or removed to the context, for instance a "public string SdId"
                new PoolUnhandledExceptionTraceMessage(ex).Submit();

                throw;
            }
        }

        public void MakeFieldDirty(object element, string fieldName)
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            // raise a dummy change event for delayed reference dependencies
            if (ObjectContainerDialogHelper.IsDialogOpen())
            {
                IObjectContext ctx = Database.GetContext(element);
                if (ctx != null)
                {
                    // The old and new values are placeholders. The event only makes dependents
                    // re-evaluate this field.
                    ObjectContainerDialogHelper.TrackingChanged(ctx, new ChangeEventArgs(element, fieldName, "dummyOld", "dummyNew", false, true));
                }
            }
        }

        #endregion

        #region IPoolProject for element deletion

        public void DeletionStarted(IBaseElement root)
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            // recursion is necessary for below code due to events triggered in "PUBLIC DeletionStarted" and "PrivateDeletionStarted" scenario
            // these same pieces of code run multimes and results an issue where Flush() in DeletionStarted function cannot get in action and leads to exception saying something like "Object <XXX> is removed".
            // the insure of flush only when necessary is a solution.
            if (this.startedCounter == 0)
            {
                // delete old cache
                this.Flush();
            }

            // Every DeletionStarted must be paired with one DeletionEnded. DeletionEnded commits
            // only when the counter is back at 1.
            this.startedCounter++;

            // The stored procedure returns one row per affected object: column 0 is its Guid,
            // column 1 the type name passed to Type.GetType, and column 2 a bool that decides
            // whether the row goes to notifyDeletedIds or to deleteIds.
            var rootElementIdParam = new SqlParameter("rootElementGuid", OpenAccessType.Guid);

            // call stored procedure to get all of the ones going to be deleted by deletion of base elements, BOs and L2L connection connchanged by delete base element
            // SQL proc sp_GetSubTreeForDeletion will return:
            // Element guid -  Element class -  shall call notifyDeleted -  called by
            // -------------------------------------------------------------------------
            // for BaseElement
            // Base element SdId -  BaseElement.dll!torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement -  front  -  SQL
            // OB SdId -  torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference -  yes -  SQL
            // talking to element Id -  L2L connection -  front -  internalChange during SQL under "case when tt.targetId = tf.id"
            //
            // for OB
            // OB SdId -  torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference -  yes -  internal
            //
            // for ConnectorToComponentConnector < Connector
            // CtoC connector SdId -  torneTec.SystemDesk.Entities.SoftwareSystems.ConnectorsAndConnections.ConnectorToComponentConnector -  back  - SQL, when calling CascadeComponentDelete()

            List<object[]> result;
            using (new ContextTransactionMonitor())
            {
                result =
                    DBConnectionHelper.Context
                    .ExecuteStoredProcedure<object>(
                        "sp_GetSubTreeForDeletion", new[] { rootElementIdParam }, root.SdId).Cast<object[]>().ToList();
            }

            var notifyDeletedIds = new List<IObjectId>();
            var deleteIds = new List<IObjectId>();
            foreach (var e in result)
            {
                var id = new OID.GuidIdentity(Type.GetType((string)e[1]), (Guid)e[0]);
                // The id is kept for every returned row, whichever branch it takes below, so
                // DeletionEnded can release all of them from the cache after the commit.
                elementsToEvict.Add(id);

                // call notifyDeleted in backward direction for the ones satisfied the condition, also build a list mapping guid to element type
                if ((bool)e[2])
                {
                    notifyDeletedIds.Add(id);
                }
                else
                {
                    deleteIds.Add(id);
                }
            }

            // all of the referenceTarget which will bar notify target deletion, notify target deletion
            foreach (var id in notifyDeletedIds)
            {
                // avoid searching context beyond the lifecyle of a auto commit scope
                var e = (IObjectReferenceForPool)DBConnectionHelper.Context.OldObjectScope.GetObjectById(id);
                // The cast assumes every row flagged for notification is an object reference. Any
                // other type would throw InvalidCastException here.
                e.CallTargetNotifyDeletedForPool();
            }

            // all the element waiting to be delete will call PublicDeletionStarted for DataForTracking
            foreach (var id in deleteIds)
            {
                // avoid searching context beyond the lifecyle of a auto commit scope
                object toDelete = DBConnectionHelper.Context.OldObjectScope.LookupObjectById(id);

                // Objects already marked for delete by an earlier or nested pass are skipped, so
                // their delete hooks are not run twice.
                if (toDelete != null && DBConnectionHelper.Context.GetState(toDelete) == ObjectState.MarkedForDelete)
                {
                    continue;
                }

                if (toDelete is IBaseElementForPool)
                {
                    ((IBaseElementForPool)toDelete).CallInternalDeleteForPool();
                }
                else if (toDelete is IObjectReferenceForPool)
                {
                    ((IObjectReferenceForPool)toDelete).CallNotifyReferenceDeletedForPool();
                }
            }
        }

        public void DeletionEnded(IBaseElement root)
        {
            // ************************************************
            // Part of implementation of Pool for Generic

            if (this.startedCounter == 1)
            {
                // ONLY commit everything here if we are at the end of the flushing cycle.
                // since we will call Evict() and BeginTransaction() here, please don't call any other function accessing DB context in this function to avoid exception.

                // disable AutoSave to avoid the flush in CommitTransaction()
                AutoSaveHelper.DisableAutoSave();

                // Commit first, then release the cached deleted objects, then start a new
                // transaction. Anything that touches the context between these steps can throw.
                DBConnectionHelper.Context.TransactionCommit();

                // evict all elements involved, otherwise pool will memorize these deleted elements and will still return element pointed to non-existing iface when normal elements getting committed after deletion
                // lookup as this element is already deleted and a result null will be returned. never mind.
                foreach (var element in this.elementsToEvict.Select(id => DBConnectionHelper.Context.OldObjectScope.LookupObjectById(id)).Where(element => element != null))
                {
                    DBConnectionHelper.Context.Cache.Release(element);
                }

                // The set starts fresh so the next deletion cycle does not release ids from this
                // one.
                this.elementsToEvict = new HashSet<IObjectId>();

                DBConnectionHelper.Context.TransactionBegin();

                // re-enable AutoSave
                AutoSaveHelper.EnableAutoSave();
            }

            this.startedCounter--;
        }

        #endregion

        #region IPoolCheck
        /// <summary>
        /// Indicator for dialog opened.
        /// </summary>
        /// <returns></returns>
        public bool IsDialogOpen()
        {
            return ObjectContainerDialogHelper.IsDialogOpen();
        }

        /// <summary>
        /// Check if element is in default scope.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool CheckIsElementInDefaultScope(IBaseElement element)
        {
            // The cast through object is needed because the context type does not convert directly
            // to ISDContext.
            var context = (ISDContext)(object)OpenAccessContextBase.GetContext(element);
            // True when the element's context is any context on the dialog stack, not only the top
            // one.
            return ObjectContainerDialogHelper.ObjectContextStack.Contains(context);
        }

        /// <summary>
        /// Check element for name duplication
        /// </summary>
        /// <param name="flush"></param>
        /// <returns>dictionary matching for repeated child with corresponding owner element, with the owner element guid as the key, found types as the value</returns>
        public IDictionary<Guid, IList<string>> CheckElementForDuplicateChildName(bool flush = true)
        {
            // ensure database context is up to date
            if (flush)
            {
                Flush();
            }

            using (new ContextTransactionMonitor())
            {
                // SELECT for duplicate element names, take back ID and corresponding type.
                var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(
                    "SELECT dbo.f_GetNearestIdentifiableOwner(b.ID) AS ID, r.REFERRABLE_SHORTNAME COLLATE SQL_Latin1_General_CP1_CS_AS AS CLASSID " +
                    "FROM REFERRABLE AS r JOIN BASEELEMENT AS b ON b.ID = r.ID WHERE b.BASEELEMENT_TODELETE != 1 " +
                    "GROUP BY dbo.f_GetNearestIdentifiableOwner(b.ID), r.REFERRABLE_SHORTNAME COLLATE SQL_Latin1_General_CP1_CS_AS " +
                    "HAVING COUNT(r.REFERRABLE_SHORTNAME) > 1");
                var result = new Dictionary<Guid, IList<string>>();
                foreach (var elem in queryResults.ToList())
                {
                    // The result maps each owner to every name that occurs more than once under
                    // it.
                    if (!result.ContainsKey(elem.ID))
                    {
                        result.Add(elem.ID, new List<string> { elem.ClassId });
                    }
                    else
                    {
                        result[elem.ID].Add(elem.ClassId);
                    }
                }

                return result;
            }
        }

        public IEnumerable<IARPackage> GetElementsForARFileView(IARFile file, bool flush = true)
        {
            // ensure database context is up to date
            if (flush)
            {
                Flush();
            }

            var param = new OAParameter("fileGuid", file.SdId) { DbType = System.Data.DbType.Guid };

            // Can not simply use query results. Due to lazy fetching of OA all referenced objects would be materialized when result is compiled to a list or enumerated in some other way. We workaround this by only returning PK of referenced items.
            using (new ContextTransactionMonitor())
            {
                var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(
                    @"DECLARE @ElementIDsOfARFile TABLE (ElementID uniqueidentifier, ClassId int)
                    DECLARE @ElementIDsToDisplay TABLE (ElementID uniqueidentifier, ClassId int)
                    DECLARE @TempElementIDs TABLE (ElementID uniqueidentifier, ClassId int)
                    INSERT INTO @ElementIDsOfARFile 
                        SELECT DISTINCT b.ID, b.CLASSID 
                        FROM JT_ARFILE_ARELEMENTREF AS l
                        JOIN OBJECTREFERENCE AS o ON o.ID = l.VAL
                        JOIN BASEELEMENT AS b ON b.ID = o.OBJECTREFERENCE_TARGET 
                        AND o.OBJECTREFERENCE_TARGET IS NOT NULL  
                        AND b.BASEELEMENT_TODELETE != 1  
                        WHERE l.ID = @fileGuid
                        
                        IF (SELECT CLASSID FROM BASEELEMENT WHERE ID = @fileGuid) = 1865037400 /* If arfile is DefaultARFile also select PackageableElements not contained in any ARFile*/
                        BEGIN
                            INSERT INTO @ElementIDsOfARFile
                                SELECT DISTINCT b.ID, b.CLASSID 
                                FROM BASEELEMENT AS b
                                WHERE b.CLASSID IN (SELECT ID FROM SDType WHERE IsPackageable = 1) 
                                AND b.BASEELEMENT_TODELETE != 1  
                                AND b.ID NOT IN (SELECT DISTINCT b.ID 
                                FROM JT_ARFILE_ARELEMENTREF AS l 
                                JOIN OBJECTREFERENCE AS o ON o.ID = l.VAL 
                                JOIN BASEELEMENT AS b ON b.ID = o.OBJECTREFERENCE_TARGET 
                                AND o.OBJECTREFERENCE_TARGET IS NOT NULL)
                        END
                        
                        WHILE (SELECT COUNT(*) FROM @ElementIDsOfARFile) > 0
                            BEGIN
                                DELETE FROM @TempElementIDs
                                INSERT INTO @ElementIDsToDisplay
                                    SELECT DISTINCT b.ID, b.CLASSID 
                                    FROM BASEELEMENT AS b 
                                    WHERE b.ID IN 
                                        (SELECT ElementID FROM @ElementIDsOfARFile) 
                                        AND b.BASEELEMENT_OWNER IN (SELECT ID FROM AUTOSAR)
                                INSERT INTO @TempElementIDs
                                    SELECT DISTINCT b.BASEELEMENT_OWNER, b.BASEELEMENT_OWNER_CLASSID
                                    FROM BASEELEMENT AS b 
                                    WHERE b.ID IN 
                                        (SELECT ElementID FROM @ElementIDsOfARFile) 
                                        AND b.BASEELEMENT_OWNER NOT IN (SELECT ID FROM AUTOSAR) 
                                        AND b.BASEELEMENT_OWNER IS NOT NULL
                                DELETE FROM @ElementIDsOfARFile
                                INSERT INTO @ElementIDsOfARFile SELECT DISTINCT ElementID, ClassId FROM @TempElementIDs
                            END
                        SELECT DISTINCT e.ElementID AS ID, t.TypeNameLong AS ClassId
                        FROM @ElementIDsToDisplay AS e
                        JOIN SDType AS t ON t.Id = e.ClassId",
                    param);

                // Only keys are fetched. Elements are materialized lazily when the result is
                // enumerated.
                return queryResults.Select(e => e.Element).Cast<IARPackage>();
            }
        }

        public IEnumerable<ICollectableElement> GetElementsForARFileView(IARPackage package, IARFile file, bool flush = true)
        {
            // ensure database context is up to date
            if (flush)
            {
                Flush();
            }

            var paramPackage = new OAParameter("packageGuid", package.SdId) { DbType = System.Data.DbType.Guid };
            var paramFile = new OAParameter("fileGuid", file.SdId) { DbType = System.Data.DbType.Guid };

            // Can not simply use query results. Due to lazy fetching of OA all referenced objects would be materialized when result is compiled to a list or enumerated in some other way. We workaround this by only returning PK of referenced items.
            using (new ContextTransactionMonitor())
            {
                var queryResults = DBConnectionHelper.Context.ExecuteQuery<OaQueryElementResolver>(
                    @"DECLARE @ElementIDsOfARFile TABLE (ElementID uniqueidentifier, ClassId int)
                    DECLARE @ElementIDsToDisplay TABLE (ElementID uniqueidentifier, ClassId int)
                    DECLARE @TempElementIDs TABLE (ElementID uniqueidentifier, ClassId int)
                    INSERT INTO @ElementIDsOfARFile 
                        SELECT DISTINCT b.ID, b.CLASSID 
                        FROM JT_ARFILE_ARELEMENTREF AS l
                        JOIN OBJECTREFERENCE AS o ON o.ID = l.VAL
                        JOIN BASEELEMENT AS b ON b.ID = o.OBJECTREFERENCE_TARGET 
                        AND o.OBJECTREFERENCE_TARGET IS NOT NULL  
                        AND b.BASEELEMENT_TODELETE != 1  
                        WHERE l.ID = @fileGuid
                        
                        IF (SELECT CLASSID FROM BASEELEMENT WHERE ID = @fileGuid) = 1865037400 /* If arfile is DefaultARFile also select PackageableElements not contained in any ARFile*/
                        BEGIN
                            INSERT INTO @ElementIDsOfARFile
                                SELECT DISTINCT b.ID, b.CLASSID 
                                FROM BASEELEMENT AS b
                                WHERE b.CLASSID IN (SELECT ID FROM SDType WHERE IsPackageable = 1) 
                                AND b.BASEELEMENT_TODELETE != 1  
                                AND b.ID NOT IN (SELECT DISTINCT b.ID 
                                                 FROM JT_ARFILE_ARELEMENTREF AS l 
                                                 JOIN OBJECTREFERENCE AS o ON o.ID = l.VAL 
                                                 JOIN BASEELEMENT AS b ON b.ID = o.OBJECTREFERENCE_TARGET 
                                                 AND o.OBJECTREFERENCE_TARGET IS NOT NULL)
                        END
                        
                        WHILE (SELECT COUNT(*) FROM @ElementIDsOfARFile) > 0
                            BEGIN
                                DELETE FROM @TempElementIDs
                                INSERT INTO @ElementIDsToDisplay
                                    SELECT DISTINCT b.ID, b.CLASSID 
                                    FROM BASEELEMENT AS b 
                                    WHERE b.ID IN 
                                        (SELECT ElementID FROM @ElementIDsOfARFile) 
                                        AND b.BASEELEMENT_OWNER = @packageGuid
                                INSERT INTO @TempElementIDs
                                    SELECT DISTINCT b.BASEELEMENT_OWNER, b.BASEELEMENT_OWNER_CLASSID
                                    FROM BASEELEMENT AS b 
                                    WHERE b.ID IN 
                                        (SELECT ElementID FROM @ElementIDsOfARFile) 
                                        AND b.BASEELEMENT_OWNER != @packageGuid 
                                        AND b.BASEELEMENT_OWNER IS NOT NULL
                                DELETE FROM @ElementIDsOfARFile
                                INSERT INTO @ElementIDsOfARFile SELECT DISTINCT ElementID, ClassId FROM @TempElementIDs
                            END
                        SELECT DISTINCT e.ElementID AS ID, t.TypeNameLong AS ClassId
                        FROM @ElementIDsToDisplay AS e
                        JOIN SDType AS t ON t.Id = e.ClassId",
                    paramFile,
                    paramPackage);

                // The cast assumes every returned element implements ICollectableElement.
                return queryResults.Select(e => e.Element).Cast<ICollectableElement>();
            }
        }
        
        #endregion
    }
}
