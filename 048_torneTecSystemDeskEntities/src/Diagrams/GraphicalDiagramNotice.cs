/*
 * Keeps a diagram notice: a graphical element placed on a diagram that holds a reference to a
 * GraphicalBoundary and a SizeF. Each property goes through the same layers: public Check/Try
 * overloads use Exception error handling, Try runs the matching Check chain before calling the
 * private getter or internal setter, and the wrapper properties pick Simple or Notification
 * handling. Setters raise property-change notifications, and a size change also records an undo
 * command. Construction, deep and shallow copies, and object-relational loading each run their own
 * initialization order, and only the exact type registers the boundary as an owned entity.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Security.Permissions;
  
  
  //----------------------------------------------------------------
  // GraphicalDiagramNotice
  //----------------------------------------------------------------
  
  [Serializable]
  [NotificationDelegation("Diagram", "Owner")]
  public class GraphicalDiagramNotice : GraphicalElement,
    IBoundaryElementInternal
  {
    // Property names
    private const string BoundaryPropertyName = "BoundaryGui";
    private const string SizePropertyName = "SizeGui";
    
    // Relation roles
    private ObjectReference boundary = null;
    private Guid boundaryId = Guid.Empty;
    
    // Primitive properties
    private SizeF size = new SizeF(0.0f, 0.0f);
    
    
    public bool CheckGetBoundary(
            params EntityMessageContainer[] messages)
    {
      return CheckGetBoundary(
        ErrorHandlingEnum.Exception, messages);
    }
    
    internal bool CheckGetBoundary(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
    {
      // Clearing first means a check that passes leaves no old error for this property behind.
      if (errorHandling == ErrorHandlingEnum.Notification)
      {
        this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      }
      bool retval = true;
      // The && chain stops at the first failing check, so later checks are not run and do not
      // report errors of their own.
      retval = (retval && CheckBoundary(errorHandling, messages));
      retval = (retval && InternalCheckGetBoundary(errorHandling, messages));
      return retval;
    }
    
    public bool CheckSetBoundary(
          ObjectReference value, 
          params EntityMessageContainer[] messages)
    {
      return CheckSetBoundary(
        value, ErrorHandlingEnum.Exception, messages);
    }
    
    internal bool CheckSetBoundary(
          ObjectReference value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Notification)
      {
        this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      }
      bool retval = true;
      // Write access is checked first; a non-writeable entity fails before any value-specific
      // check runs, for every value.
      retval = (retval && CheckIsWriteable(errorHandling, messages));
      retval = (retval && CheckBoundary(errorHandling, messages));
      retval = (retval && InternalCheckSetBoundary(value, errorHandling, messages));
      return retval;
    }
    
    public bool TryGetBoundary(
          out ObjectReference value, 
          params EntityMessageContainer[] messages)
    {
      return TryGetBoundary(out value, ErrorHandlingEnum.Exception, messages);
    }
    
    private bool TryGetBoundary(
          out ObjectReference value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      bool retval = true;
      // On failure the out value is null, so callers must test the return value before using the
      // reference.
      if (CheckGetBoundary(errorHandling, messages))
      {
        value = this.GetBoundary();
      }
      else
      {
        retval = false;
        value = null;
      }
      return retval;
    }
    
    public bool TrySetBoundary(
          ObjectReference value, 
          params EntityMessageContainer[] messages)
    {
      return TrySetBoundary(value, ErrorHandlingEnum.Exception, messages);
    }
    
    private bool TrySetBoundary(
          ObjectReference value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      bool retval = true;
      if (CheckSetBoundary(value, errorHandling, messages))
      {
        this.SetBoundary(value);
      }
      else
      {
        retval = false;
      }
      return retval;
    }
    
    [Category("Debug")]
    public ObjectReference Boundary
    {
      get
      {
        ObjectReference result;
        // Simple mode ignores the returned flag here, so a failed check yields null rather than
        // reporting an error through this property.
        TryGetBoundary(out result, ErrorHandlingEnum.Simple);
        return result;
      }
      set
      {
        TrySetBoundary(value, ErrorHandlingEnum.Simple);
      }
    }
    
    [Category("Debug")]
    public GraphicalBoundary BoundaryTarget
    {
      get
      {
        ObjectReference result;
        TryGetBoundary(out result, ErrorHandlingEnum.Simple);
        // The as cast yields null when the referenced target is not a GraphicalBoundary.
        return (result.Target as GraphicalBoundary);
      }
    }
    
    private bool CheckBoundary(
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      bool retval = true;
      retval = (retval && InternalCheckBoundary(errorHandling, messages));
      return retval;
    }
    
    private ObjectReference GetBoundary()
    {
      return this.boundary;
    }
    
    internal void SetBoundary(ObjectReference value)
    {
      // Notification is raised only on a real change, so assigning the same reference again causes
      // no event. No undo command is recorded here, unlike SetSize.
      if (this.boundary != value)
      {
        this.boundary = value;
        NotifyPropertyChanged("Boundary");
      }
    }
    
    internal bool InternalCheckGetBoundary(
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    internal bool InternalCheckSetBoundary(
                    ObjectReference value, 
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    private bool InternalCheckBoundary(
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    public bool CheckGetSize(
            params EntityMessageContainer[] messages)
    {
      return CheckGetSize(
        ErrorHandlingEnum.Exception, messages);
    }
    
    internal bool CheckGetSize(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
    {
      // Same clearing step as the boundary check, using the SizeGui key.
      if (errorHandling == ErrorHandlingEnum.Notification)
      {
        this.PropertyErrorMessages.Remove(SizePropertyName);
      }
      bool retval = true;
      retval = (retval && CheckSize(errorHandling, messages));
      retval = (retval && InternalCheckGetSize(errorHandling, messages));
      return retval;
    }
    
    public bool CheckSetSize(
          SizeF value, 
          params EntityMessageContainer[] messages)
    {
      return CheckSetSize(
        value, ErrorHandlingEnum.Exception, messages);
    }
    
    public bool CheckSetSize(
          SizeF value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Notification)
      {
        this.PropertyErrorMessages.Remove(SizePropertyName);
      }
      bool retval = true;
      // Order matters: writeability, then the general size check, then the range check in
      // InternalCheckSetSize, which is the only step here that depends on the value.
      retval = (retval && CheckIsWriteable(errorHandling, messages));
      retval = (retval && CheckSize(errorHandling, messages));
      retval = (retval && InternalCheckSetSize(value, errorHandling, messages));
      return retval;
    }
    
    public bool TryGetSize(
          out SizeF value, 
          params EntityMessageContainer[] messages)
    {
      return TryGetSize(out value, ErrorHandlingEnum.Exception, messages);
    }
    
    private bool TryGetSize(
          out SizeF value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      bool retval = true;
      // On failure the out value is default(SizeF), which is a size of 0 by 0, and not the stored
      // size.
      if (CheckGetSize(errorHandling, messages))
      {
        value = this.GetSize();
      }
      else
      {
        retval = false;
        value = default(SizeF);
      }
      return retval;
    }
    
    public bool TrySetSize(
          SizeF value, 
          params EntityMessageContainer[] messages)
    {
      return TrySetSize(value, ErrorHandlingEnum.Exception, messages);
    }
    
    private bool TrySetSize(
          SizeF value, 
          ErrorHandlingEnum errorHandling, 
          params EntityMessageContainer[] messages)
    {
      bool retval = true;
      if (CheckSetSize(value, errorHandling, messages))
      {
        this.SetSize(value);
      }
      else
      {
        retval = false;
      }
      return retval;
    }
    
    [Category("Debug")]
    public SizeF Size
    {
      get
      {
        SizeF result;
        // Debug view: Simple handling, result flag ignored.
        TryGetSize(out result, ErrorHandlingEnum.Simple);
        return result;
      }
      set
      {
        TrySetSize(value, ErrorHandlingEnum.Simple);
      }
    }
    
    [Category("Content")]
    public SizeF SizeGui
    {
      get
      {
        SizeF result;
        // Notification handling, so range errors on set are routed under the SizeGui key used by
        // the editor-facing property instead of being thrown.
        TryGetSize(out result, ErrorHandlingEnum.Notification);
        return result;
      }
      set
      {
        TrySetSize(value, ErrorHandlingEnum.Notification);
      }
    }
    
    /// <summary>
    /// Rejects sizes outside the text-element limits. The error is raised with the handling mode
    /// the caller passed.
    /// </summary>
    internal bool InternalCheckSetSize(
                    SizeF value, 
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      bool retval = true;
      // The message is built from the four limits in GraphicalConstants, so it shows the allowed
      // width and height range.
      if (!ValidateSize(value))
      {
        // retval becomes whatever DoErrorHandlingSetter returns for the chosen handling mode, so
        // the set fails exactly when that call reports failure.
        retval = (retval && this.DoErrorHandlingSetter("Size", string.Format(DiagramsResources.InvalidBoundarySizeErrorProviderString, GraphicalConstants.MinimumTextElementSize.Width, GraphicalConstants.MinimumTextElementSize.Height, GraphicalConstants.MaximumTextElementSize.Width, GraphicalConstants.MaximumTextElementSize.Height), null, errorHandling, messages));
      }
      return retval;
    }
    
    public bool ValidateSize(SizeF size)
    {
      // All four bounds are inclusive and joined by &&: a width equal to the minimum passes, but a
      // valid width with a height above the maximum still fails.
      return (((size.Width >= GraphicalConstants.MinimumTextElementSize.Width) 
                  && (size.Width <= GraphicalConstants.MaximumTextElementSize.Width)) 
                  && ((size.Height >= GraphicalConstants.MinimumTextElementSize.Height) 
                  && (size.Height <= GraphicalConstants.MaximumTextElementSize.Height)));
    }
    
    private bool CheckSize(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
    {
      bool retval = true;
      retval = (retval && InternalCheckSize(errorHandling, messages));
      return retval;
    }
    
    private SizeF GetSize()
    {
      return this.size;
    }
    
    internal void SetSize(SizeF value)
    {
      // The undo command is created before assignment so it captures the old value alongside the
      // new one; equal sizes create no command and no notification.
      if (this.size != value)
      {
        // The undo command is recorded under the name "Size", the same name passed to
        // NotifyPropertyChanged.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
        this.size = value;
        NotifyPropertyChanged("Size");
      }
    }
    
    internal bool InternalCheckGetSize(
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    private bool InternalCheckSize(
                    ErrorHandlingEnum errorHandling, 
                    params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    
    internal GraphicalDiagramNotice(PointF position, GraphicalDiagram owner) : 
      base(PointF.Empty, owner)
    {
      // The base is always given PointF.Empty; Position is assigned only when position is not the
      // origin, because PointF.IsEmpty is true exactly when X and Y are both 0.
      if ((position.IsEmpty != true))
      {
        this.Position = position;
      }
      // New notices made this way are always made persistent, unlike the offset copy constructor,
      // where the caller chooses.
      this.InitializeByConstructor(true);
    }
    
    internal GraphicalDiagramNotice(GraphicalDiagramNotice originalObject, PointF offset, bool makePersistent) : 
      base(originalObject, offset)
    {
      this.InitializeByConstructor(makePersistent);
    }
    
    public GraphicalDiagramNotice(ORInitialize init) : 
      base(init)
    {
      // Only the boundary reference is created here; role registration happens in
      // InitializeByORMapper.
      this.Initialize();
    }
    
    protected GraphicalDiagramNotice(GraphicalDiagramNotice source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
      base(source, copyKind, copyProtocol)
    {
      string errorMessage;
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
        {
          // A deep copy duplicates the boundary reference through the copy protocol, so shared
          // targets within one copy operation map to the same copies.
          this.boundary = (source.boundary.DeepCopy(copyProtocol) as ObjectReference);
          
          // --- Primitive properties ---
          this.InitializePrimitivesForCopy(source);
          
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        }
        case CopyKind.ShallowCopy:
        {
          // A shallow copy takes a shallow copy of the boundary reference rather than resolving
          // its target through a protocol.
          this.boundary = (source.boundary.ShallowCopy() as ObjectReference);
          
          // --- Primitive properties ---
          this.InitializePrimitivesForCopy(source);
          
          this.InitializeForShallowCopy(source);
          break;
        }
        default:
        {
          errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          // Any CopyKind other than DeepCopy or ShallowCopy aborts construction with an
          // ArgumentException naming the value.
          throw new ArgumentException(errorMessage);
        }
      }
      // Runs after either copy branch so the copied boundary reference is updated to belong to the
      // new owner.
      this.UpdateOwnerAfterCopy(this.boundary);
    }
    
    public override object ShallowCopy()
    {
      GraphicalDiagramNotice result = new GraphicalDiagramNotice(this, CopyKind.ShallowCopy, null);
      result.InitializeShallowCopy(this);
      return result;
    }
    
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the copy already made in this operation, which keeps a notice reached twice from
      // being copied twice.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      GraphicalDiagramNotice result = new GraphicalDiagramNotice(this, CopyKind.DeepCopy, copyProtocol);
      // The deep copy then runs the same initialization as an object loaded by the mapper,
      // including role registration.
      result.InitializeByORMapper();
      return result;
    }
    
    private void InitializeByConstructor(bool makePersistent)
    {
      this.Initialize();
      this.InternalInitialize();
      // The exact type test keeps derived types from registering roles or becoming persistent at
      // this point in construction.
      if ((this.GetType() == typeof(GraphicalDiagramNotice)))
      {
        this.InitializeSubsettedRolls();
      }
      if ((makePersistent && (this.GetType() == typeof(GraphicalDiagramNotice))))
      {
        this.MakePersistent();
      }
    }
    
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
      if ((this.GetType() == typeof(GraphicalDiagramNotice)))
      {
        this.InitializeSubsettedRolls();
      }
    }
    
    protected override void InitializeSubsettedRolls()
    {
      // The boundary is registered under the role name "Boundary" before the base registers its
      // own roles.
      this.OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
      base.InitializeSubsettedRolls();
    }
    
    private void Initialize()
    {
      // The reference starts with no target but is typed for GraphicalBoundary.
      this.boundary = new ObjectReference(null, typeof(GraphicalBoundary));
    }
    
    private void InternalInitialize()
    {
      // There is currently no implementation needed......
    }
    
    private void InitializePrimitivesForCopy(GraphicalDiagramNotice source)
    {
      // Only size is copied here; the boundary is handled separately in each copy branch.
      this.size = source.size;
    }
    
    private void InitializeForDeepCopy(GraphicalDiagramNotice source, ICopyProtocol copyProtocol)
    {
      // There is currently no implementation needed......
    }
    
    private void InitializeForShallowCopy(GraphicalDiagramNotice source)
    {
      // There is currently no implementation needed......
    }
    
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The cast throws InvalidCastException if sourceEntity is not a GraphicalDiagramNotice; only
      // size is refreshed here, not the boundary.
      this.InitializePrimitivesForCopy(((GraphicalDiagramNotice)sourceEntity));
      base.ShallowEntityUpdate(sourceEntity);
    }
    
    [Category("Debug")]
    public override GraphicalDiagram Diagram
    {
      get
      {
        return this.GetDiagram();
      }
    }
    
    private GraphicalDiagram GetDiagram()
    {
      // Returns null whenever the owner is missing or is not a GraphicalDiagram.
      if ((this.Owner is GraphicalDiagram))
      {
        return ((GraphicalDiagram)(((object)this.Owner)));
      }
      return null;
    }
  }
}
