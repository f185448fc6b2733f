using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Containers;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.BasicDataStructures.Misc;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.BasicDataStructures.SimpleInterpreter;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.TestDatabase
{
  /// <summary>
  /// A simple, trivial TestCoreModel, not intended for real-life testing, but intended to test the optimization framework.
  /// </summary>
  public class TestCoreModel<T> :
    ITestCoreModel<T>, ITransaction
  {
    #region Bogus call delay
    // to be able to model "expensive" core calls

    private System.TimeSpan m_CallDelay;

    /// <summary>
    /// Copies the field into a local first, so one sleep always uses one consistent value even if
    /// CallDelay is changed meanwhile.
    /// </summary>
    private void WaitCallDelay()
    {
      System.TimeSpan callDelay = m_CallDelay;  // lock-less "Interlocked.Read()"
      System.Threading.Thread.Sleep(callDelay);
    }

    private Functor<object, System.TimeSpan> m_DataDelayFunctor;

    /// <summary>
    /// An additional data-dependent call delay factor. It can be set on the first parameter of a "core call" (Counting 
    /// from 1), which is then called to determine the additional call delay. I.e. it allows to model "core calls", that
    /// depend on data. Used _instead_ of (not in addition to) the normal call delay.
    /// </summary>
    private void WaitDataDelay(object obj)
    {
      // Copies the field into a local so that a concurrent reset to null between the check and the
      // call cannot cause a null call.
      Functor<object, System.TimeSpan> dataDelayFunctor = m_DataDelayFunctor; 
      if (dataDelayFunctor == null) return;
      System.TimeSpan currentCallDelay = dataDelayFunctor(obj); // don't need to Interlocked.Write the delay
      System.Threading.Thread.Sleep(currentCallDelay);
    }

    #endregion

    #region Changed Handling

    private TestCoreModelChangedEventArgs<T> m_ChangedEventArgs;
    public TestCoreModelChangedEventArgs<T> ChangedEventArgs
    {
      get { return m_ChangedEventArgs; }
    }

    private int m_TransactionDepth;

    /// <summary>
    /// Transactions nest by depth count only; undoRequested is ignored and no undo is recorded.
    /// </summary>
    public void BeginTransaction(bool undoRequested)
    {
      lock (this)
      {
        m_TransactionDepth++;
      }
    }

    /// <summary>
    /// Only the outermost EndTransaction raises Changed. The accumulated args are swapped out under
    /// the lock, but the event is raised outside it, so handlers may start new transactions. Every
    /// End must pair with a Begin, or the depth never returns to zero.
    /// </summary>
    public IUndo EndTransaction()
    {
      TestCoreModelChangedEventArgs<T> args = null;
      lock (this)
      {
        m_TransactionDepth--;
        if (m_TransactionDepth == 0)
        {
          args = m_ChangedEventArgs;
          m_ChangedEventArgs = new TestCoreModelChangedEventArgs<T>();
        }
      }
      if (args != null) m_Changed.RaiseEvent(this, args);
      return null;
    }

    /// <remarks>Currently not implemented</remarks>
    public ITransactionInstance BeginReadTransaction()
    {
      throw new NotImplementedException();
    }

    /// <remarks>Currently not implemented</remarks>
    public bool BeginReadTransaction(TimeSpan tS, out ITransactionInstance tI)
    {
      throw new NotImplementedException();
    }

    /// <remarks>Currently not implemented</remarks>
    public void EndReadTransaction(ITransactionInstance tI)
    {
      throw new NotImplementedException();
    }

    /// <remarks>Currently not implemented</remarks>
    public ITransactionInstance BeginWriteTransaction()
    {
      throw new NotImplementedException();
    }

    /// <remarks>Currently not implemented</remarks>
    public bool BeginWriteTransaction(TimeSpan tS, out ITransactionInstance tI)
    {
      throw new NotImplementedException();
    }

    /// <remarks>Currently not implemented</remarks>
    public void EndWriteTransaction(ITransactionInstance tI)
    {
      throw new NotImplementedException();
    }

    public VoidFunctor<object> SuppressChangeNotificationsEvent;

    /// <summary>
    /// Drops pending changes without raising Changed, then lets subscribers clear their own pending
    /// change lists.
    /// </summary>
    public void SuppressChangeNotifications()
    {
      m_ChangedEventArgs = new TestCoreModelChangedEventArgs<T>();
      if (SuppressChangeNotificationsEvent != null)
      {
        SuppressChangeNotificationsEvent(this);
      }
    }

    private EventWrapper<object,
      TestCoreModelChangedEventArgs<T>> m_Changed;
    public event VoidFunctor<object,
      TestCoreModelChangedEventArgs<T>> Changed
    {
      add { m_Changed.Event += value; }
      remove { m_Changed.Event -= value; }
    }

    #endregion

    #region Bogus call delay
    // to be able to model "expensive" core calls

    /// <summary>
    /// Gets or sets the artificial Call delay. It's the call delay in addition to the actual "data dependent call delay".
    /// See also <see cref="DataDelayFunctor"/>.
    /// </summary>
    public System.TimeSpan CallDelay
    {
      get { return m_CallDelay; }
      set { m_CallDelay = value; }
    }

    /// <summary>
    /// An additional data-dependent call delay factor. It can be set on the first parameter of a "core call" (Counting 
    /// from 1), which is then called to determine the additional call delay. I.e. it allows to model "core calls", that
    /// depend on data. 
    /// </summary>
    public Functor<object, System.TimeSpan> DataDelayFunctor
    {
      get { return m_DataDelayFunctor; }
      set { m_DataDelayFunctor = value; }
    }

    #endregion

    #region Construction

    public TestCoreModel() : this(null) { }
    /// <summary>
    /// m_DOMParser must exist before the property generators are built, because their constructors
    /// register parse functions with it. m_ChangedEventArgs is created last, so it must not be used
    /// during this setup.
    /// </summary>
    public TestCoreModel(SimpleInterpreter sI)
    {
      this.m_TransactionDepth = 0;

      m_DOMParser = new DOMParser<T>(sI);
      m_ImportXML = new ImportXML<T>(
        m_DOMParser.DoParseAllChildren,
        m_DOMParser.Parse);
      // <import File="..."/> imports another file; a relative name is taken from the directory of
      // the file being imported.
      m_DOMParser.AddParseFunctor("import", delegate(DOMParser<T>.IEnvironment env, System.Xml.XmlNode node)
      {
        string file = DOMParser<T>.GetStringAttr(node, "File", null);
        if (file == null) return null;
        if (s_CurrentPath != null) file = Path.Combine(s_CurrentPath, file);
        string importingPath = s_CurrentPath;
        s_CurrentPath = Path.GetDirectoryName(Path.GetFullPath(file));
        try
        {
          m_ImportXML.Import(env, file);
        }
        finally
        {
          s_CurrentPath = importingPath;
        }
        return file;
      });

      m_SimpleProperties = new SimpleProperties<T>(this);
      m_ParentProperties = new ParentProperties<T>(this);
      m_Forests = new Forests<T>(this);
      m_LevelledForests = new LevelledForests<T>(this);
      m_SignalChains = new SignalChains<T>(this);
      m_ReadSets = new ReadSets<T>(this);

      m_ID2Entity = new ExtendedDictionary<string, T>();
      m_Entity2ID = new ExtendedDictionary<T, string>();

      m_ChangedEventArgs = new TestCoreModelChangedEventArgs<T>();
    }

    #endregion

    #region Model Elements

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, IProperty<T, object>> SimpleProperties
    {
      get { return m_SimpleProperties; }
    }

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, IProperty<T, T>> ParentProperties
    {
      get { return m_ParentProperties; }
    }

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, IForest<T>> Forests
    {
      get { return m_Forests; }
    }

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, ILevelledForest<T>> LevelledForests
    {
      get { return m_LevelledForests; }
    }

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, ISignalChain<T>> SignalChains
    {
      get { return m_SignalChains; }
    }

    /// <summary>
    /// A DUMMY property generator.
    /// </summary>
    public IProperty<string, IReadSet<T>> ReadSets
    {
      get { return m_ReadSets; }
    }

    private SimpleProperties<T> m_SimpleProperties;
    private SimpleProperty<string, IProperty<T, T>> m_ParentProperties;
    private SimpleProperty<string, IForest<T>> m_Forests;
    private SimpleProperty<string, ILevelledForest<T>> m_LevelledForests;
    private SimpleProperty<string, ISignalChain<T>> m_SignalChains;
    private SimpleProperty<string, IReadSet<T>> m_ReadSets;

    #endregion

    #region Entity Handling

    private string m_IDPrefix;
    /// <summary>
    /// Used to create IDs for new, unnamed objects.
    /// </summary>
    public string IDPrefix
    {
      get { return m_IDPrefix; }
      set { m_IDPrefix = value; }
    }

    private int m_IDCounter;

    private ExtendedDictionary<string, T> m_ID2Entity;
    private ExtendedDictionary<T, string> m_Entity2ID;

    /// <summary>
    /// Builds an ID from the prefix and a running counter: with prefix "obj" and counter 3 this
    /// gives "obj3", and the counter becomes 4. Names given explicitly are not checked against
    /// these generated ones.
    /// </summary>
    public string NewID()
    {
      string newID = m_IDPrefix + m_IDCounter.ToString();
      m_IDCounter++;
      return newID;
    }

    private Functor<T> m_ConstructEntity;
    public Functor<T> ConstructEntity
    {
      set { m_ConstructEntity = value; }
    }
    /// <summary>
    /// Requires ConstructEntity to be set first. The new object is registered without an ID; ID()
    /// assigns one lazily.
    /// </summary>
    public T Create()
    {
      T result = m_ConstructEntity();
      RegisterNewObject(result);
      return result;
    }
    /// <summary>
    /// Returns the existing object if the ID is known. Otherwise it creates one and registers it
    /// under the ID.
    /// </summary>
    public T Create(string Id)
    {
      T result;
      if (FindByID(Id, out result)) return result;
      result = m_ConstructEntity();
      RegisterNewObject(result, Id);
      return result;
    }
    public void RegisterNewObject(T t)
    {
      using (TransactionScope s = new TransactionScope(this))
      {
        m_ChangedEventArgs.NewCoreObjects.Add(t);
      }
    }
    public void RegisterNewObject(T t, string Id)
    {
      AssignIDToObject(t, Id);
      RegisterNewObject(t);
    }
    /// <summary>
    /// Sets both maps so that lookups by ID and by object stay in step. Reassigning an ID to
    /// another object leaves the old object's entry in place.
    /// </summary>
    public void AssignIDToObject(T t, string Id)
    {
      m_ID2Entity[Id] = t;
      m_Entity2ID[t] = Id;
    }
    /// <summary>
    /// Objects without an ID get a generated one the first time they are asked for it.
    /// </summary>
    public string ID(T t)
    {
      string result = m_Entity2ID[t];
      if (result == null)
      {
        result = NewID();
        AssignIDToObject(t, result);
      }
      return result;
    }
    public bool FindByID(string Id, out T t)
    {
      t = default(T);
      if (!m_ID2Entity.ContainsKey(Id)) return false;
      t = m_ID2Entity[Id];
      return true;
    }
    /// <summary>
    /// Unlike the out overload, this one does not check whether the ID exists first.
    /// </summary>
    public T FindByID(string Id)
    {
      return m_ID2Entity[Id];
    }

    public void RemoveByID(string Id)
    {
      T t;
      if (!FindByID(Id, out t)) return;
      RemoveObject(t);
    }
    /// <summary>
    /// Raises OnRemoving while the object is still registered, so handlers can still look it up by
    /// ID. Removal is then recorded as a change in its own transaction or in the enclosing one.
    /// </summary>
    public void RemoveObject(T t)
    {
      if (!m_Entity2ID.ContainsKey(t)) return;
      string id = m_Entity2ID[t];

      RemovingObjectEventArgs removingArgs = new
        RemovingObjectEventArgs(t, id);
      m_Removing.RaiseEvent(this, removingArgs);

      m_Entity2ID.Remove(t);
      m_ID2Entity.Remove(id);

      using (TransactionScope s = new TransactionScope(this))
      {
        m_ChangedEventArgs.RemovedCoreObjects.Add(
          new Pair<T, string>(t, id));
      }
    }

    private EventWrapper<object,
      TestCoreModelRemovingObjectEventArgs<T>> m_Removing;
    public event VoidFunctor<object,
      TestCoreModelRemovingObjectEventArgs<T>> OnRemoving
    {
      add { m_Removing.Event += value; }
      remove { m_Removing.Event -= value; }
    }

    private class RemovingObjectEventArgs :
      TestCoreModelRemovingObjectEventArgs<T>
    {
      private T m_Object;
      private string m_ID;

      public override T Object
      {
        get { return m_Object; }
      }

      public override string ObjectID
      {
        get { return m_ID; }
      }

      public RemovingObjectEventArgs(T obj, string ID)
      {
        m_Object = obj;
        m_ID = ID;
      }
    }

    #endregion

    #region XML Import

    private DOMParser<T> m_DOMParser;
    public DOMParser<T> DOMParser
    {
      get { return m_DOMParser; }
    }

    private ImportXML<T> m_ImportXML;
    private string s_CurrentPath;

    /// <summary>
    /// NoInlining keeps GetCallingAssembly pointing at the real caller, so relative file names
    /// resolve against the caller's assembly location.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void ImportXML(string fileName)
    {
      string oldPath = s_CurrentPath;

      string path;
      if (Path.IsPathRooted(fileName))
      {
        path = fileName;
      }
      else
      {
        path = Path.Combine(Path.GetDirectoryName(new System.Uri(Assembly.GetCallingAssembly().CodeBase).LocalPath), fileName);
      }

      if (path.Length > 0)
      {
        s_CurrentPath = path;
        oldPath = path;
      }
      try
      {
        s_CurrentPath = Path.GetDirectoryName(path);
        using (Stream s = File.OpenRead(path.Replace("file:\\", null)))
        {
          try
          {
            ImportXML(s);
          }
          catch (System.IO.FileNotFoundException) { }
        }
      }
      finally
      {
        s_CurrentPath = oldPath;
      }
    }

    /// <summary>
    /// Parses the stream with this model as the environment; objects named in the XML are created
    /// or reused by ID.
    /// </summary>
    public void ImportXML(Stream s)
    {
      DOMParser<T>.SimpleEnvironment env = new DOMParser<T>.SimpleEnvironment();
      env.CoreModel = this;
      m_ImportXML.Import(env, s);
    }

    #endregion

  }
}
