/*
 * Code dependency entity that adds one owned value, FileURI, an XSoftwareSystemFile that may be
 * null. Reads and writes use the same Check, Try and accessor layering: the property passes
 * ThrowException, the public Try methods pass CollectAndSetMessages, and only a passing check
 * touches the field. DeepCopy and ShallowCopy build a new instance through the copy constructor
 * and then finish it with InitializeByORMapper or InitializeShallowCopy. Owned-entity registration
 * and MakePersistent run only when the runtime type is exactly FileDependency.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
        /// <summary>
        /// FileDependency - implements EntityBase which uses a eval method like get_..., bool Check{GetOrSet}...PROPERTYNAME, ...
        /// </summary>
        [ Serializable()]
        public partial class FileDependency : CodeDependency
        {
            #region local field properties
                /// <summary>
                /// Owned file entity; null until set, and null-checked in both copy modes.
                /// </summary>
                private XSoftwareSystemFile fileURI;
                private System.Guid fileURIId;
            #endregion local field properties

            #region string constants of local field properties
                /// <summary>
                /// Key under which CheckGetFileURI and CheckSetFileURI clear stale error messages
                /// for SetNewMessages.
                /// </summary>
                private const string FileURIPropertyName = "FileURIGui";
            #endregion string constants of local field properties

            #region virtual Methods
                /// <summary>
                /// Update instance attributes of this instance with the values from the source.
                /// </summary>
                /// <param name="sourceEntity">Source from which should be copied from</param>
                protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
                {
                    base.ShallowEntityUpdate(sourceEntity);
                }
            #endregion virtual Methods

            #region Constructors
                /// <summary>
                /// Used by or-mapper
                /// </summary>
                public FileDependency(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) 
                    : base( init)
                {
                }
                /// <summary>
                /// The base part is copied first, then fileURI is copied according to copyKind; a
                /// null source value stays null in both modes.
                /// </summary>
                protected FileDependency(FileDependency source, CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
                {
                    string messageString;
                    switch (copyKind)
                    {
                        case CopyKind.DeepCopy:
                            if (source.fileURI != null)
                            {
                                // The shared protocol is passed down so a file reached elsewhere
                                // in the same deep copy maps to one copy.
                                fileURI = (source.fileURI.DeepCopy(copyProtocol) as XSoftwareSystemFile);
                            }
                            else
                            {
                                fileURI = null;
                            }
                            break;
                        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                            if (source.fileURI != null)
                            {
                                fileURI = (source.fileURI.ShallowCopy() as XSoftwareSystemFile);
                            }
                            else
                            {
                                fileURI = null;
                            }
                            break;
                        // Any other value, e.g. (CopyKind)3, throws ArgumentException with the
                        // message "3 is not a valid enum for CopyKind".
                        default:
                            messageString = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                            throw new System.ArgumentException(messageString);
                    }
                    // Runs after the switch on the new value, and is reached with a null fileURI
                    // as well.
                    UpdateOwnerAfterCopy(fileURI);
                }
                /// <summary>
                /// Used by the user to create a new component.
                /// </summary>
                /// <remarks>executes the InitializeByConstructor()</remarks>
                /// <summary>
                /// Creates a new FileDependency for the given owner; the owner takes it into its list when it is added there.
                /// </summary>
                public FileDependency(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                    : this()
                {
                }

                /// <summary>
                /// After the base constructor, InitializeByConstructor registers and persists the
                /// entity only if it is exactly a FileDependency.
                /// </summary>
                public FileDependency()
                : base()
                {
                    InitializeByConstructor();
                }
            #endregion Constructors

            #region Property Methods
                #region FileURI
                    #region Check-Methods
                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckGetFileURI(params EntityMessageContainer[] messages )
                        {
                            return CheckGetFileURI(ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }

                        /// <summary>
                        /// Reading is never refused; only stale messages are cleared for
                        /// SetNewMessages.
                        /// </summary>
                        internal bool CheckGetFileURI(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                            {
                                PropertyErrorMessages.Remove(FileURIPropertyName);
                            }
                            return true;
                        }

                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckSetFileURI(XSoftwareSystemFile value, params EntityMessageContainer[] messages )
                        {
                            return CheckSetFileURI(value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }

                        /// <summary>
                        /// A write is allowed whenever the entity is writeable; null and any file
                        /// value pass otherwise.
                        /// </summary>
                        internal bool CheckSetFileURI(XSoftwareSystemFile value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                            {
                                PropertyErrorMessages.Remove(FileURIPropertyName);
                            }
                            bool result = CheckIsWriteable(errorHandling, messages);
                            return result;
                        }
                    #endregion Check-Methods

                    #region Property
                    /// <summary>
                    /// The setter discards the Try result, so a rejected write that raises no
                    /// exception leaves fileURI unchanged.
                    /// </summary>
                    [Category("Debug")]
                    public XSoftwareSystemFile  FileURI
                    {
                        get
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = { };
                            XSoftwareSystemFile value;
                            TryGetFileURI(out value, ErrorHandlingEnum.ThrowException, messageContainer);
                            return value;
                        }
                        set
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = { } ;
                            TrySetFileURI(value, ErrorHandlingEnum.ThrowException, messageContainer);
                        }
                    }
                    #endregion Property

                #region Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                    private XSoftwareSystemFile GetFileURI()
                    {
                        return fileURI;
                    }

                    /// <summary>
                    /// Only a value that differs by != replaces the field and raises the "FileURI"
                    /// notification.
                    /// </summary>
                    internal void SetFileURI(XSoftwareSystemFile value)
                    {
                        if (fileURI != value)
                        {
                            fileURI = value;
                            NotifyPropertyChanged("FileURI");
                        }
                    }

                    private bool TryGetFileURI(out XSoftwareSystemFile value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        bool result = true;
                        if (CheckGetFileURI(errorHandling, messages))
                        {
                            value = GetFileURI();
                        }
                        else
                        {
                            result = false;
                            value = null;
                        }
                        return result;
                    }

                    public bool TryGetFileURI(out XSoftwareSystemFile value, params EntityMessageContainer[] messages)
                    {
                        return TryGetFileURI(out value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }

                    private bool TrySetFileURI(XSoftwareSystemFile value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
                    {
                        bool result = true;
                        if (CheckSetFileURI(value, errorHandling, messages))
                        {
                            SetFileURI(value );
                        }
                        else
                        {
                            result = false;
                        }
                        return result;
                    }

                    public bool TrySetFileURI(XSoftwareSystemFile value, params EntityMessageContainer[] messages)
                    {
                        return TrySetFileURI(value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }
                    #endregion Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                #endregion FileURI
            #endregion Property Methods

            #region Deep Copy and others
            /// <summary>
            /// creates a deep copy of this instance
            /// </summary>
            /// <param name="copyProtocol">
            /// controls the object and owning graph, within the object graph performing the deep copy,
            /// control containment and ownership relations, and also takes care that no object appear multiple times in the copied graph.
            /// This parameter is only visible from inside the torneTec.SystemDesk.Entities assembly.It should be never null.
            /// </param>
            /// <returns>copy of this instance</returns>
                internal override object	DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                {
                    // The protocol maps originals to their copies: if this entity was already
                    // copied in the current deep copy, that copy is returned, so two references to
                    // it yield one copy, not two.
                    if (copyProtocol.Contains(this))
                    {
                        return copyProtocol[this];
                    }
                    else
                    {
                        FileDependency copy = new FileDependency(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
                        // The new copy runs the OR-mapper initialization, which for an exact
                        // FileDependency registers its copied fileURI as an owned entity.
                        copy.InitializeByORMapper();
                        return copy;
                    }
                }
                public override object ShallowCopy()
                {
                    // A shallow copy has no protocol; InitializeShallowCopy(this) then completes
                    // the new instance from the source.
                    FileDependency copy = new FileDependency(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
                    copy.InitializeShallowCopy(this);
                    return copy;
                }
            #endregion Deep Copy and others

            #region Initializing instance variables
                /// <summary>
                /// Used by constructor. Do not execute InitializeByORMapper()!
                /// </summary>
                private void InitializeByConstructor()
                {
                    // For a derived type this constructor runs before the derived constructor
                    // body, so registering here would call a derived InitializeSubsettedRolls
                    // override before that type's fields are set.
                    if (GetType() == typeof(FileDependency))
                    {
                        InitializeSubsettedRolls();
                    }
                    if (GetType() == typeof(FileDependency))
                    {
                        // MakePersistent runs only after the owned parts are registered, and under
                        // the same exact-type guard.
                        MakePersistent();
                    }
                }

                public override void InitializeByORMapper()
                {
                    base.InitializeByORMapper();

                    // Same exact-type guard as in InitializeByConstructor, so the base
                    // initialization always runs while this class's registration runs only for
                    // exact FileDependency instances.
                    if (GetType() == typeof(FileDependency))
                    {
                        InitializeSubsettedRolls();
                    }

                }
                /// <summary>
                /// Initialize the entity which are a part of this entity
                /// </summary>
                protected override void InitializeSubsettedRolls()
                {
                    // On a freshly constructed instance fileURI is still null when this runs; this
                    // class's part is registered before the base classes' parts.
                    OwnedEntities.RegisterEntity(fileURI, this, "FileURI");
                    base.InitializeSubsettedRolls();
                }
            #endregion Initializing instance variables
        }
}
