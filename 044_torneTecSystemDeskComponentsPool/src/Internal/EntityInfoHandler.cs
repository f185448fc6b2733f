/*
 * Keeps EntityInfo records, which hold the searchable name and description for each owning entity,
 * and answers name searches over them. A static Hashtable keyed by owner Id is shared by every
 * handler instance. GetEntityInfo fills it lazily from an OPath query, and Create and Update add
 * entries directly. A search gathers matches from the manager's cached objects and from the
 * database, then resolves each record to its visible target through the pool. It drops targets
 * that are not browsable, are deleted or copied, or lie outside the open project, keeps each
 * target once and sorts the result by name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Wilson.ORMapper;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.Common.MessageHandler;
using System.IO;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
	class EntityInfoHandler
	{
		/// <summary>
		/// Shared by all handlers and emptied only by ClearCache; a key can map to null (see
		/// GetEntityInfo).
		/// </summary>
		private static Hashtable EntityInfoCache = new Hashtable(1024);

		private static string projectName = "";

		PoolPart pool;

		public EntityInfoHandler(PoolPart pool)
		{
			this.pool = pool;
		}

		public IList GetEntityInfoByName(string criteria, bool cased, bool matchWord)
		{
			// Whitespace-only criteria return an empty list instead of matching every name.
			criteria = criteria.Trim();
			if (criteria == String.Empty)
				return new List<EntityInfo>();

			CompareEI comparer = new CompareEI();

			SearchBucket bucket = new SearchBucket(criteria, cased, matchWord);


			// The first search loads the project if it is not loaded yet; its name is then kept in
			// the static field.
			if (projectName == "")
			{
				if (pool.ProjectHandler.project == null)
					pool.ProjectHandler.GetProject();

				projectName = pool.ProjectHandler.project.Name;
			}


			try
			{
				IList res1 = GetEntityInfoByNameFromCache(bucket);

				IList res2 = GetEntityInfoByNameFromDB(bucket);

				// Sized for the case where every candidate from both sources is kept; repeats
				// across the sources are removed later through infoTable.
				bucket.initLists(res1.Count + res2.Count);

				addToResultList(res1, bucket);
				addToResultList(res2, bucket);

				(bucket.resList as List<EntityInfo>).Sort(comparer);

				return bucket.resList;
			}
			catch (Exception e)
			{
				// Any failure is reported to the user and the caller gets null instead of a list.
				WilsonExceptionHandler.handleExceptionWithOk(e);
				return null;
			}
		}

		private void addToResultList(IList listToAdd, SearchBucket bucket)
		{
			foreach (EntityInfo info in listToAdd)
			{
				// A failure on one record is reported and skipped, so the remaining records are
				// still examined.
				if (!IsSpecialCase(info) && nameMeetsCriteria(info.Name, bucket))
				{
					try
					{
						checkAddToList(info, bucket);
					}
					catch (Exception ex)
					{
						WilsonExceptionHandler.handleExceptionWithOk(ex);
					}
				}
			}
		}

		private bool nameMeetsCriteria(string name, SearchBucket bucket)
		{
			// Lowercases the bucket's criteria in place, so once any name has been tested, later
			// steps see the lowercase criteria, including the database query built afterwards.
			if (!bucket.cased)
			{
				name = name.ToLower();
				bucket.criteria = bucket.criteria.ToLower();
			}

			// Whole-word mode needs the entire name to equal the criteria; otherwise a substring
			// is enough, e.g. uncased "ump" matches "Pump".
			if (bucket.matchWord)
			{
				if (name == bucket.criteria)
					return true;
			}
			else
			{
				if (name.Contains(bucket.criteria))
					return true;
			}

			return false;
		}

		private void checkAddToList(EntityInfo info, SearchBucket bucket)
		{
			// Targets without an Id, or already added from the other source, are skipped.
			if ((info.VisibleTargetId != Guid.Empty) && (!bucket.infoTable.ContainsKey(info.VisibleTargetId)))
			{
				// CallBeforeSave runs when the target type Id is empty, before that type Id is
				// passed to the pool lookup.
				if (info.VisibleTargetTypeId == Guid.Empty)
					info.CallBeforeSave();

				object visibleTarget = pool.GetObject(info.VisibleTargetTypeId, info.VisibleTargetId);

				if (visibleTarget != null)
				{
					if ((visibleTarget is IBrowsableEntity) && ((visibleTarget as IBrowsableEntity).IsBrowsableEntity)
										 && (!(visibleTarget as EntityBase).IsDeleted)
										 && (!(visibleTarget as EntityBase).IsCopied)
										 && (visibleTarget is INamedEntity))
					{
						// A named entity whose qualified path does not start with the open
						// project's name is left out.
						if (visibleTarget is NamedEntity)
							if (pool.ProjectHandler != null && pool.ProjectHandler.project != null)
								if (!(visibleTarget as NamedEntity).VisibleQualifiedName.Path.StartsWith(pool.ProjectHandler.project.Name))
									return;

						string name = (visibleTarget as INamedEntity).Name;

						// The live entity's name replaces the stored one, and the record is tested
						// again, so a renamed entity that no longer matches is dropped.
						if (name != info.Name)
						{
							info.Name = name;

							if (!nameMeetsCriteria(name, bucket))
								return;
						}

						bucket.resList.Add(info);
						// Records the target so a second record pointing to it is ignored.
						bucket.infoTable[info.VisibleTargetId] = info;
					}
				}
			}
		}

		private bool IsSpecialCase(EntityInfo info)
		{
			if (info.Name == "torneTecPredefinedDataTypes")
				return true;

			return false;
		}

		internal void CreateEntityInfo(NamedEntity entity, string name, string description)
		{
			try
			{
				Guid ownerId = entity.Id;

				if (!EntityInfoCache.ContainsKey(ownerId))
					EntityInfoCache[ownerId] = new EntityInfo(entity, name, description);
			}
			catch (Exception ex)
			{
				throw WilsonExceptionHandler.handleExceptionWithOk(ex);
			}
		}

		public void UpdateEntityInfo(NamedEntity entity, string parameterName, object value)
		{
			// A null entity and any parameter whose name starts with "Is" are ignored.
			if (entity == null || parameterName.StartsWith("Is"))
				return;

			EntityInfo info;
			Guid ownerID = entity.Id;

			// Changes made on a copy do not touch the record of the tracked instance.
			if (isShallowCopy(entity))
			{
				return;
			}


			try
			{
				info = (EntityInfo)GetEntityInfo(ownerID);



				// With no stored record, an empty one is created and cached so that the change is
				// kept.
				if (info == null)
				{
					info = new EntityInfo(entity, String.Empty, String.Empty);
					EntityInfoCache[ownerID] = info;
				}


				if (info != null)
				{
					// Only Name and Description are written into the record; every other parameter
					// leaves it unchanged.
					switch (parameterName)
					{
						case "Name":
							info.Name = (string)value;
							break;
						case "Description":
							info.Description = (string)value;
							break;
						case "IsSearchable":
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				throw WilsonExceptionHandler.handleExceptionWithOk(ex);
			}
		}

		private bool isShallowCopy(NamedEntity entity)
		{
			Identifiable i = pool.Manager.GetObject(entity.GetType(), entity.Id) as Identifiable;

			// The manager tracks a different instance with the same type and Id, so this one
			// counts as a copy.
			if (i != null && entity != i)
				return true;

			return false;
		}

		internal object GetEntityInfo(NamedEntity ent)
		{
			if (isShallowCopy(ent))
				return null;

			return GetEntityInfo(ent.Id);
		}

		internal object GetEntityInfo(Guid ownerId)
		{
			try
			{
				// While the project is closed nothing is returned, whether or not the record is
				// cached.
				if (pool.projectState == ProjectState.Closed)
					return null;

				if (!EntityInfoCache.ContainsKey(ownerId))
				{
					if (pool.Manager != null)
					{
						OPathQuery query = new OPathQuery(typeof(EntityInfo), String.Format("ownerId == {{{0}}}", ownerId));

						EntityInfo info = (EntityInfo)pool.Manager.GetObject(query);

						// Stored even when the query finds nothing, so a null entry stops repeated
						// database lookups for that owner.
						EntityInfoCache[ownerId] = info;

						return info;
					}
					else
					{
						// Without a manager nothing is cached, so a later call queries again.
						return null;
					}
				}
				else
				{
					return EntityInfoCache[ownerId];
				}
			}
			catch (System.Exception ex)
			{
				throw WilsonExceptionHandler.handleExceptionWithOk(ex);
			}
		}

		public void DeleteEntityInfo(Guid id)
		{
			try
			{
				// Only cached records are marked; the cache entry itself stays.
				if (EntityInfoCache.ContainsKey(id))
					pool.MarkForDeletion(EntityInfoCache[id], id);
			}
			catch (Exception ex)
			{
				throw WilsonExceptionHandler.handleExceptionWithOk(ex);
			}
		}

		private IList GetEntityInfoByNameFromCache(SearchBucket bucket)
		{
			Hashtable cachedObjects = pool.Manager.GetCachedObjects();

			List<EntityInfo> entityInfos = new List<EntityInfo>(cachedObjects.Count);

			String name;

			foreach (Object o in cachedObjects.Values)
			{
				// Only browsable objects that are neither deleted nor copied are considered.
				if ((o is IBrowsableEntity) && ((o as IBrowsableEntity).IsBrowsableEntity)
					 && (!(o as EntityBase).IsDeleted)
					 && (!(o as EntityBase).IsCopied))
				{
					try
					{
						EntityInfo info = (EntityInfo)GetEntityInfo((o as Identifiable).Id);

						// A named object with no record gets a new one built from its current name
						// with an empty description, and that record is cached.
						if (info == null)
						{
							if (!(o is INamedEntity))
								continue;

							name = (o as INamedEntity).Name;
							info = new EntityInfo(o, name, "");
							EntityInfoCache[(o as Identifiable).Id] = info;


						}
						else
						{
							name = info.Name;
						}

						// Objects with a null name are skipped.
						if ((name != null) && nameMeetsCriteria(name, bucket))
							entityInfos.Add(info);
					}
					catch
					{
						throw;
					}
				}
			}


			return entityInfos;
		}

		internal void RefreshEntityInfo()
		{
			EntityInfo info2;

			// An empty where clause loads every EntityInfo row.
			IList<EntityInfo> infolist = pool.GetList<EntityInfo>("");

			foreach (EntityInfo info in infolist)
			{
				// For an owner that is already cached, the cached instance is the one refreshed
				// and the freshly loaded one is discarded.
				if (!EntityInfoCache.ContainsKey(info.OwnerId))
				{
					EntityInfoCache[info.OwnerId] = info;
					info2 = info;
				}
				else
				{
					info2 = (EntityInfo)EntityInfoCache[info.OwnerId];
				}

				info2.CallBeforeSave();

				// Each record is flagged as changed.
				info2.IsDirty = true;
			}
		}

		private IList GetEntityInfoByNameFromDB(SearchBucket bucket)
		{
			ArrayList entityInfos = new ArrayList(1024);

			string where;

			string visibleProject = "";

			// Single quotes are doubled for the SQL literal, e.g. O'Hara gives name like
			// '%O''Hara%'.
			string escapedCriteria = bucket.criteria.Replace("'", "''");

			if (!bucket.matchWord)
			{
				where = string.Format("name like '%{0}%'{1}", escapedCriteria, visibleProject);
			}
			else
			{
				where = string.Format("name = '{0}'{1}", escapedCriteria, visibleProject);
			}



			IList<EntityInfo> list = pool.GetList<EntityInfo>(where);

			if (list.Count > 0)
			{
				foreach (EntityInfo info in list)
				{
					// Rows are tested again in memory, so case handling follows the cased flag and
					// not the database's own comparison.
					if (nameMeetsCriteria(info.Name, bucket))
						entityInfos.Add(info);
				}
			}

			return entityInfos;
		}
		/// <summary>
		/// Empties the cache that all handlers share.
		/// </summary>
		internal static void ClearCache()
		{
			EntityInfoCache.Clear();
		}

		/// <summary>
		/// Carries one search's options and results; initLists must run before checkAddToList,
		/// which uses infoTable and resList.
		/// </summary>
		class SearchBucket
		{
			internal SearchBucket(string criteria, bool cased, bool matchWord)
			{
				this.criteria = criteria;
				this.cased = cased;
				this.matchWord = matchWord;
			}

			internal void initLists(int size)
			{
				this.infoTable = new Hashtable(size);
				this.resList = new List<EntityInfo>(size);
			}

			internal string criteria;
			internal bool cased;
			internal bool matchWord;
			/// <summary>
			/// Maps VisibleTargetId to EntityInfo so that each target appears once.
			/// </summary>
			internal Hashtable infoTable;
			internal IList resList;

		}
	}
}
