namespace torneTec.SystemDesk.Entities.Diagrams
{
  using System;
  using System.ComponentModel;
  using System.Drawing;

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  using torneTec.SystemDesk.Core;

  /// <summary>
  /// Base class for <see cref="Link" /> and <see cref="Branch" />.
  /// </summary>
  [Serializable]
  public abstract class GraphicalConnection : Identifiable
  {
    #region attribute names
    private const string PointsPropertyName = "PointsGui";
    #endregion

    #region attributes
    /// <summary>
    /// The optional collection of <see cref="GraphicalPoint" />.
    /// </summary>
    private PointCollection points;
    #endregion

    #region ctors
    /// <summary>
    /// Forbids the construction of this class with <c>new</c>.
    /// </summary>
    /// <param name="owner"></param>
    internal GraphicalConnection(HierarchicallyEntity owner)
      : base(owner)
    {
      // Creates the empty point list before any point is added, so the list exists even when no
      // point is ever added.
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Copyconstructor with offset
    /// </summary>
    /// <param name="originalObject"></param>
    /// <param name="offset"></param>
    /// <param name="makePersistent"></param>
    internal GraphicalConnection(GraphicalConnection originalObject, PointF offset, bool makePersistent)
    {
      // The original must not be null; the check runs before its points are read.
      DoAssert.IfArgumentNull(originalObject, "originalObject");

      // The points list has to exist before the loop below adds to it.
      this.InitializeByConstructor();
      // The getter returns null when the getter check fails; in that case no points are copied and
      // the new list stays empty.
      if (originalObject.Points != null)
      {
        foreach (GraphicalPoint point in originalObject.Points)
        {
          // Each point is copied on its own with the offset applied, so the copy owns new points
          // in the same order and never shares them with the original.
          this.Points.Add(new GraphicalPoint(point, offset, makePersistent));
        }
      }
    }

    /// <summary>
    /// Initialization constructor must be called by every descendant.
    /// </summary>
    /// <param name="init"></param>
    public GraphicalConnection(ORInitialize init)
      : base(init)
    {
      // The mapper path only creates the empty list; InternalInitialize runs later from
      // InitializeByORMapper.
      this.Initialize();
    }
    #endregion

    #region copy ctor

    /// <summary>
    /// Protected copy constructor for cloning.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyKind"></param>
    /// <param name="copyProtocol"></param>
    protected GraphicalConnection(GraphicalConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // The source's points list must not be null here, because both branches call a copy method
      // on it directly.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // The deep copy goes through the copy protocol, so a list already copied in this run is
          // reused and not copied a second time.
          this.points = source.points.DeepCopy(copyProtocol) as GraphicalConnection.PointCollection;
          this.InitializeForDeepCopy(source, copyProtocol);
          return;
        case CopyKind.ShallowCopy:
          // A shallow copy gets its own list object; the members of that list are whatever
          // ShallowCopy of the list carries over.
          this.points = source.points.ShallowCopy() as GraphicalConnection.PointCollection;
          this.InitializeForShallowCopy(source);
          return;
        default:
          {
            // Any CopyKind value other than deep or shallow is rejected here, after the base copy
            // constructor has already run.
            string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(message);
          }
      }
    }
    #endregion

    #region methods

    /// <summary>
    /// Checks the getter for optional property <see cref="GraphicalConnection.Points"/>.
    /// </summary>
    /// <param name="messages"></param>
    public bool CheckGetPoints(params EntityMessageContainer[] messages)
    {
      // The public check reports failures as an exception with an inner message.
      return this.CheckGetPoints(ErrorHandlingEnum.ExceptionWithInnerMessage, messages);
    }

    internal bool CheckGetPoints(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In message mode, any earlier error stored under the "PointsGui" name is cleared first, so
      // only the result of this check remains.
      if (errorHandling == ErrorHandlingEnum.ErrorMessage)
      {
        this.PropertyErrorMessages.Remove(GraphicalConnection.PointsPropertyName);
      }

      var ok = this.CheckPoints(errorHandling, messages);

      // The getter check runs only when the value check passed. With the checks shown here, both
      // return true.
      ok = ok && this.InternalCheckGetPoints(errorHandling, messages);

      return ok;
    }

    private bool CheckPoints(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var ok = true;

      ok = ok && this.InternalCheckPoints(errorHandling, messages);

      return ok;
    }

    /// <summary>
    /// Returns the optional value of <see cref="GraphicalConnection.Points"/>.
    /// </summary>
    /// <returns></returns>
    private PointCollection GetPoints()
    {
      return this.points;
    }

    private void Initialize()
    {
      this.points = new PointCollection();
    }

    /// <summary>
    /// Method which is invoked by all normal constructors.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
    }

    /// <summary>
    /// Repeat some member initialization.
    /// </summary>
    /// <remarks>
    /// Method which is invoked by ORMapper.
    /// </remarks>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
    }

    private void InitializeForDeepCopy(GraphicalConnection source, ICopyProtocol copyProtocol)
    {
    }

    private void InitializeForShallowCopy(GraphicalConnection source)
    {
    }

    /// <summary>
    /// Registers embedded EntityLists in the specified UnionEntityList.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      // The point list is registered as owned content before the base registrations run.
      this.OwnedEntities.RegisterEntityList(this.points);

      base.InitializeSubsettedRolls();
    }

    internal bool InternalCheckGetPoints(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckPoints(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private void InternalInitialize()
    {
    }

    /// <summary>
    /// Container relationship from a <c>GraphicalConnection</c> to its optional <c>Points</c>.
    /// </summary>
    /// <remarks>The value of this optional property can be null. Check it before use.</remarks>
    [Category("Debug")]
    public PointCollection Points
    {
      get
      {
        PointCollection value;

        // This view reports a failed check as an exception and gives null as the value.
        this.TryGetPoints(out value, ErrorHandlingEnum.Exception);

        return value;
      }
    }

    /// <summary>
    /// Container relationship from a <c>GraphicalConnection</c> to its optional <c>PointsGui</c>.
    /// </summary>
    /// <remarks>The value of this optional property can be null. Check it before use.</remarks>
    [Category("Content")]
    public PointCollection PointsGui
    {
      get
      {
        PointCollection value;

        // This view records a failed check under the "PointsGui" name, not as an exception, so a
        // property grid can show it.
        this.TryGetPoints(out value, ErrorHandlingEnum.ErrorMessage);

        return value;
      }
    }

    /// <summary>
    /// Tries to get <see cref="GraphicalConnection.Points"/>.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="messages"></param>
    /// <returns>Returns <c>true</c>if the optional value exists.</returns>
    private bool TryGetPoints(out PointCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;

      // The field is returned only when the getter check passes; otherwise the out value is null
      // and the result is false.
      if (this.CheckGetPoints(errorHandling, messages))
      {
        value = this.GetPoints();
      }
      else
      {
        ok = false;
        value = null;
      }

      return ok;
    }

    /// <summary>
    /// Tries to get <see cref="GraphicalConnection.Points"/>.
    /// </summary>
    /// <param name="value"></param>
    /// <param name="messages"></param>
    /// <returns>Returns <c>true</c>if the optional value exists.</returns>
    public bool TryGetPoints(out PointCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetPoints(out value, ErrorHandlingEnum.ExceptionWithInnerMessage, messages);
    }

    #endregion

    #region EntityList GraphicalConnection.PointCollection
    /// <summary>
    /// Stores a <c>list</c> of <c>GraphicalPoint</c> objects.
    /// </summary>
    [Serializable]
    public class PointCollection : OrderedEntityList<GraphicalPoint>
    {
      private const string GraphicalConnectionPropertyName = "GraphicalConnectionGui";

      private GraphicalConnection graphicalConnection;

      #region copy ctor

      /// <summary>
      /// A protected copy constructor for internal usage (cloning).
      /// </summary>
      /// <param name="source"></param>
      /// <param name="copyKind"></param>
      /// <param name="copyProtocol"></param>
      protected PointCollection(PointCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch (copyKind)
        {
          case CopyKind.DeepCopy:
            // A deep copy of the list also deep-copies its back reference through the same
            // protocol; a null reference stays null.
            this.graphicalConnection = (source.graphicalConnection != null) ? source.graphicalConnection.DeepCopy(copyProtocol) as GraphicalConnection : null;
            this.InitializeForDeepCopy(source, copyProtocol);
            return;
          case CopyKind.ShallowCopy:
            // A shallow copy of the list makes a shallow copy of the connection; it does not keep
            // the source's connection object.
            this.graphicalConnection = (source.graphicalConnection != null) ? source.graphicalConnection.ShallowCopy() as GraphicalConnection : null;
            this.InitializeForShallowCopy(source);
            return;
          default:
            {
              string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
              throw new ArgumentException(message);
            }
        }
      }
      #endregion

      #region ctors
      /// <summary>
      /// Initializes a new empty instance of the <c>PointCollection</c> class.
      /// </summary>
      public PointCollection()
      {
        this.InitializeByConstructor();
      }
      #endregion

      #region methods

      /// <summary>
      /// Checks the getter for optional property <see cref="GraphicalConnection.PointCollection.GraphicalConnection"/>.
      /// </summary>
      /// <param name="messages"></param>
      public bool CheckGetGraphicalConnection(params EntityMessageContainer[] messages)
      {
        return this.CheckGetGraphicalConnection(ErrorHandlingEnum.ExceptionWithInnerMessage, messages);
      }

      internal bool CheckGetGraphicalConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.ErrorMessage)
        {
          // In message mode, the stored error for "GraphicalConnectionGui" is cleared before the
          // check runs again.
          this.PropertyErrorMessages.Remove(GraphicalConnectionPropertyName);
        }

        var ok = this.CheckGraphicalConnection(errorHandling, messages);

        ok = ok && this.InternalCheckGetGraphicalConnection(errorHandling, messages);

        return ok;
      }

      private bool CheckGraphicalConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        var ok = true;

        ok = ok && this.InternalCheckGraphicalConnection(errorHandling, messages);

        return ok;
      }

      /// <summary>
      /// Returns a deep copy of the object.
      /// </summary>
      /// <param name="copyProtocol"></param>
      /// <returns></returns>
      /// <remarks>
      /// Method generated automatically.<br /> 
      /// Uses protected copy constructor (see <see cref="GraphicalConnection.PointCollection(GraphicalConnection.PointCollection, CopyKind, ICopyProtocol )"/>.
      /// </remarks>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // Returns the copy already recorded for this list, so repeated references in one copy run
        // resolve to a single copy.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }

        PointCollection deepCopy = new GraphicalConnection.PointCollection(this, CopyKind.DeepCopy, copyProtocol);
        // A copy is finished by the mapper initialization, just as a loaded object is, and not by
        // the constructor path.
        deepCopy.InitializeByORMapper();

        return deepCopy;
      }

      /// <summary>
      /// Returns the optional value of <see cref="GraphicalConnection.PointCollection.GraphicalConnection"/>.
      /// </summary>
      /// <returns></returns>
      private GraphicalConnection GetGraphicalConnection()
      {
        return this.graphicalConnection;
      }

      /// <summary>
      /// Relationship from a <c>PointCollection</c> to its optional <c>GraphicalConnection</c>.
      /// </summary>
      /// <remarks>The value of this optional property can be null. Check it before use.</remarks>
      [Category("Debug")]
      public GraphicalConnection GraphicalConnection
      {
        get
        {
          GraphicalConnection value;

          this.TryGetGraphicalConnection(out value, ErrorHandlingEnum.Exception);

          return value;
        }
      }

      private void Initialize()
      {
      }

      /// <summary>
      /// Method which is invoked by all normal constructors.
      /// </summary>
      private void InitializeByConstructor()
      {
        this.Initialize();
        this.InternalInitialize();
        // Roll registration runs here only when the object is exactly this type. Derived types do
        // not get it from this constructor.
        if (this.GetType() == typeof(GraphicalConnection.PointCollection))
        {
          this.InitializeSubsettedRolls();
        }
      }

      private void InitializeForDeepCopy(PointCollection source, ICopyProtocol copyProtocol)
      {
      }

      private void InitializeForShallowCopy(PointCollection source)
      {
      }

      /// <summary>
      /// Registers embedded EntityLists in the specified UnionEntityList.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
        base.InitializeSubsettedRolls();
      }

      internal bool InternalCheckGetGraphicalConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return true;
      }

      private bool InternalCheckGraphicalConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return true;
      }

      private void InternalInitialize()
      {
      }

      /// <summary>
      /// Returns a shallow copy of the current instance.
      /// </summary>
      /// <returns></returns>
      public override object ShallowCopy()
      {
        // A shallow copy uses no protocol, so null is passed.
        PointCollection copy = new GraphicalConnection.PointCollection(this, CopyKind.ShallowCopy, null);

        copy.InitializeByORMapper();

        return copy;
      }

      /// <summary>
      /// Tries to get <see cref="GraphicalConnection.PointCollection.GraphicalConnection"/>.
      /// </summary>
      /// <param name="value"></param>
      /// <param name="messages"></param>
      /// <returns>Returns <c>true</c>if the optional value exists.</returns>
      private bool TryGetGraphicalConnection(out GraphicalConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool ok = true;

        if (this.CheckGetGraphicalConnection(errorHandling, messages))
        {
          value = this.GetGraphicalConnection();
        }
        else
        {
          ok = false;
          value = null;
        }

        return ok;
      }

      /// <summary>
      /// Tries to get <see cref="GraphicalConnection.PointCollection.GraphicalConnection"/>.
      /// </summary>
      /// <param name="value"></param>
      /// <param name="messages"></param>
      /// <returns>Returns <c>true</c>if the optional value exists.</returns>
      public bool TryGetGraphicalConnection(out GraphicalConnection value, params EntityMessageContainer[] messages)
      {
        return this.TryGetGraphicalConnection(out value, ErrorHandlingEnum.ExceptionWithInnerMessage, messages);
      }

      #endregion
    }
    #endregion
  }
}
