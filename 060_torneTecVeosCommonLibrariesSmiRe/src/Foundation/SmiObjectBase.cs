namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
  /// <summary>
  /// Base class for all SMI model objects that have to be managed by the SMI object loader and acceptor classes.
  /// </summary>
  public class SmiObjectBase: ISmiObjectBase
  {
    #region Fields

    private bool _isDeleted;
    private ISmiObjectBase _parentElement;

    #endregion

    #region Constructors

    /// <summary>
    /// Creation of an initialized SmiObjectBase object instance.
    /// </summary>
    public SmiObjectBase(): base() { }

    /// <summary>
    /// Creation of an initialized SmiObjectBase object instance with a parent.
    /// </summary>
    /// <param name="parent">Parent of the object instance.</param>
    public SmiObjectBase(ISmiObjectBase parent) : base() 
    {
      // The parent link is set on construction so RootElement works before the object is added to
      // any collection.
      this.ParentElement = parent;
    }

    #endregion

    #region Implementing ISmiObjectBase

    /// <summary>
    /// Indicates whether the object has already been deleted or not.
    /// </summary>
    public bool IsDeleted
    {
      get { return _isDeleted; }
      set { _isDeleted = value; }
    }

    /// <summary>
    /// A reference to the parent element of the object. This should be always the SmiRootElement.
    /// </summary>
    /// <remarks>
    /// This property is used in the DELETE operation to optimize the deletion process and in the 
    /// GET operation to return a filtered XML result.
    /// </remarks>
    public ISmiObjectBase ParentElement
    {
      get { return _parentElement; }
      set { _parentElement = value;}
    }

    /// <summary>
    /// The root element of the SMI file.
    /// </summary>
    public ISmiRootElement RootElement
    {
      get 
      { 
        // The walk follows ParentElement links up to the object with no parent and stops there.
        ISmiObjectBase current = this;
        while (current.ParentElement != null)
          current = current.ParentElement;

        // Null when the topmost ancestor is not an ISmiRootElement, for example a detached object
        // or a tree built without a root.
        return current as ISmiRootElement;
      }
    }

    /// <summary>
    /// The method which is called when a depth-first visitor operation is applied to the object structure.
    /// </summary>
    /// <param name="visitor"></param>
    public virtual void AcceptVisitor(IVisitor visitor)
    {
      // Only this object is visited; subclasses with children override this and handle the level
      // counting themselves.
      visitor.Visit(this);
    }

    #endregion
  }
}
