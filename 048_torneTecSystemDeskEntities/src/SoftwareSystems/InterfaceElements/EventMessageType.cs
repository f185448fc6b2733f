/*
 * A library-level event message type, used by EventMessagePart as its entity type. It is hidden
 * from browsing: its visible qualified name and visible entity come from its owner when it has
 * one. Construction, deep and shallow copies and loading initialisation follow the same pattern as
 * EventMessagePart, acting only for the exact runtime type EventMessageType. It shares the
 * EventMessagePart icon data.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region EventMessageType
    [global::System.Serializable]
    public class EventMessageType : DataInterfaceElementType, IEventMessageType
    {
        #region Interface 'EntityBase'
        #region Properties
        public static global::System.Drawing.Image DefaultEntityIcon
        {
            get
            {
                return EventMessageInformation.DefaultIcon.Value;
            }
        }
        #endregion
        #endregion
        #region Interface 'INamedEntity'
        #region Constructors
        /// <summary>
        /// owner may be null; EventMessagePart makes types this way for local use.
        /// </summary>
        public EventMessageType(string name, LibraryFolder owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }
        #endregion
        #endregion
        #region Interface 'IContainsIcons'
        #region Properties
        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(EventMessageInformation.AllIcons);
            }
        }
        #endregion
        #region Non-static methods
        public override global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image> DefaultImageInformation
        {
            get
            {
                return EventMessageInformation.DefaultIcon;
            }
        }
        #endregion
        #endregion
        #region Interface 'IBrowsableEntity'
        #region Properties
        /// <summary>
        /// Always false, so the type itself is not shown as a browsable entity; callers use
        /// VisibleQualifiedName and GetVisibleEntity instead.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Three cases: with a valid name and a non-null owner, the owner's visible name; with a
        /// valid name and no owner, a path of just the name; with an invalid name, an empty
        /// Pathname. The owner is cast with as, so it must be a SoftwareSystemEntityPart.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (CheckGetName(new EntityMessageContainer[0]))
                {
                    if (CheckGetOwner(new EntityMessageContainer[0]) && Owner != null)
                    {
                        return (Owner as SoftwareSystemEntityPart).VisibleQualifiedName;
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }
        #endregion
        #region Non-static methods
        /// <summary>
        /// Forwards to the owner's visible entity, or returns null when the owner check fails or
        /// there is no owner.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (CheckGetOwner(new EntityMessageContainer[0]) && Owner != null)
            {
                return (Owner as SoftwareSystemEntityPart).GetVisibleEntity();
            }
            else
            {
                return null;
            }
        }
        #endregion
        #endregion

        #region ORIntit
        public EventMessageType(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
        { }
        #endregion
        #region CopyFunctions
        /// <summary>
        /// The base constructor copies first; kinds other than deep and shallow then throw
        /// ArgumentException.
        /// </summary>
        protected EventMessageType(EventMessageType source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion
    #region Interface '_EventMessageTypeDeepCopy'
    #region Non-static methods
    /// <summary>
    /// Reuses an existing copy recorded in the protocol; otherwise copies, then runs
    /// InitializeByORMapper on the new type.
    /// </summary>
    internal override global::System.Object DeepCopy(ICopyProtocol copyProtocol)
    {
        if (copyProtocol.Contains(this)) return copyProtocol[this];
        EventMessageType eventMessageType = new EventMessageType(this, CopyKind.DeepCopy, copyProtocol);
        eventMessageType.InitializeByORMapper();
        return eventMessageType;
    }
    #endregion
    #endregion

        #region Interface '_EventMessageTypeInitializeByConstructor'
        #region Non-static methods
        /// <summary>
        /// Runs only for the exact type, setting up subsetted rolls before MakePersistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (GetType() == typeof(EventMessageType)) InitializeSubsettedRolls();
            if (GetType() == typeof(EventMessageType)) MakePersistent();
        }
        #endregion
        #endregion

        #region Interface '_EntityPartInitializeByReading'
        #region Non-static methods
        /// <summary>
        /// Base initialisation runs first, then subsetted rolls for the exact type.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (GetType() == typeof(EventMessageType)) InitializeSubsettedRolls();
        }
        #endregion
        #endregion
        #region Interface '_EntityPartShallowCopy'
        #region Non-static methods
        /// <summary>
        /// No copy protocol is used; InitializeShallowCopy gets the source after construction.
        /// </summary>
        public override object ShallowCopy()
        {
            EventMessageType copy = new EventMessageType(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion
        #endregion
    }
    #endregion
}
