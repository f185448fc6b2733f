/*
 * Holds the folder entity that groups frames, PDUs, PDU groups, signals, signal groups and nested
 * folders, and exposes them to the generic element framework. CreateDomainClassInfo registers the
 * importedName string and each collection with static adapters that cast the generic element and
 * forward to the OpenAccessEnhanced accessors. When a state manager is attached, those accessors
 * route reads and writes through it, addressing each field by a fixed slot plus the inherited
 * field count; otherwise they use the plain field. SortChilds reads every collection through the
 * same accessors. DeepCopy consults a copy protocol before building a copy, and the ownership
 * check walks the Owner chain.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Communication
{
  public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity
  {
    /// <summary>
    /// Reports whether the given folder already sits on this element's owner chain. The result's
    /// message names the folder first and this element second, and an empty result means no
    /// conflict was found.
    /// </summary>
    private ElementCheckResult IsFolderOwnerOfOtherFolder(CommunicationFolderValue folder)
    {
      // Climbs from this element through Owner until the chain ends or a Project is reached, so
      // owners above the project are never compared. Passing this element itself matches on the
      // first pass. Example: if folder A owns B and B owns C, calling C's check with A visits C,
      // then B, then A, and returns the error.
      for (BaseElement element = this; element != null && !(element is Project); element = element.Owner)
      {
        if (element == folder)
        {
          // The message and exception are built only when the result asks for them, through these
          // delegates; each delegate call creates a new instance.
          return new ElementCheckResult(
            new GetMessageDelegate(() => new OwnerCannotBeAddedToChildMessage(folder.Name, this.Name)),
            new GetExceptionDelegate(() => new OwnerCannotBeAddedToChildException(new OwnerCannotBeAddedToChildMessage(folder.Name, this.Name))));
        }
      }
      // Returned when the walk reaches null or a Project without meeting the folder.
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Copies this folder within one copy operation, so an element reached more than once yields
    /// one copy.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If the protocol already holds an entry for this element, that stored object is returned
      // instead of building another copy.
      if (copyProtocol.Contains(this))
        return copyProtocol[(object) this];
      // The copy constructor receives the protocol so it can use the same copy bookkeeping for the
      // elements it copies.
      CommunicationFolderValue communicationFolderValue = new CommunicationFolderValue(this, copyProtocol);
      // The new copy is initialised for the ORM before it is returned to the caller.
      communicationFolderValue.InitializeByORMapper();
      return communicationFolderValue;
    }

    /// <summary>
    /// Marks the entity as browsable and groups the property under the Debug category in property
    /// grids.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity => true;

    /// <summary>
    /// Sorts all thirteen child collections in turn, using the inherited Sort on each list.
    /// </summary>
    public void SortChilds()
    {
      // Each list is fetched through its enhanced getter rather than the raw field, so a list not
      // yet loaded is obtained from the state manager before sorting.
      this.Sort(OpenAccessEnhancedGetcontainingFolders(this));
      this.Sort(OpenAccessEnhancedGetframes(this));
      this.Sort(OpenAccessEnhancedGetlinEventTriggeredFrames(this));
      this.Sort(OpenAccessEnhancedGetlinSporadicFrames(this));
      this.Sort(OpenAccessEnhancedGetsignalIPdus(this));
      this.Sort(OpenAccessEnhancedGetmultiplexedIPdus(this));
      this.Sort(OpenAccessEnhancedGetdcmIPdus(this));
      this.Sort(OpenAccessEnhancedGetnPdus(this));
      this.Sort(OpenAccessEnhancedGetnmPdus(this));
      this.Sort(OpenAccessEnhancedGetiPduGroups(this));
      this.Sort(OpenAccessEnhancedGetiSignals(this));
      this.Sort(OpenAccessEnhancedGetsystemSignals(this));
      this.Sort(OpenAccessEnhancedGetsystemSignalGroups(this));
    }

    /// <summary>
    /// Factory for the message used when a LIN frame cannot be added to the general frames; each
    /// call returns a new instance.
    /// </summary>
    private static RawMessage CreateCannotAddLinFrameMessage()
    {
      return new CannotAddLinFrameToGeneralFramesMessage();
    }

    /// <summary>
    /// Companion factory that wraps its own new message instance in the matching exception, so the
    /// message and exception factories never share one object.
    /// </summary>
    private static Exception CreateCannotAddLinFrameException()
    {
      return new CannotAddLinFrameToGeneralFramesException(new CannotAddLinFrameToGeneralFramesMessage());
    }

    /// <summary>
    /// Creates the domain class information object which is used by the generic framework.
    /// </summary>
    /// <returns>Domain class info object.</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // Extends the base class info with this class's fields; the base registrations come first
      // and are kept.
      DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
      // Both union lists, all frames and all IPdus, are added before any list field that names
      // their attribute ID.
      domainClassInfo.AddUnionList(CommunicationFolderValue.AllFramesAttribute.ID, CommunicationFolderValue.AllFramesAttribute.ID.ContainingUnionList);
      domainClassInfo.AddUnionList(CommunicationFolderValue.IPdusAttribute.ID, CommunicationFolderValue.IPdusAttribute.ID.ContainingUnionList);
      // The importedName string is exposed through the static getter and setter adapters below
      // rather than through direct field access.
      domainClassInfo.AddPrimitiveScalarFieldInfo<string>("importedName", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_importedName), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_importedName));
      // Each list field is tied to an attribute ID: nested folders, nmPdus, PDU groups, ISignals,
      // system signals and system signal groups go under the namespace's owned members.
      domainClassInfo.AddListFieldInfo<CommunicationFolderValue>("containingFolders", new ElementListFieldGetter<CommunicationFolderValue>(ElementListFieldGetter_containingFolders), Namespace.OwnedMembersAttribute.ID);
      // The plain, event-triggered and sporadic frame lists all feed the AllFrames union.
      domainClassInfo.AddListFieldInfo<FrameValue>("frames", new ElementListFieldGetter<FrameValue>(ElementListFieldGetter_frames), CommunicationFolderValue.AllFramesAttribute.ID);
      domainClassInfo.AddListFieldInfo<LinEventTriggeredFrameValue>("linEventTriggeredFrames", new ElementListFieldGetter<LinEventTriggeredFrameValue>(ElementListFieldGetter_linEventTriggeredFrames), CommunicationFolderValue.AllFramesAttribute.ID);
      domainClassInfo.AddListFieldInfo<LinSporadicFrameValue>("linSporadicFrames", new ElementListFieldGetter<LinSporadicFrameValue>(ElementListFieldGetter_linSporadicFrames), CommunicationFolderValue.AllFramesAttribute.ID);
      // Signal, multiplexed, DCM and N-PDU lists feed the IPdus union; nmPdus does not, and is
      // registered under owned members instead.
      domainClassInfo.AddListFieldInfo<SignalIPduValue>("signalIPdus", new ElementListFieldGetter<SignalIPduValue>(ElementListFieldGetter_signalIPdus), CommunicationFolderValue.IPdusAttribute.ID);
      domainClassInfo.AddListFieldInfo<MultiplexedIPduValue>("multiplexedIPdus", new ElementListFieldGetter<MultiplexedIPduValue>(ElementListFieldGetter_multiplexedIPdus), CommunicationFolderValue.IPdusAttribute.ID);
      domainClassInfo.AddListFieldInfo<DcmIPduValue>("dcmIPdus", new ElementListFieldGetter<DcmIPduValue>(ElementListFieldGetter_dcmIPdus), CommunicationFolderValue.IPdusAttribute.ID);
      domainClassInfo.AddListFieldInfo<NPduValue>("nPdus", new ElementListFieldGetter<NPduValue>(ElementListFieldGetter_nPdus), CommunicationFolderValue.IPdusAttribute.ID);
      domainClassInfo.AddListFieldInfo<NmPduValue>("nmPdus", new ElementListFieldGetter<NmPduValue>(ElementListFieldGetter_nmPdus), Namespace.OwnedMembersAttribute.ID);
      domainClassInfo.AddListFieldInfo<IPduGroupValue>("iPduGroups", new ElementListFieldGetter<IPduGroupValue>(ElementListFieldGetter_iPduGroups), Namespace.OwnedMembersAttribute.ID);
      domainClassInfo.AddListFieldInfo<ISignalValue>("iSignals", new ElementListFieldGetter<ISignalValue>(ElementListFieldGetter_iSignals), Namespace.OwnedMembersAttribute.ID);
      domainClassInfo.AddListFieldInfo<SystemSignalValue>("systemSignals", new ElementListFieldGetter<SystemSignalValue>(ElementListFieldGetter_systemSignals), Namespace.OwnedMembersAttribute.ID);
      domainClassInfo.AddListFieldInfo<SystemSignalGroupValue>("systemSignalGroups", new ElementListFieldGetter<SystemSignalGroupValue>(ElementListFieldGetter_systemSignalGroups), Namespace.OwnedMembersAttribute.ID);
      return domainClassInfo;
    }

    /// <summary>
    /// Generic getter adapter for the framework. A non-folder item fails the cast, and a null item
    /// fails inside the enhanced getter when it reads the object's flags.
    /// </summary>
    private static string PrimitiveScalarFieldGetter_importedName(IBaseElement item)
    {
      return OpenAccessEnhancedGetimportedName((CommunicationFolderValue) item);
    }

    /// <summary>
    /// Setter adapter that forwards to the enhanced setter, so writes made through the framework
    /// also go through the state manager.
    /// </summary>
    private static void PrimitiveScalarFieldSetter_importedName(IBaseElement item, string value)
    {
      OpenAccessEnhancedSetimportedName((CommunicationFolderValue) item, value);
    }

    /// <summary>
    /// The list getter adapters here and below follow one pattern: cast the generic item and return
    /// the list from the matching enhanced getter.
    /// </summary>
    private static OrderedEntityList<CommunicationFolderValue> ElementListFieldGetter_containingFolders(IBaseElement item)
    {
      return OpenAccessEnhancedGetcontainingFolders((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<FrameValue> ElementListFieldGetter_frames(IBaseElement item)
    {
      return OpenAccessEnhancedGetframes((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<LinEventTriggeredFrameValue> ElementListFieldGetter_linEventTriggeredFrames(IBaseElement item)
    {
      return OpenAccessEnhancedGetlinEventTriggeredFrames((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<LinSporadicFrameValue> ElementListFieldGetter_linSporadicFrames(IBaseElement item)
    {
      return OpenAccessEnhancedGetlinSporadicFrames((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<SignalIPduValue> ElementListFieldGetter_signalIPdus(IBaseElement item)
    {
      return OpenAccessEnhancedGetsignalIPdus((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<MultiplexedIPduValue> ElementListFieldGetter_multiplexedIPdus(IBaseElement item)
    {
      return OpenAccessEnhancedGetmultiplexedIPdus((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<DcmIPduValue> ElementListFieldGetter_dcmIPdus(IBaseElement item)
    {
      return OpenAccessEnhancedGetdcmIPdus((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<NPduValue> ElementListFieldGetter_nPdus(IBaseElement item)
    {
      return OpenAccessEnhancedGetnPdus((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<NmPduValue> ElementListFieldGetter_nmPdus(IBaseElement item)
    {
      return OpenAccessEnhancedGetnmPdus((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<IPduGroupValue> ElementListFieldGetter_iPduGroups(IBaseElement item)
    {
      return OpenAccessEnhancedGetiPduGroups((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<ISignalValue> ElementListFieldGetter_iSignals(IBaseElement item)
    {
      return OpenAccessEnhancedGetiSignals((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<SystemSignalValue> ElementListFieldGetter_systemSignals(IBaseElement item)
    {
      return OpenAccessEnhancedGetsystemSignals((CommunicationFolderValue) item);
    }

    private static OrderedEntityList<SystemSignalGroupValue> ElementListFieldGetter_systemSignalGroups(IBaseElement item)
    {
      return OpenAccessEnhancedGetsystemSignalGroups((CommunicationFolderValue) item);
    }

    /// <summary>
    /// Reads importedName, letting the ORM supply the value if it has not been loaded yet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetimportedName(CommunicationFolderValue a)
    {
      // The state manager is consulted only when the enhanced flags are positive; zero or negative
      // flags return the plain field.
      if (a.OpenAccessEnhancedFlags > 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          // importedName uses local slot 5 after the inherited fields; for example, with 12
          // inherited fields the slot is 17.
          int num = 5 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
          // Only an unloaded field goes to the state manager; once loaded, the plain field is read
          // directly.
          if (!openAccessEnhancedStateManager.isLoaded(a, num))
            return openAccessEnhancedStateManager.getStringField(a, num, a.importedName);
        }
      }
      // Reached when the flags are not positive, when no state manager is attached, or when the
      // field is already loaded.
      return a.importedName;
    }

    /// <summary>
    /// Writes importedName, passing the change through the state manager when the object is
    /// managed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetimportedName(CommunicationFolderValue a, string value)
    {
      // Unlike the getter, this checks that the flags are nonzero rather than positive before
      // using the state manager.
      if (a.OpenAccessEnhancedFlags != 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          // The state manager receives both the current and the new value. The method returns
          // without assigning the field here.
          openAccessEnhancedStateManager.setStringField(a, 5 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.importedName, value);
          return;
        }
      }
      a.importedName = value;
    }

    /// <summary>
    /// Collection getters skip the flag check and depend only on whether a state manager is
    /// attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<CommunicationFolderValue> OpenAccessEnhancedGetcontainingFolders(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        // Local slots are numbered alphabetically by field name: containingFolders 0, dcmIPdus 1,
        // frames 2, iPduGroups 3, iSignals 4, importedName 5, linEventTriggeredFrames 6,
        // linSporadicFrames 7.
        int num = 0 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<CommunicationFolderValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.containingFolders);
      }
      // Unmanaged or already-loaded folders return the list field as it is, which may be null if
      // it was never assigned.
      return a.containingFolders;
    }

    /// <summary>
    /// Collection setters hand the old and new list to the state manager when one is attached; only
    /// unmanaged objects assign the field directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcontainingFolders(CommunicationFolderValue a, OrderedEntityList<CommunicationFolderValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 0 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.containingFolders, value);
      else
        a.containingFolders = value;
    }

    /// <summary>
    /// Same lazy-load pattern as the other list getters, using slot 1 plus the inherited field
    /// count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<DcmIPduValue> OpenAccessEnhancedGetdcmIPdus(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 1 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<DcmIPduValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.dcmIPdus);
      }
      return a.dcmIPdus;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdcmIPdus(CommunicationFolderValue a, OrderedEntityList<DcmIPduValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 1 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.dcmIPdus, value);
      else
        a.dcmIPdus = value;
    }

    /// <summary>
    /// Frames use slot 2; SortChilds and the frames adapter both read the list through this getter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<FrameValue> OpenAccessEnhancedGetframes(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 2 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<FrameValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.frames);
      }
      return a.frames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetframes(CommunicationFolderValue a, OrderedEntityList<FrameValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 2 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.frames, value);
      else
        a.frames = value;
    }

    /// <summary>
    /// PDU groups use slot 3 in the state manager's field numbering.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<IPduGroupValue> OpenAccessEnhancedGetiPduGroups(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 3 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<IPduGroupValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.iPduGroups);
      }
      return a.iPduGroups;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiPduGroups(CommunicationFolderValue a, OrderedEntityList<IPduGroupValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 3 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.iPduGroups, value);
      else
        a.iPduGroups = value;
    }

    /// <summary>
    /// ISignals use slot 4, just before importedName at 5, so the slots run alphabetically.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<ISignalValue> OpenAccessEnhancedGetiSignals(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 4 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<ISignalValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.iSignals);
      }
      return a.iSignals;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiSignals(CommunicationFolderValue a, OrderedEntityList<ISignalValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 4 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.iSignals, value);
      else
        a.iSignals = value;
    }

    /// <summary>
    /// Event-triggered LIN frames use slot 6, after importedName in the alphabetical numbering.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<LinEventTriggeredFrameValue> OpenAccessEnhancedGetlinEventTriggeredFrames(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 6 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<LinEventTriggeredFrameValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.linEventTriggeredFrames);
      }
      return a.linEventTriggeredFrames;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlinEventTriggeredFrames(CommunicationFolderValue a, OrderedEntityList<LinEventTriggeredFrameValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 6 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.linEventTriggeredFrames, value);
      else
        a.linEventTriggeredFrames = value;
    }

    /// <summary>
    /// Sporadic LIN frames use slot 7, the highest local slot used in this code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<LinSporadicFrameValue> OpenAccessEnhancedGetlinSporadicFrames(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 7 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<LinSporadicFrameValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.linSporadicFrames);
      }
      return a.linSporadicFrames;
    }

    /// <summary>
    /// The setter writes slot 7 to match the getter; changing one slot number without the other
    /// would address a different field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlinSporadicFrames(CommunicationFolderValue a, OrderedEntityList<LinSporadicFrameValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 7 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.linSporadicFrames, value);
      else
        a.linSporadicFrames = value;
    }
  }
}
