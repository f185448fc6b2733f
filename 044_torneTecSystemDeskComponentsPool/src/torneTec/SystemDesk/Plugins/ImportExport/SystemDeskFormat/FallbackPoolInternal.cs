using torneTec.SystemDesk.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat {
	/// <summary>
	/// An in-memory IPool with no database. Most operations do nothing or return null, empty lists
	/// or false.
	/// </summary>
	public class FallbackpoolInternal : IPool {

		/// <summary>
		/// The dictionary is static, so every instance shares the same objects. Keys are the
		/// Identifiable ids.
		/// </summary>
		static Dictionary<object, Identifiable> pool = new Dictionary<object, Identifiable>();

		public void MakePersistent(object objectToTrack) {
			if (objectToTrack is Identifiable) {
				Identifiable id = objectToTrack as Identifiable;

				try {
					// Indexer assignment overwrites an existing entry instead of throwing on a
					// duplicate id.
					pool[id.Id] = id;
				} catch (ArgumentException e) {
					e.ToString();
				}
			}
		}

		public void MakeTransient(object o) {

		}

		/// <summary>
		/// The type guid is ignored, because lookups go by key alone.
		/// </summary>
		public object GetObject(Guid type, object key) {
			return GetObject(null, key);
		}

		public object GetObject(Type type, object key) {
			try {
				Identifiable outdata = null;
				// TryGetValue never throws on a missing key and leaves outdata null. A null key
				// throws ArgumentNullException, which this catch does not handle.
				pool.TryGetValue(key, out outdata); return outdata;
			} catch( System.Collections.Generic.KeyNotFoundException e ) {
				e.ToString();
				return null;
			}
		}

		public object GetCachedObject(Guid key) { return GetObject(null, key) as Identifiable; }

		public void Clear() { pool.Clear(); }

		public void CloseProject(object project) {
		}

		public void CreateEntityInfo(object entity, Type type, string name, string description) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
		}

		public void CreateProject(string projectPath, string templatePath) {
		}

		public void DeleteEntityInfo(Guid ownerId) {
			//We are a fallback Pool, so we have no idea (nor wanna have one) where to save EntityInfos if any.
			//Therefor, return silently
		}

		public ICollection<T1> GetCollection<T1>(Type collectionType, string @where) {
			return null;
		}

		public object GetEntityInfo(Guid ownerId) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
			return null; //Being an Identifiable might result in errors afterwards;

		}
		public object GetEntityInfo(torneTec.SystemDesk.Entities.EntityFoundation.IEntityId o) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
			return null; //Being an Identifiable might result in errors afterwards;
		}

		public IList GetEntityInfoByName(string criteria, bool cased, bool matchWholeWord) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
			return null;
		}

		/// <summary>
		/// Calls made on the class type and through IPool (the explicit version below) get null here.
		/// </summary>
		public IList<T1> GetList<T1>(string @where) {
			return null;
		}

		public IList GetORForTargets(IList<Guid> targetList) {
			//There are no relations in the FallbackPool, since they are not implemented.
			//Therefor, return silently;
			return new List<Guid>();
		}

		public IList GetORForTarget(Guid targetGuid) {
			//There are no relations in the FallbackPool, since they are not implemented.
			//Therefor, return silently;
			return new List<Guid>();
		}

		public Guid GetTypeGuid(Type type) {
			return Guid.Empty;
		}

		/// <summary>
		/// This overload reports every object as tracked, while the Guid overload really checks the
		/// dictionary.
		/// </summary>
		public bool IsObjectTracked(object entity) {
			return true;
		}

		public string GetVersion() {
			return null;
		}

		public void MarkForDeletion(ICollection deleteMeList) {
		}

		public void MarkForDeletion(object deleteMe, Guid id) {
		}

		public object OpenProject(string projectPath) {
			return null;
		}

		public void SaveProject(object Project) {
		}

		public void SaveProjectAs(object Project, string projectPath) {
		}

		public void TrackUnchangedObject(object objectToTrack) {
		}

		public void UpdateEntityInfo(object entity, string parameterName, object value) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
		}

		public void UpdateSearchInfo() {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
		}

		public bool IsLastSessionCrashed() {
			return false;
		}

		public bool IsLastSessionCrashed(out string a, out string b) {
			a = b = "";
			return false;
		}

		public void CreateEntityInfo(object entity, string name, string description) {
			//Since the FallbackPool is not supposed to ever change its configuration or environment,
			//EntityInfo shouldn't be necessary.
			//Therefor, return silently;
		}

		public bool IsObjectTracked(Guid id) {
			return pool.ContainsKey(id);
		}

		public void UnmarkForDeletion(object o) {
		}

		public void ResetCaches() {
		}

		public void RefuseRecovering() {
		}

		public void EnableAutoSave() {
		}

		public void DisableAutoSave() {
		}



		/// <summary>
		/// The explicit interface version is what callers reach through IPool.
		/// </summary>
		IList<T1> IPool.GetList<T1>(string @where) {
			return GetList<T1>(@where);
		}

		System.Collections.Generic.ICollection<T1> IPool.GetCollection<T1>(System.Type collectionType, string @where) {
			return GetCollection<T1>(collectionType, @where);
		}

		public bool IsMarkedForDeletion(Guid id)
		{
			return false;
		}

		public string GetVisibleQualifiedName(Guid ObjectType, Guid id)
		{
			return string.Empty;
		}
	}
}
