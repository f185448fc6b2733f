/*
 * LibraryDependency is a FileDependency that adds an optional minimum and maximum System.Version.
 * Each bound is read and written through the same layered path: the properties call TryGet/TrySet,
 * which call CheckGet/CheckSet and then the private getter or SetMinVersion/SetMaxVersion. The
 * ErrorHandlingEnum value passed along decides how problems are reported. Every real change goes
 * through SetMaxVersion or SetMinVersion, which record an undo command and raise a
 * property-changed notification. Copies, whether deep, shallow or a shallow update from another
 * entity, duplicate both bounds through InitializePrimitivesForCopy.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
  [Serializable]
  public class LibraryDependency : FileDependency
  {
    /// <summary>
    /// Upper version bound; null means no bound is set, and it stays null after a copy from a
    /// source without one.
    /// </summary>
    private Version maxVersion;

    private Version minVersion;

    /// <summary>
    /// The cast throws InvalidCastException for a source that is not a LibraryDependency. The
    /// version bounds are copied before the base class updates its own state.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((LibraryDependency)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    public LibraryDependency(ORInitialize init) : base(init)
    {
    }

    /// <summary>
    /// Deep and shallow copies treat the bounds the same way, since both clone them. Any other
    /// CopyKind throws ArgumentException.
    /// </summary>
    protected LibraryDependency(LibraryDependency source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
      string str;
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
        {
          InitializePrimitivesForCopy(source);
          break;
        }
        case CopyKind.ShallowCopy:
        {
          InitializePrimitivesForCopy(source);
          break;
        }
        default:
        {
          str = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(str);
        }
      }
    }

    /// <summary>
    /// Creates a new LibraryDependency for the given owner; the owner takes it into its list when it is added there.
    /// </summary>
    public LibraryDependency(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
        : this()
    {
    }

    public LibraryDependency()
    {
      this.InitializeByConstructor();
    }

    public bool CheckGetMaxVersion(params EntityMessageContainer[] messages)
    {
      return this.CheckGetMaxVersion(ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// No rule blocks reading, so this always returns true. With ReturnError, it first clears the
    /// stored "MaxVersionGui" error so no stale message stays shown.
    /// </summary>
    internal bool CheckGetMaxVersion(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnError)
      {
        this.PropertyErrorMessages.Remove("MaxVersionGui");
      }
      return true;
    }

    public bool CheckGetMinVersion(params EntityMessageContainer[] messages)
    {
      return this.CheckGetMinVersion(ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// Mirrors CheckGetMaxVersion for the lower bound. It clears "MinVersionGui" under ReturnError
    /// and always returns true.
    /// </summary>
    internal bool CheckGetMinVersion(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnError)
      {
        this.PropertyErrorMessages.Remove("MinVersionGui");
      }
      return true;
    }

    public bool CheckSetMaxVersion(Version value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetMaxVersion(value, ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// The result depends only on CheckIsWriteable. With ReturnError, the old "MaxVersionGui"
    /// message is removed first, so only a fresh failure from the writeability check remains.
    /// </summary>
    internal bool CheckSetMaxVersion(Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag;
      if (errorHandling == ErrorHandlingEnum.ReturnError)
      {
        this.PropertyErrorMessages.Remove("MaxVersionGui");
      }
      flag = this.CheckIsWriteable(errorHandling, messages);
      return flag;
    }

    public bool CheckSetMinVersion(Version value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetMinVersion(value, ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// Same rule as CheckSetMaxVersion for the lower bound: clear "MinVersionGui" under
    /// ReturnError, then defer to CheckIsWriteable.
    /// </summary>
    internal bool CheckSetMinVersion(Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag;
      if (errorHandling == ErrorHandlingEnum.ReturnError)
      {
        this.PropertyErrorMessages.Remove("MinVersionGui");
      }
      flag = this.CheckIsWriteable(errorHandling, messages);
      return flag;
    }

    /// <summary>
    /// If the copy protocol already holds this instance, the copy recorded there is returned
    /// instead of a second one. Otherwise the copy is built through the copy constructor and then
    /// initialized as if loaded by the OR mapper.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      LibraryDependency libraryDependency = new LibraryDependency(this, CopyKind.DeepCopy, copyProtocol);
      libraryDependency.InitializeByORMapper();
      return libraryDependency;
    }

    private Version GetMaxVersion()
    {
      return this.maxVersion;
    }

    private Version GetMinVersion()
    {
      return this.minVersion;
    }

    /// <summary>
    /// Both steps run only when the runtime type is exactly LibraryDependency, so building a
    /// derived type skips them here. Subsetted roles are initialized before MakePersistent is
    /// called.
    /// </summary>
    private void InitializeByConstructor()
    {
      if (GetType() == typeof(LibraryDependency))
      {
        this.InitializeSubsettedRolls();
      }
      if (GetType() == typeof(LibraryDependency))
      {
        this.MakePersistent();
      }
    }

    /// <summary>
    /// The base initialization runs first. Subsetted roles are set up afterwards, and only for the
    /// exact LibraryDependency type.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      if (GetType() == typeof(LibraryDependency))
      {
        this.InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Each bound is cloned when present and set to null otherwise, so the target never keeps its
    /// own earlier value.
    /// </summary>
    private void InitializePrimitivesForCopy(LibraryDependency source)
    {
      if (source.minVersion != null)
      {
        this.minVersion = source.minVersion.Clone() as Version;
      }
      else
      {
        this.minVersion = null;
      }
      if (source.maxVersion != null)
      {
        this.maxVersion = source.maxVersion.Clone() as Version;
        return;
      }
      this.maxVersion = null;
    }

    /// <summary>
    /// Debug-facing access that passes NoErrorHandling down the TryGet/TrySet chain.
    /// </summary>
    [Category("Debug")]
    public Version MaxVersion
    {
      get
      {
        Version version;
        this.TryGetMaxVersion(out version, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
        return version;
      }
      set
      {
        this.TrySetMaxVersion(value, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
      }
    }

    /// <summary>
    /// Content-facing access that uses ReturnError, which clears the "MaxVersionGui" entry in
    /// PropertyErrorMessages on every read and write.
    /// </summary>
    [Category("Content")]
    public Version MaxVersionGui
    {
      get
      {
        Version version;
        this.TryGetMaxVersion(out version, ErrorHandlingEnum.ReturnError, new EntityMessageContainer[0]);
        return version;
      }
      set
      {
        this.TrySetMaxVersion(value, ErrorHandlingEnum.ReturnError, new EntityMessageContainer[0]);
      }
    }

    [Category("Debug")]
    public Version MinVersion
    {
      get
      {
        Version version;
        this.TryGetMinVersion(out version, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
        return version;
      }
      set
      {
        this.TrySetMinVersion(value, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
      }
    }

    [Category("Content")]
    public Version MinVersionGui
    {
      get
      {
        Version version;
        this.TryGetMinVersion(out version, ErrorHandlingEnum.ReturnError, new EntityMessageContainer[0]);
        return version;
      }
      set
      {
        this.TrySetMinVersion(value, ErrorHandlingEnum.ReturnError, new EntityMessageContainer[0]);
      }
    }

    internal void SetMaxVersion(Version value)
    {
      // System.Version overloads != to compare by value, so assigning an equal version, such as
      // 1.2 over 1.2, creates no undo command and no notification.
      if (this.maxVersion != value)
      {
        // The undo command is created before the field changes, so it still sees the old value.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaxVersion", this.maxVersion, value);
        this.maxVersion = value;
        this.NotifyPropertyChanged("MaxVersion");
      }
    }

    internal void SetMinVersion(Version value)
    {
      // The value comparison works as in SetMaxVersion, so an unchanged minimum records nothing.
      if (this.minVersion != value)
      {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinVersion", this.minVersion, value);
        this.minVersion = value;
        this.NotifyPropertyChanged("MinVersion");
      }
    }

    /// <summary>
    /// Passes no copy protocol, so no deep-copy bookkeeping takes place; InitializeShallowCopy then
    /// completes the copy from this instance.
    /// </summary>
    public override object ShallowCopy()
    {
      LibraryDependency libraryDependency = new LibraryDependency(this, CopyKind.ShallowCopy, null);
      libraryDependency.InitializeShallowCopy(this);
      return libraryDependency;
    }

    /// <summary>
    /// On success the stored bound, possibly null, is returned. If the check fails, the result is
    /// false and value is null.
    /// </summary>
    private bool TryGetMaxVersion(out Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag = true;
      if (this.CheckGetMaxVersion(errorHandling, messages))
      {
        value = this.GetMaxVersion();
      }
      else
      {
        flag = false;
        value = null;
      }
      return flag;
    }

    public bool TryGetMaxVersion(out Version value, params EntityMessageContainer[] messages)
    {
      return this.TryGetMaxVersion(out value, ErrorHandlingEnum.RaiseException, messages);
    }

    private bool TryGetMinVersion(out Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag = true;
      if (this.CheckGetMinVersion(errorHandling, messages))
      {
        value = this.GetMinVersion();
      }
      else
      {
        flag = false;
        value = null;
      }
      return flag;
    }

    public bool TryGetMinVersion(out Version value, params EntityMessageContainer[] messages)
    {
      return this.TryGetMinVersion(out value, ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// Writes only when CheckSetMaxVersion passes; otherwise the field is left as it was and false
    /// is returned.
    /// </summary>
    private bool TrySetMaxVersion(Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag = true;
      if (this.CheckSetMaxVersion(value, errorHandling, messages))
      {
        this.SetMaxVersion(value);
      }
      else
      {
        flag = false;
      }
      return flag;
    }

    public bool TrySetMaxVersion(Version value, params EntityMessageContainer[] messages)
    {
      return this.TrySetMaxVersion(value, ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// Writes only when CheckSetMinVersion passes; otherwise the minimum stays unchanged and false
    /// is returned.
    /// </summary>
    private bool TrySetMinVersion(Version value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool flag = true;
      if (this.CheckSetMinVersion(value, errorHandling, messages))
      {
        this.SetMinVersion(value);
      }
      else
      {
        flag = false;
      }
      return flag;
    }

    public bool TrySetMinVersion(Version value, params EntityMessageContainer[] messages)
    {
      return this.TrySetMinVersion(value, ErrorHandlingEnum.RaiseException, messages);
    }

    /// <summary>
    /// Matches the "MaxVersionGui" key that the check methods write as a literal.
    /// </summary>
    private const string MaxVersionPropertyName = "MaxVersionGui";

    private const string MinVersionPropertyName = "MinVersionGui";
  }
}
