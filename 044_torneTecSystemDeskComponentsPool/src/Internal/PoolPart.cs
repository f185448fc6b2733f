/*=========================================================================*/
/*!
   PoolPart component part (Pool)
   File - PoolPart.cs


   This client is a part of the pools component
*/
/*=========================================================================*/

#region Using directives

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Wilson.ORMapper;
using System.Threading;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Projects;


using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Foundation;





#endregion

namespace torneTec.SystemDesk.Components.Pool.Internal
{
   /// <summary>
   /// Concrete PoolPart component, which contains all local member functions and
   /// privat properties for the PoolPart.
   /// </summary>
   internal class PoolPart : torneTec.SystemDesk.Components.IPool
   {
      /// <summary>
      /// Dictionary for accelerating object reference access.
      /// Key: Guid of entity to which the ORs in the corresponding hashtable point
      /// Value: Dictionary of ORs pointing to the entity with the guid used as key
      ///        The key of these entries is the Id of the OR object.
      /// </summary>
      private Dictionary<Guid, System.Collections.Hashtable> ORDict;


      #region Private Members

      /// <summary>
      /// UI representation of the preference of the pool component
      /// </summary>
      private PreferenceDialog preferenceControl = null;

      /// <summary>
      /// Pool preferences node
      /// </summary>
      private torneTec.SystemDesk.Components.IPreferenceTreeNode preferenceTreeNode = null;

      private torneTec.SystemDesk.Components.IPreference rpPreferenceManager = null;
      private torneTec.SystemDesk.Components.IBarKeeper rpBarKeeper = null;

      #endregion



      #region Public Accessors
      public torneTec.SystemDesk.Components.IBarKeeper RpBarKeeper
      {
         get { return this.rpBarKeeper; }
         set { this.rpBarKeeper = value; }
      }
      /// <summary>
      /// Pool preference manger port
      /// </summary>
      public torneTec.SystemDesk.Components.IPreference RpPreferenceManager
      {
         get { return this.rpPreferenceManager; }
         set { this.rpPreferenceManager = value; }
      }

      /// <summary>
      /// Pool settings
      /// </summary>
      internal torneTec.SystemDesk.Components.Pool.Properties.Settings PreferenceSettings
      {
         get
         {
            torneTec.SystemDesk.Components.Pool.Properties.Settings settings = torneTec.SystemDesk.Components.Pool.Properties.Settings.Default;
            return settings;
         }
      }

      #endregion








      #region Client
      #region methods
      /// <summary>
      /// Function setups the preferences pages
      /// </summary>
      internal void PreparePreferenceManager()
      {
         this.preferenceControl = new PreferenceDialog(this);

         this.preferenceTreeNode = this.rpPreferenceManager.TreeNodeList.CreateTreeNode(
             torneTec.SystemDesk.Components.Pool.Properties.Resources.PreferenceDialogTreeNodeName,
             torneTec.SystemDesk.Components.Pool.Properties.Resources.PreferenceDialogTreeNodeDescription,
             this.preferenceControl);
         this.rpPreferenceManager.TreeNodeList.Add(this.preferenceTreeNode);
      }

      #endregion

      #region IPool Members

      public void ResetCaches()
      {
         // Only the reference lookup is reset here; the mapper's caches are left as they are.
         ORDict = null;
      }
      #endregion
      #endregion

      public PoolPart()
      {
         this.projectHandler = new ProjectHandler(this);
         entityInfoHandler = new EntityInfoHandler(this);
         TransList = new List<Transaction>();
      }
      #region Public members
      /// <summary>
      /// Null until it is set from outside; many members check for null, but those that call it
      /// directly throw while it is unset.
      /// </summary>
      public Wilson.ORMapper.ObjectSpace Manager
      {
         set { this.manager = value; }
         get { return manager; }
      }
      internal MultiPort RpGuiServices
      {
         set { this.rpGuiServices = value; }
         get { return this.rpGuiServices; }
      }

      public ProjectHandler ProjectHandler
      {
         get { return this.projectHandler; }
      }




      #region 

      /// <summary>
      /// All Objects of entity type the where criteria is passed as default -> use everything in the where
      /// </summary>
      /// <param name="where"></param>
      /// <returns></returns>
      public System.Collections.Generic.IList<T1> GetList<T1>(string where) 
      {
        try
        {
          BlockAutosave();
          IList<T1> ReturnValue;

          if (Manager == null)
            ReturnValue = new List<T1>();

          else
            ReturnValue = Manager.GetObjectSet<T1>(where);
          return ReturnValue;

        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionWithOk(e);
          // Returns null after a failure but an empty list when no mapper is set, so callers have
          // to handle both.
          return null;
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      internal EntityType GetObject<EntityType>(object key)
      {
        return (EntityType)(Manager.GetObject<EntityType>(key));
      }


      public object GetObject(Guid type, object key)
      {
        try
        {
          BlockAutosave();
          object returnValue = Manager.GetObject(type, key);
          return returnValue;
        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
          return null;
        }
        finally
        {
          ReleaseAutosave();
        }
      }
      public object GetObject(Type type, object key)
      {
        try
        {
          BlockAutosave();
          object returnValue = Manager.GetObject(type, key);
          return returnValue;
        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
          return null;
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      public object GetCachedObject(System.Guid key)
      {
        object returnValue = Manager.GetCachedObject(key);
        return returnValue;
      }

      internal void TrackUpdatedObject(object objectToTrack)
      {
        BlockAutosave();
        if (Manager != null)
          Manager.StartTracking(objectToTrack, InitialState.Updated);
        ReleaseAutosave();
      }

      public void TrackUnchangedObject(object objectToTrack)
      {
      }
      internal void TrackNewObject(object objectToTrack, System.Guid id)
      {
        if (manager != null)
          manager.StartTracking(objectToTrack, InitialState.New);

      }
      public void MakePersistent(object objectToTrack)
      {
        try
        {
          // Tracking and lookup updates happen only while a project is open; otherwise the call
          // does nothing, although the finally block still releases autosave.
          if (Manager != null && projectState == ProjectState.Open)
          {
            BlockAutosave();
            Manager.StartTracking(objectToTrack, InitialState.UpdatedNonPersistent);
            bool deleteIt = false;
            UpdateORDict(objectToTrack, deleteIt);
          }
        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
        }
        finally
        {
          ReleaseAutosave();
        }
      }


      private void UpdateORDict(object or, bool deleteIt)
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference obr
          = or as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;

        if (obr == null)
          // not an OR, return
          return;

        // The lookup is built lazily; ResetCaches and CloseProject set it to null so it is rebuilt
        // on next use.
        if (ORDict == null)
          InitializeORDict();
        // With deleteIt true, the reference is removed from its target's bucket only; the mapper
        // call that marks it for deletion happens elsewhere.
        if (deleteIt)
        {
          RemoveORFromORDict(obr);
          return;
        }
        AddORToORDict(obr);
      }

      private void RemoveORFromORDict
        (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference obr)
      {
        Guid id = obr.TargetGuid;

        // Note that only the reference's current TargetGuid is looked up; if it was changed after
        // it was added, the old entry remains under the old target.
        if (!ORDict.ContainsKey(id))
          // we don't have the key
          return;

        try
        {
          ORDict[id].Remove(obr.Id);
          // An empty bucket is dropped, so ContainsKey on a target means at least one reference
          // points to it.
          if (ORDict[id].Count == 0)
            ORDict.Remove(id);
        }
        catch { }
      }

      public void MakePersistent(object objectToTrack, InitialState state)
      {
        try
        {
          BlockAutosave();
          Manager.StartTracking(objectToTrack, state);
          bool deleteIt = false;
          UpdateORDict(objectToTrack, deleteIt);
        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      public void MakeTransient(object objectToMakeTransient)
      {
        Manager.EndTracking(objectToMakeTransient);
      }

      internal void Commit(int transId)
      {
        
        if (this.Manager != null)
        {
          // The hooks run before the transaction persists, so objects can still change their state
          // and those changes are written in the same commit.
          callBeforeSave();

          try
          {
            // An id that was never handed out or was already removed throws
            // ArgumentOutOfRangeException here; the finally block then tries RemoveAt with the
            // same id and throws again, so that second exception is the one the caller sees.
            Transaction trans = TransList[transId];
            trans.PersistChanges();
            trans.Commit();
          }
          catch (System.Exception e)
          {
            System.Console.WriteLine("Transaction failed:{0}", e.ToString());
            throw;
          }
          finally
          {
            // TransList is indexed by position, so removing one entry shifts the ids of every
            // transaction begun after it; ids stay valid only while transactions end in reverse
            // order of their start.
            TransList.RemoveAt(transId);
          }
          // Reached only when the commit succeeds; after a failure the exception is rethrown and
          // the after-save hooks are skipped.
          callAfterSave();
        }
      }


      #endregion

      private void SetupProgressBar()
      {
        IProgressBar pro = this.rpBarKeeper.Statusbar.
            StatusBarItems.CreateOrGetProgressBar("proBar1Name", 100, 100, ProgressBarTextMode.None);
        pro.Minimum = 0;
        pro.Maximum = 200;
        pro.StepSize = 20;
        pro.ProgressValue = 92;
      }

      internal void Commit()
      {

        int version;
        version = 0;
        
        if (this.Manager != null)
        {
          
          // version is always 0 here, so the entity info refresh never runs.
          if (version != 0)
          {
            entityInfoHandler.RefreshEntityInfo();
          }
          // A negative id means no mapper is set or no transaction was added; in that case nothing
          // is written, but the before-save and after-save hooks still run.
          int transId = BeginTransaction();
          if (transId >= 0)
          {
            // Commit(int) itself runs the before-save and after-save hooks.
            Commit(transId);
            // ClearAllPools drops every pooled SqlClient connection in the process, not just the
            // ones this pool used, so the next query opens a new connection.
            SqlConnection.ClearAllPools();
          }
          else
          {
            callBeforeSave();
            callAfterSave();
          }
        }
      }
      private void callBeforeSave()
      {
        System.Collections.Hashtable t = manager.GetInstances();
        // The instance table is cloned so a hook that starts or ends tracking of an object cannot
        // invalidate this enumeration.
        System.Collections.Hashtable h = (System.Collections.Hashtable)t.Clone();

        foreach (Wilson.ORMapper.Internals.Instance i in h.Values)
        {
          if (i.IsValid && i.Target is torneTec.SystemDesk.Entities.EntityFoundation.ICallBeforeSave)
          {
            try
            {
              (i.Target as torneTec.SystemDesk.Entities.EntityFoundation.ICallBeforeSave).CallBeforeSave();
            }
            catch (Exception exc)
            {
              // A failing hook shows its error and the loop goes on, so one bad object does not
              // stop the save.
              WilsonExceptionHandler.handleExceptionWithOk(exc);
            }
          }
        }
      }

      private void callAfterSave()
      {
        System.Collections.Hashtable t = manager.GetInstances();
        // Cloned for the same reason as in callBeforeSave: hooks may change the set of tracked
        // instances.
        System.Collections.Hashtable h = (System.Collections.Hashtable)t.Clone();

        foreach (Wilson.ORMapper.Internals.Instance i in h.Values)
        {
          if (i.IsValid && i.Target is torneTec.SystemDesk.Entities.EntityFoundation.ICallAfterSave)
          {
            try
            {
              (i.Target as torneTec.SystemDesk.Entities.EntityFoundation.ICallAfterSave).CallAfterSave();
            }
            catch (Exception exc)
            {
              WilsonExceptionHandler.handleExceptionWithOk(exc);
            }
          }
        }
      }

      internal void Rollback(int transId)
      {
        if (this.Manager != null)
        {
          try
          {
            Transaction trans = TransList[transId];
            trans.Rollback();
          }
          catch (System.Exception e)
          {
            System.Console.WriteLine("rollback failed:{0}", e.ToString());
            throw;
          }
          finally
          {
            TransList.RemoveAt(transId);
          }
        }
      }

      internal int BeginTransaction()
      {
        if (manager != null)
        {
          Transaction trans = manager.BeginTransaction();
          if (trans != null)
            TransList.Add(trans);
          // If the mapper returns null, nothing is added, yet the index of the last existing entry
          // is still returned, so a later Commit or Rollback would act on another caller's
          // transaction; with an empty list this gives -1.
          return TransList.Count - 1;
        }
        else
          return -1;
      }

      public void MarkForDeletion(object deleteMe, Guid id)
      {
        try
        {
          if (manager != null)
            manager.MarkForDeletion(deleteMe);
          if (deleteMe is torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference
            || deleteMe is torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference)
          {
            bool deleteIt = true;
            UpdateORDict(deleteMe, deleteIt);
          }

        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
        }
      }


      public void MarkForDeletion(ICollection deleteMeList)
      {
        try
        {
          Manager.MarkForDeletion(deleteMeList);

        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
        }

      }

      public ICollection<T> GetCollection<T>(Type collectionType,
        string where)
      {
        try
        {
          string sort = String.Empty;

          if (Manager != null)
            return (ICollection<T>)Manager.GetCollection(collectionType, typeof(T),
                     where, sort);
          return null;
        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
          return null;
        }
      }
      internal ObjectType CreateObject<ObjectType>()
      {
        if (Manager != null)
          return Manager.GetObject<ObjectType>();
        return default(ObjectType);
      }


      /// <summary>
      /// Returns all known OR objects referencing the specified target
      /// </summary>
      /// <param name="targetGuid">guid of the objet the OR references to</param>
      /// <returns>IList of ORs</returns>
      public IList GetORForTarget(System.Guid targetGuid)
      {
        IList<Guid> toF = new List<Guid>();
        toF.Add(targetGuid);
        return GetORForTargets(toF);
      }



      /// <summary>
      /// Returns all known OR objects referencing the specified targets
      /// </summary>
      /// <param name="targetList">guids of the objets the ORs reference to</param>
      /// <returns>IList of ORs</returns>
      public IList GetORForTargets(IList<Guid> targetList)
      {
        IList ReturnValue = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();

        // A closed project yields an empty list without touching the mapper or the lookup.
        if (this.projectState == ProjectState.Closed)
          return ReturnValue;

        BlockAutosave();
        // The lookup is built outside the try, so an error while building it goes to the caller
        // and not to the trace handler.
        if (ORDict == null)
          InitializeORDict();
        try
        {
          foreach (Guid targetGuid in targetList)
          {
            if (ORDict.ContainsKey(targetGuid))
              foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference obr in ORDict[targetGuid].Values)
                ReturnValue.Add(obr);
          }
        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
        }
        finally
        {
          ReleaseAutosave();
        }
        return ReturnValue;
      }

      /// <summary>
      /// Initializes the ORDict with all ORs in the database
      /// </summary>
      private void InitializeORDict()
      {
        // The lookup is built in two passes: first from the instances the mapper already holds in
        // memory, including unsaved ones, then from the stored references. Objects from the first
        // pass win because the second pass only adds ids not yet present.
        ORDict = new Dictionary<Guid, System.Collections.Hashtable>();
        System.Collections.Hashtable h = manager.GetInstances();

        foreach (System.Collections.DictionaryEntry ee in h)
        {
          object obj = (ee.Value as Wilson.ORMapper.Internals.Instance).Target;
          if (obj is torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference
            || obj is torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference)
            AddORToORDict(obj as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference);
        }

        IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> l;
        // This test comes after GetInstances has already used manager, so a null manager fails
        // before it is reached.
        if (manager != null)
          l = manager.GetObjectSet<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(
                              "", Wilson.ORMapper.Internals.torneTec.SortMode.By_Oid);
        else
          l = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();
        

        Guid targetGuid;
        foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference obr in l)
        {
          targetGuid = obr.TargetGuid;
          if (!ORDict.ContainsKey(targetGuid))
            ORDict[targetGuid] = new System.Collections.Hashtable(10);
          if (!ORDict[targetGuid].ContainsKey(obr.Id))
            ORDict[targetGuid][obr.Id] = obr;
        }
      }

      /// <summary>
      /// adds the given Object reference to the ORDict
      /// </summary>
      /// <param name="o"></param>
      void AddORToORDict(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference o)
      {
        Guid targetGuid = o.TargetGuid;
        if (!ORDict.ContainsKey(targetGuid))
          ORDict[targetGuid] = new System.Collections.Hashtable(10);
        // Assigning by indexer overwrites an entry with the same Id, so a reference that is
        // tracked again replaces the earlier one instead of being added twice.
        ORDict[targetGuid][o.Id] = o;
      }



      internal void ClearCache()
      {
        BlockAutosave();
        if (manager != null)
        {
          manager.ClearTracking();
          manager.ClearDCache();
        }
        ReleaseAutosave();

      }

      /// <summary>
      /// Return the transient state of the passed entity object.<br></br>
      /// ObjectState.None An object that has been created and persisted
      /// ObjectState.New A new object that has not yet been persisted.
      /// ObjectState.Deleted An non-transient object that has been marked for deletion.
      /// ObjectState.Updated A non-transient object that has changed since it was last persisted.
      /// ObjectState.Unchanged An object that the ORMapper is not tracking.
      /// </summary>
      /// <param name="entityObject">the passed entity</param>
      /// <returns>The objectstate of the entity</returns>
      public ObjectState GetObjectState(object entityObject)
      {
        try
        {
          return Manager.GetObjectState(entityObject);
        }
        catch (Exception e)
        {
          WilsonExceptionHandler.handleExceptionTrace(e);
          // Unchanged is reported when the state query fails, the same value as for an object that
          // is not tracked.
          return ObjectState.Unchanged;
        }
      }

      internal object GetField(object entityObject, string member)
      {
        return null;
      }

      public void CreatePreferencePage()
      {
        if (this.RpPreferenceManager != null)
          if (this.RpPreferenceManager.TreeNodeList != null)
          {
            PreferenceDialog preferenceControl = new PreferenceDialog(this);
            torneTec.SystemDesk.Components.IPreferenceTreeNode prefNode = RpPreferenceManager.TreeNodeList.CreateTreeNode(torneTec.SystemDesk.Components.Pool.Properties.Resources.PreferenceDialogTitle, torneTec.SystemDesk.Components.Pool.Properties.Resources.PreferenceDialogTreeNodeDescription, preferenceControl);

            this.RpPreferenceManager.TreeNodeList.Add(prefNode);

          }
      }





      public object OpenProject(string projectPath)
      {
        try
        {
          BlockAutosave();
          SDVersion.ClearVersion();
          // This literal path selects the crash-recovery case; with no crashed session there is
          // nothing to recover and null is returned instead of an exception.
          if (projectPath == " recoverProject " && !IsLastSessionCrashed())
            return null;
          Project openedProject = projectHandler.OpenProject(projectPath);
          if (openedProject == null)
          {
            throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolOpenProjectFailedException(torneTec.SystemDesk.Components.Pool.Exceptions.OpenProjectFailedReasonEnum.FileIsInvalid);
          }
          // The root package and the reference lookup need the database just opened, so they come
          // after ProjectHandler.OpenProject.
          openedProject.RootPackage = GetRootPackage(openedProject);
          InitializeORDict();
          return openedProject;
        }
        catch (System.Exception e)
        {
          // Open failures already carrying a reason are passed on unchanged; all other errors are
          // shown once and wrapped with the reason undefined.
          if (e is torneTec.SystemDesk.Components.Pool.Exceptions.PoolOpenProjectFailedException)
            throw;
          WilsonExceptionHandler.handleExceptionWithOk(e);
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolOpenProjectFailedException(torneTec.SystemDesk.Components.Pool.Exceptions.OpenProjectFailedReasonEnum.Unspecified);
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      public void CreateProject(string projectPath, string templatePath)
      {
        try
        {
          projectHandler.CreateProject(projectPath, templatePath);
          projectHandler.OpenDB();
          String dbRevision;
          // The project has to be checked and brought to the current schema before the mapper is
          // initialised; when the update fails, creation is aborted.
          SDVersion.CheckVersion(this, out dbRevision);

          if (!SDVersion.UpdateProject())
          {
            throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolNewProjectFailedException();
          }
          this.Manager.Init();
        }
        catch (System.Exception e)
        {
          if (e is torneTec.SystemDesk.Components.Pool.Exceptions.PoolNewProjectFailedException)
            throw;
          WilsonExceptionHandler.handleExceptionWithOk(e);
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolNewProjectFailedException();
        }
      }


      public void SaveProject(object project)
      {
        try
        {
          BlockAutosave();
          projectHandler.SaveProject((Project)project);
          // Once saved, the reference lookup is dropped and rebuilt on next use against the saved
          // state.
          this.ResetCaches();

       }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionWithOk(1009, e);
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolSaveProjectFailedException();
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      public void SaveProjectAs(object project, string projectPath)
      {
        try
        {
          BlockAutosave();
          projectHandler.SaveProjectAs((Project)project, projectPath, this);
          this.ResetCaches();
        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionWithOk(e);
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolSaveAsProjectFailedException();
        }
        finally
        {
          ReleaseAutosave();
        }
      }

      /// <summary>
      /// Autosave is blocked while the project is closed and released afterwards.
      /// </summary>
      public void CloseProject(object project)
      {
        try
        {
          BlockAutosave();

          // After the project is closed, the mapper's tracking, the entity info cache and the
          // reference lookup are cleared, so nothing from this project reaches the next one.
          projectHandler.CloseProject((Project)project, this, true);

          ClearCache();
          EntityInfoHandler.ClearCache();
          ORDict = null;
          return;
        }
        catch (System.Exception e)
        {
          WilsonExceptionHandler.handleExceptionWithOk(e);
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolCloseProjectFailedException();
        }
        finally
        {
          ReleaseAutosave();
        }

      }

      public Guid GetTypeGuid(Type type)
      {
        return Manager.GetTypeGuid(type);
      }

      /// <summary>
      /// Query if the last session has been closed correctly
      /// </summary>
      /// <returns>lastSessionCrash</returns>
      public bool IsLastSessionCrashed()
      {
        return projectHandler.IsLastSessionCrashed();
      }
      /// <summary>
      /// Query if the last session has been closed correctly
      /// and returns the crashed project name
      /// </summary>
      /// <param name="projectName">name of the crashed project</param>
      /// <param name="projectFile">file name of the crashed project</param>
      /// <returns>lastSessionCrash</returns>
      public bool IsLastSessionCrashed(out string projectName, out string projectFile)
      {
        try
        {
          return projectHandler.IsLastSessionCrashed(out projectName, out projectFile);
        }
        catch
        {
          // On failure the out values are set to empty strings and no crash is reported, so a
          // failing check never starts recovery.
          projectName = "";
          projectFile = "";
          return false;
        }
      }
      /// <summary>
      /// Require to recover the last project
      /// </summary>
      /// <returns></returns>
      public object RecoverLastProject()
      {

        return null;
      }

      private torneTec.SystemDesk.Entities.EntityFoundation.Core.Package GetRootPackage(Project project)
      {
        IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.Package> pList = GetList<torneTec.SystemDesk.Entities.EntityFoundation.Core.Package>("");
        IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup> pgList = GetList<torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup>("");

        // Only packages are searched; the root is the package owned directly by the Project. Null
        // is returned when there is none or when GetList failed.
        foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.Package p in pList)
          if (p.Owner is Project)
            return p;
        return null;
      }

      public string GetVisibleQualifiedName(Guid ObjectType, Guid id)
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity toFind
          = GetObject(ObjectType, id) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity;

        if (toFind != null)
          return toFind.VisibleQualifiedName;

        return String.Empty;
      }


      /// <summary>
      /// Check if the object with the casted guid is contained in the manager's instances
      /// </summary>
      /// <param name="entity">The passed entity</param>
      /// <returns>true if Object is contained, otherwise false</returns>
      public bool IsObjectTracked(object entity)
      {
        return Manager.IsObjectTracked(entity);

      }

      /// <summary>
      /// Check if the object is marked for deletion
      /// </summary>
      /// <param name="id">The id of the entity to check</param>
      /// <returns>true if marked for deletion, otherwise false</returns>
      public bool IsMarkedForDeletion(System.Guid id)
      {
        return Manager.IsMarkedForDeletion(id);
      }


      /// <summary>
      /// Check if the object with the casted guid is contained in the manager's instances
      /// </summary>
      /// <param name="idToCheck">The guid of the object to check</param>
      /// <returns>true if Object is contained, otherwise false</returns>
      public bool IsObjectTracked(Guid idToCheck)
      {
        BlockAutosave();
        bool ReturnValue = Manager.IsObjectTracked(idToCheck);
        ReleaseAutosave();
        return ReturnValue;

      }


      /// <summary>
      /// Return the string representation of the current db version. This string can be used
      /// for any about display
      /// </summary>
      /// <returns>Aboutversion</returns>
      public string GetVersion()
      {
        BlockAutosave();
        SDVersion version = SDVersion.GetVersion();
        ReleaseAutosave();
        if (version != null)
        {
          torneTec.SystemDesk.Core.EnvironmentManager.ApplicationDataBaseRevisionInfo = SDVersion.getAboutVersion();
          return SDVersion.getAboutVersion();
        }
        else
          return String.Empty;
      }

      /// <summary>
      /// Check db revision for version comptibility
      /// </summary>
      /// <returns>true if version is compatible, otherwise an exception is thrown</returns>
      public bool CheckValidRevision()
      {
        bool result = IsValidRevision();
        if (!result)
        {
          throw new torneTec.SystemDesk.Components.Pool.Exceptions.PoolOpenProjectFailedException(torneTec.SystemDesk.Components.Pool.Exceptions.OpenProjectFailedReasonEnum.FileHasOldRevision);
        }
        return result;
      }

      /// <summary>
      /// Check db revision for version comptibility
      /// </summary>
      /// <returns>true if version is compatible, otherwise false</returns>
      public bool IsValidRevision()
      {
        SDVersion version = SDVersion.GetVersion();
        // GetVersion can return null (as GetVersion() above assumes), in which case this line
        // throws NullReferenceException.
        return version.isValidRevision();
      }

      /// <summary>
      /// Removes the deletion mark of the passed entity
      /// </summary>
      /// <param name="entityObject"></param>
      public void UnmarkForDeletion(object entityObject)
      {
          Manager.UnmarkForDeletion(entityObject);
      }

      public IList
        GetEntityInfoByName(string criteria, bool cased, bool matchWholeWord)
      {
        if (this.projectState == ProjectState.Open)
        {
          BlockAutosave();
          IList returnValue =
            this.entityInfoHandler.GetEntityInfoByName(criteria, cased, matchWholeWord);
          ReleaseAutosave();
          return returnValue;
        }
        else
          return new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityInfo>();

      }

      public void CreateEntityInfo(object entity, string name, string description)
      {
        BlockAutosave();
        if ((entity is torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity) && (this.projectState == ProjectState.Open))
          this.entityInfoHandler.CreateEntityInfo((torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)entity, name, description);
        ReleaseAutosave();
      }
      public void UpdateEntityInfo(object entity, string parameterName, object value)
      {
        try
        {
          if ((entity is torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity) && (this.projectState == ProjectState.Open))
            this.entityInfoHandler.UpdateEntityInfo((torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)entity, parameterName, value);

        }
        catch (System.Data.SqlClient.SqlException)
        {
        }
      }
      public void DeleteEntityInfo(Guid ownerId)
      {
        if (this.projectState == ProjectState.Open)
        {
          BlockAutosave();
          this.entityInfoHandler.DeleteEntityInfo(ownerId);
          ReleaseAutosave();
        }
      }

      public object GetEntityInfo(torneTec.SystemDesk.Entities.EntityFoundation.IEntityId entity)
      {
        if (this.projectState == ProjectState.Open)
        {
          BlockAutosave();
          object o = this.entityInfoHandler.GetEntityInfo(entity as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity);
          ReleaseAutosave();
          return o;
        }
        else
          return null;
      }

      /// <summary>
      /// Get the state of the current project
      /// </summary>
      public ProjectState projectState
      {
        get { return this.projectHandler.projectState; }
      }

      public object GetEntityInfo(Guid ownerId)
      {
        if (this.projectState == ProjectState.Open)
        {
          BlockAutosave();
          object o = this.entityInfoHandler.GetEntityInfo(ownerId);
          ReleaseAutosave();
          return o;
        }
        else
          return null;

      }

      internal void SetupPreferences()
      {
        this.projectHandler.SetupPreferences();

      }

      public void RefuseRecovering()
      {
        bool refuse = true;
        this.projectHandler.RefuseRecovering(refuse);
      }
      #endregion

      #region Data
      /// <summary>
      /// While this is true, ReleaseAutosave does not pass releases on to the project handler, so
      /// autosave stays blocked until EnableAutoSave clears it.
      /// </summary>
      internal bool AutoSaveDisabledByApplication = false;

      /// <summary>
      /// enables the autosave mechanism
      /// In order to save the complete project state, one has to call this function.
      /// </summary>
      /// <remarks>Don't call directly!</remarks>
      public void EnableAutoSave()
      {
        this.AutoSaveDisabledByApplication = false;
        // The flag is cleared before the release, because ReleaseAutosave skips the handler while
        // the flag is set.
        ReleaseAutosave();
      }

      /// <summary>
      /// disables the autosave mechanism
      /// </summary>
      /// <remarks>Don't call directly!</remarks>
      public void DisableAutoSave()
      {
        this.AutoSaveDisabledByApplication = true;
        BlockAutosave();
      }

      /// <summary>
      /// This function end a ADO-session or thread-block from being active.
      /// To prevent nesting and circular freezes you should always call Pool.ReleaseAutoSave after Pool.BlockAutoSave.
      /// An easy way to ensure this behaviour is to start this pair with a "try" and end it with a "finally {Pool.ReleaseAutoSave}"
      /// </summary>
      private void BlockAutosave()
      {
        if (this.projectHandler != null)
        {
          this.projectHandler.BlockAutosave();
        }
      }
      /// <summary>
      /// This functions starts a ADO-session or thread-block to be active.
      /// To prevent nesting and circular freezes you should always call Pool.ReleaseAutoSave after Pool.BlockAutoSave.
      /// An easy way to ensure this behaviour is to start this pair with a "try" and end it with a "finally {Pool.ReleaseAutoSave}"
      /// </summary>
      private void ReleaseAutosave()
      {
        if (this.projectHandler != null)
        {
          if (!this.AutoSaveDisabledByApplication)
            this.projectHandler.ReleaseAutosave();
        }
      }

      public void UpdateSearchInfo()
      {
        if ((Manager != null) && (this.projectState == ProjectState.Open))
          Manager.ExecuteCommand("UpdateEntityInfo");
      }

      #endregion

      #region private members

      private ObjectSpace manager = (ObjectSpace)null;

      private List<Transaction> TransList;

      private MultiPort rpGuiServices;


      private ProjectHandler projectHandler = null;
      private EntityInfoHandler entityInfoHandler;

      /// <summary>
      /// One shared count of 1 for all instances in the process.
      /// </summary>
      private static System.Threading.Semaphore commitIsRunning = new System.Threading.Semaphore(1, 1);

      #endregion
   }
}
