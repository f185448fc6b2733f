/*
 * Defines a port type that can be created new from a name and owning library folder, loaded
 * through an ORInitialize, or copied deep or shallow. Subsetted-role setup and, for new objects,
 * MakePersistent run only when the runtime type is exactly AssemblyPortType.
 */
using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
  /// <summary>
  /// A class representing a AssemblyPortType
  /// </summary>
  [Serializable]
  public class AssemblyPortType : torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType, torneTec.SystemDesk.Entities.SoftwareSystems.Port.IAssemblyPortType
  {
    public AssemblyPortType(string name, torneTec.SystemDesk.Entities.Projects.LibraryFolder owner) : base(name, owner)
    {
      InitializeByConstructor();
    }
    public AssemblyPortType(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
    {
    }
    protected AssemblyPortType(AssemblyPortType source,
                               torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
                               torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
      // The switch only validates: DeepCopy and ShallowCopy pass through, while any other CopyKind
      // value throws ArgumentException.
      switch (copyKind)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
          break;
        default:
          {
            string message = String.Format("{0} is not a valid enum for CopyKind", copyKind);
            throw new System.ArgumentException(message);
          }
      }
    }
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // If the protocol already holds a copy of this instance, that copy is reused, so a graph
      // that reaches this object twice yields one copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      AssemblyPortType copy = new AssemblyPortType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
      // Deep copies finish with the OR-mapper initialization, unlike ShallowCopy, which calls
      // InitializeShallowCopy.
      copy.InitializeByORMapper();
      return copy;
    }
    private void InitializeByConstructor()
    {
      // Both exact-type checks skip these steps when the object is a subclass instance, so a
      // subclass does not get them from this constructor.
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortType))
      {
        InitializeSubsettedRolls();
      }
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortType))
      {
        MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      // Base initialization runs first; subsetted roles are then set only for the exact type.
      base.InitializeByORMapper();
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortType))
      {
        InitializeSubsettedRolls();
      }
    }

    public override object ShallowCopy()
    {
      // No copy protocol is passed, so a shallow copy keeps no record of already-copied objects.
      AssemblyPortType copy = new AssemblyPortType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }
  }
}
