using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
  /// <summary>
  /// A <see cref="SynchronizableValueElement"/> aggregating a <see cref="PartElement"/> to provide synchronization support with CSM description.
  /// <para>Denormalization: The referenced <see cref="PartElement"/> has to be in the same project, owned by project's <see cref="ProjectData.CsmDescriptionPool"/>.</para>
  /// </summary>
  [Serializable]
  [DomainClassInfo]
  [Persistent]
  public abstract class PartSynchronizableValueElement : SynchronizableValueElement
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="name">Name of the element.</param>
    /// <param name="owner"><see cref="Namespace"/> being the owner of the element to be created.</param>
    /// <param name="partElement">optional <see cref="PartElement"/> the object shall be linked to</param>
    /// <exception cref="ElementCreationException">Exception during element creation.</exception>
    /// <exception cref="NotAllowedElementOwnerException"><paramref name="owner" /> is either <c>null</c> or returns <c>false</c> on member <see cref="IsAllowedOwner"/>, see also <see cref="AllowedOwners"/>.</exception>
    /// <exception cref="LibraryElementException">A library object could not be set (internal error).</exception>
    protected PartSynchronizableValueElement(string name, Namespace owner, PartElement partElement)
      : base(name, owner, (LibraryElement)null)
    {
      if (partElement != null)
      {
        // The part link is set before the name, so the name taken over from the part applies to an
        // element already linked.
        this.PartElementLink = partElement;
        Name = partElement.Name;
      }
    }

    /// <summary>
    /// Constructor used by the ORM.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PartSynchronizableValueElement()
    {
    }

    /// <summary>
    /// Constructor used by the copy mechanism.
    /// </summary>
    /// <param name="source">The source <see cref="PartSynchronizableValueElement" /> of the copy.</param>
    /// <param name="copyProtocol">The <see cref="ICopyProtocol" /> instance that controls the copy operation.</param>
    /// <exception cref="DeepCopyException">Exception during copying (internal error).</exception>
    protected PartSynchronizableValueElement(PartSynchronizableValueElement source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The owned reference is deep-copied through the protocol instead of shared, so source and
      // copy never own the same reference object.
      if (source.partElementLink != null)
      {
        this.partElementLink = source.partElementLink.DeepCopy(copyProtocol) as ObjectReference;
      }
    }

    /// <inheritdoc/>
    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();

      // Part-specific properties are taken over only when a part link exists; otherwise the base
      // synchronization alone applies.
      if(!IsTypeOnlySynchronized)
      { 
        results.AddRange(SynchronizeNameAuthorDescription());
        results.AddRange(SynchronizeCustomAttributes());
        // The raw import data is written to the field directly, bypassing any setter check, since
        // the property has no public setter.
        results.AddRange(SynchronizePartPlainImportData());
      }
            
      return results;
    }

    /// <inheritdoc/>
    protected sealed override List<ElementCheckResult> SynchronizeCustomAttributes()
    {
      // Without a part link, the call goes to the base so the plain library link drives custom
      // attributes.
      if (!IsTypeOnlySynchronized)
      {
        List<ElementCheckResult> results = new List<ElementCheckResult>();

        PartElement libraryLink1 = this.PartElementLink;
        results.AddRange(SynchronizePrimitiveClonableProperty<CustomAttributes.CustomAttributes>(libraryLink1.GetCustomAttributes, SetCustomAttributes));
              
        return results;
      }
      return base.SynchronizeCustomAttributes();
    }

    /// <inheritdoc/>
    protected sealed override List<ElementCheckResult> SynchronizeNameAuthorDescription()
    {
      if (!IsTypeOnlySynchronized)
      {
        List<ElementCheckResult> results = new List<ElementCheckResult>();

        PartElement libraryLink1 = this.PartElementLink;
        results.AddRange(SynchronizePrimitiveProperty(() => libraryLink1.Name, SetName));
        results.AddRange(SynchronizePrimitiveProperty(() => libraryLink1.Author, SetAuthor));
        results.AddRange(SynchronizePrimitiveProperty(() => libraryLink1.Description, SetDescription));
        // This line reads PartElementLink again inside the lambda instead of the captured
        // libraryLink1, so it follows the link's state at call time.
        results.AddRange(SynchronizePrimitiveProperty(() => this.PartElementLink.LongName, SetLongName));
        results.AddRange(SynchronizePrimitiveProperty(() => libraryLink1.AutosarUUID, SetAutosarUUID));
        return results;
      }
      return base.SynchronizeNameAuthorDescription();
    }

    /// <inheritdoc/>
    public override ElementCheckResult CheckSetName(string value)
    {
      ElementCheckResult checkResult = base.CheckSetName(value);
      if (checkResult)
      {
        // A name change passes only if the base check and the synced-part writability check both
        // succeed.
        checkResult = checkResult && CheckIsSynchronizedPartPropertyWritable();
      }
      return checkResult;
    }
      
    /// <inheritdoc/>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      if (PartElementLink != null)
      {
        SynchronizableValueElement owner = Owner as SynchronizableValueElement;
        // After a deep copy the part link is kept only if the owner is itself library-linked;
        // otherwise it is dropped so the copy is not tied to a part it cannot reach. The clearing
        // is marked not synchronization relevant.
        if (owner == null || owner.HasLibraryLink == false)
        {
          // Assigned through SetORProperty so the owned reference is released properly rather than
          // just nulled.
          SetORProperty(this.partElementLink, or => this.partElementLink = or, null, this, "PartElementLink", SynchronizationRelevanceKind.NotSynchronizationRelevant);
        }
      }
      // The part link is settled before the base check runs, so the base sees the final link
      // state.
      base.CheckAfterDeepCopy(protocol);
    }

    /// <inheritdoc/>
    internal sealed override IList<ElementCheckResult> SynchronizeFromLibrary()
    {
      // When linked to a part, the library (type) link is always re-derived from the part's type
      // element before the base synchronization runs, so a changed part type retargets this
      // element.
      if (PartElementLink != null && PartElementLink.TypeElement != this.LibraryElementLink)
      {
        LibraryElementLink = PartElementLink.TypeElement;
      }

      IList<ElementCheckResult> results = base.SynchronizeFromLibrary();
      // The local version is taken over only when synchronization produced no results; any result
      // leaves the element reported as out of sync by IsElementInSync.
      if (PartElementLink != null && results.Count == 0)
      {
        LocalVersion = PartElementLink.LocalVersion;
      }

      return results;
    }

    /// <inheritdoc/>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // The owned reference is cleared without SetORProperty because the child itself is being
      // deleted; the change notification is still raised.
      if (child == this.partElementLink)
      {
        this.partElementLink = null;
        this.NotifyPropertyChanged("PartElementLink");
        return true;
      }

      return base.DeletePropertyChild(child);
    }

    /// <inheritdoc/>
    public override ElementCheckResult CheckIsSynchronizedPartPropertyWritable()
    {
      ElementCheckResult checkResult = this.CheckIsWriteable();
      // Writability of synchronized properties is checked only when a part drives them; for
      // type-only links the plain writable check suffices.
      if (checkResult && !IsTypeOnlySynchronized)
      {
        return CheckIsSynchronizedPropertyWritable();
      }
      return checkResult;
    }

    /// <inheritdoc/>
    internal override void DeleteLibraryLinkInternal()
    {
      // The part link is removed first; otherwise the next SynchronizeFromLibrary would restore
      // the library link from the part's type.
      PartElementLink = null;
      base.DeleteLibraryLinkInternal();
    }

    /// <inheritdoc/>
    [UncheckedGetter()]
    public sealed override bool IsTypeOnlySynchronized
    {
      get
      {
        // Type-only synchronized means a library link exists but no part link; with neither link,
        // or with a part link, the value is false.
        if (this.partElementLink == null || this.partElementLink.IsEmpty)
        {
          if (this.libraryElementLink != null && !this.libraryElementLink.IsEmpty)
          {
            return true;
          }
        }
        return false;
      }
    }

    /// <inheritdoc/>
    [UncheckedGetter()]
    public override bool IsElementInSync
    {
      get
      {
        if (PartElementLink != null)
        {
          // With a part link, sync state compares only against the part's local version and
          // ignores the base rule.
          return LocalVersion == PartElementLink.LocalVersion;
        }
        return base.IsElementInSync;
      }
    }

    // Here the regular getters/setters for 'PartElementLink'
    #region RegularGettersAndSetters

    #region Getters of property 'PartElementLink'

    /// <summary>
    /// Gets the value of property 'PartElementLink'.
    /// </summary>
    [NonSynchronized]
    [UncheckedGetter()]
    [PropertyChangedEvent()]
    public PartElement PartElementLink
    {
      get { return GetPartElementLink(); }
      internal set
      {
        ElementCheckResult checkResult = this.TrySetPartElementLink(value);
        // A failed check is turned into an exception, so the internal setter never silently
        // ignores a rejected value.
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    private PartElement GetPartElementLink()
    {
      // An unresolvable target is reported as null, so callers cannot tell a missing link from a
      // dangling one.
      if (this.partElementLink == null || (bool)this.partElementLink.CheckGetTarget() == false)
      {
        return null;
      }

      PartElement result = (PartElement)this.partElementLink.Target;
      return result;
    }

    #endregion
          
    #region Check, TrySetter and Setter for 'PartElementLink'
    /// <summary>
    /// Sets a value to property 'PartElementLink' if 
    /// <see cref="PartSynchronizableValueElement.CheckSetPartElementLink"/> allows it.
    /// </summary>
    /// <param name="value">The value to set.</param>
    /// <returns>the <see cref="ElementCheckResult"/>.</returns>
    public ElementCheckResult TrySetPartElementLink(PartElement value)
    {
      ElementCheckResult checkResult = this.CheckSetPartElementLink(value);
      if (checkResult)
      {
        SetPartElementLink(value);
      }

      return checkResult;
    }

    /// <summary>
    /// Check if a value can be set to property 'PartElementLink'.
    /// </summary>
    /// <param name="value">The value to set.</param>
    /// 
    /// <returns>the ElementCheckResult.</returns>
    public ElementCheckResult CheckSetPartElementLink(PartElement value)
    {
      ElementCheckResult checkResult = this.CheckIsWriteable();
      return checkResult;
    }

    private void SetPartElementLink(PartElement value)
    {
      SetORProperty(this.partElementLink,
                         newOR => this.partElementLink = newOR,
                         value, this, "PartElementLink", SynchronizationRelevanceKind.SynchronizationRelevant);
    }
    #endregion
    #endregion
    
    // Here the specifics of the internal fields 'partElementLink'
    #region Internals for 'partElementLink'
    [OwnedEntities]
    [NonSynchronized]
    private ObjectReference partElementLink;

    [NonSynchronized]
    private string partPlainImportData;

    internal void ClearPartElementLinkForArImport()
    {
      // Clearing here is marked not synchronization relevant, unlike SetPartElementLink, so
      // removing the link during import does not count as a synchronization change.
      SetORProperty(this.partElementLink, newOR => this.partElementLink = newOR, null, this, "PartElementLink", SynchronizationRelevanceKind.NotSynchronizationRelevant);
    }

    // Here the regular getters/setters for 'PartPlainImportData'
    #region RegularGettersAndSetters

    #region Getters of property 'PartPlainImportData'

    /// <summary>
    /// Gets the value of property 'PartPlainImportData'.
    /// </summary>
    /// <remarks>
    /// The complete CSM description of the <see cref="PartElement" /> as XML plain text.
    /// </remarks>
    [UncheckedSetter()]
    [UncheckedGetter()]
    [NonSynchronized]
    internal string PartPlainImportData
    {
      get { return this.partPlainImportData; }
    }

    private List<ElementCheckResult> SynchronizePartPlainImportData()
    {
      List<ElementCheckResult> results = new List<ElementCheckResult>();

      PartElement libraryLink1 = this.PartElementLink;
      results.AddRange(SynchronizePrimitiveProperty(() => libraryLink1.PlainImportData, item => this.partPlainImportData = item));
            
      return results;
    }

    #endregion
    #endregion
    #endregion

    /// <inheritdoc/>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      // Registers the owned reference under OwnedEntitiesAttribute.ID so persistence and copying
      // treat it as owned by this element.
      info.AddElementScalarFieldInfo("partElementLink",
                       item => ((PartSynchronizableValueElement)item).partElementLink,
                       delegate(IBaseElement item, ObjectReference value)
                       {
                         PartSynchronizableValueElement element = (PartSynchronizableValueElement)item;
                         element.partElementLink = value;
                       }, OwnedEntitiesAttribute.ID);

      // The raw import data is persisted as a plain string field alongside the link.
      info.AddPrimitiveScalarFieldInfo("partPlainImportData",
                       item => ((PartSynchronizableValueElement)item).partPlainImportData,
                       delegate(IBaseElement item, string value)
                       {
                         PartSynchronizableValueElement element = (PartSynchronizableValueElement)item;
                         element.partPlainImportData = value;
                       });
      return info;
    }
  }
}
