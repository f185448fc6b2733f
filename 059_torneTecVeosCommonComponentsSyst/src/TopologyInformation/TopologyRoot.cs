namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
  using System;
  using System.Collections.Concurrent;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;

  using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

  /// <summary>
  /// Single shared root of the topology tree. Every owner chain ends here, and it implements
  /// ITopologyInformationObject so it can be used wherever an owner of that type is expected.
  /// </summary>
  internal sealed class TopologyRoot : ITopologyInformationObject
  {
    #region Static - Singleton implementation

    /// <summary>
    /// Created on first access through Default and kept for the life of the application domain; no
    /// code shown ever resets it.
    /// </summary>
    private static TopologyRoot instance = null;

    /// <summary>
    /// Dedicated lock object, so no outside code can take the same lock and block the singleton
    /// getter.
    /// </summary>
    private static readonly object sync_root = new object();

    #endregion



    #region Properties

    #region Implementation of ITopologyInformationObject

    /// <summary>
    ///   Gets or sets the name of the topology element.
    /// </summary>
    /// <value>
    ///   The <see cref="ITopologyInformationObject.Name" />.
    ///   This can be any string, including an empty string or <see langword="null" />.
    /// </value>
    public string Name
    {
      // Name stays null until a caller assigns it, and because the root is shared, any assignment
      // is seen by every user of Default.
      get;
      set;
    }

    /// <summary>
    ///   Gets the ID of the topology element.
    /// </summary>
    /// <value>
    ///   The <see cref="ITopologyInformationObject.Id" />.
    /// </value>
    /// <remarks>
    ///   The ID cannot be changed after creation of the topology element.
    /// </remarks>
    public Guid Id
    {
      get;
      private set;
    }

    /// <summary>
    ///   Gets an <see cref="IDictionary{TKey,TValue}" /> which represents a collection of string-based
    ///   custom attributes which are defined on the topology element.
    /// </summary>
    /// <value>
    ///   The <see cref="ITopologyInformationObject.CustomStringAttributes" />.
    /// </value>
    /// <remarks>
    ///   The initial value of this collection is an empty collection.
    /// </remarks>
    public IDictionary<string, string> CustomStringAttributes
    {
      get;
      private set;
    }

    /// <summary>
    ///   Gets an <see cref="ICollection{T}" /> which represents a collection of boolean-based
    ///   custom attributes which are defined on the topology element.
    /// </summary>
    /// <value>
    ///   The <see cref="ITopologyInformationObject.CustomBooleanAttributes" />.
    /// </value>
    /// <remarks>
    ///   The initial value of this collection is an empty collection.
    /// </remarks>
    public ICollection<string> CustomBooleanAttributes
    {
      get;
      private set;
    }

    #endregion

    #endregion



    public static TopologyRoot Default
    {
      get
      {
        // Both the null check and the creation run under the lock, so concurrent first callers all
        // get the same instance and only one Guid is ever generated. Every call takes the lock,
        // even after the instance exists.
        lock (sync_root)
        {
          if (instance == null) instance = new TopologyRoot();
          return instance;
        }
      }
    }

    /// <summary>
    /// The constructor is private, so Default is the only way to get a root and there is exactly
    /// one root per application domain.
    /// </summary>
    private TopologyRoot()
    {
      // A random Guid means the root's ID changes each time the process starts; do not persist it
      // or compare it across runs.
      this.Id = Guid.NewGuid();
      // Collection<string> is not synchronized and allows duplicates, so the same flag can be
      // added twice and concurrent writers must coordinate.
      this.CustomBooleanAttributes = new Collection<string>();
      // The string attributes are held in a ConcurrentDictionary, so they can be read and written
      // from several threads; adding an existing key through the IDictionary interface throws.
      this.CustomStringAttributes = new ConcurrentDictionary<string, string>();
    }
  }
}
