/*
 * Models a memory section as a persistent value element with five attributes (alignment, option,
 * section name, section type, size) and an owned ordered list of SwAddrMethodValue children. Each
 * public property setter runs TrySetX, which runs CheckSetX (the writable check plus any
 * per-property rule) and, on success, SetX, which writes only on a real change and then calls
 * UpdateAfterPrimitiveChange. CreateNew links the element to a MemorySection library element and
 * pulls its values; InternalSynchronizeFromLibrary copies the primitives, and
 * SynchronizeObjectReferences rebuilds the child list. Every field access goes through static
 * OpenAccessEnhanced accessors that defer to the attached Telerik OpenAccess StateManager. Field
 * slots 0 to 5 are offset by the inherited field count, and the accessors, the
 * ReplaceField/ProvideField switches and the static registration all use this numbering.
 */
#pragma warning disable 1591
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Linq;
   using System.Reflection;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
   using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
   using torneTec.SystemDesk.Entities.SoftwareSystems;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
   using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
   using ContextID = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute;
   using ElementTypeName = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeNameAttribute;
   using PropertyChangedEvent = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEventAttribute;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.SPI.dataobjects;

   /// <summary>
   /// Implementation class for memory section for software system implementation purposes.
   /// </summary>
   /// <remarks>This class encapsulates access to all properties and methods of the underlying model object. 
   /// With the exception of the constructor, this class will not contain additional declarations beyond the ones of the encapsulated object.</remarks>
   [Telerik.OpenAccess.PersistentAttribute()]
   [EntityFoundation.FoundationAttributes.DomainClassInfo()]
   [ElementTypeName(@"Memory Section")]
   [ContextID(101, 720, 328)]
   [Serializable()]
   public class MemorySectionValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement, IOrResolvable
   {
      /// <summary>
      /// ORM-only constructor: it skips InitializeByConstructor, so the child list stays null until
      /// the state manager fills the field. The static constructor and both
      /// OpenAccessEnhancedNewInstance overloads create their instances through it.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected MemorySectionValue()
         : base()
      {
      }
      
      /// <summary>
      /// Asks Namespace.CreateNewDefaultName for a name built from the MemorySectionPrefix resource
      /// inside the owner, then chains to the named constructor, so this path also gets the list
      /// initialization.
      /// </summary>
      public MemorySectionValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner)
         : this(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.MemorySectionPrefix), owner)
      {
      }

      /// <summary>
      /// Constructor for new elements created in code, as opposed to ORM materialization or
      /// copying.
      /// </summary>
      public MemorySectionValue(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner)
         : base(name, owner)
      {
         // Creates the empty owned list; without this the SwAddrMethods getter would return null
         // and every add, remove or clear on a new element would fail.
         this.InitializeByConstructor();
      }
      
      /// <summary>
      /// Copy constructor used only by DeepCopy; it duplicates the child list and the primitive
      /// fields from the source.
      /// </summary>
      protected MemorySectionValue(MemorySectionValue source, ICopyProtocol copyProtocol)
         : base(source, copyProtocol)
      {
         // The source list is deep-copied with the same copyProtocol as the rest of the copy
         // operation, and the result is stored through the accessor so a state manager, if
         // attached, sees the write.
         OpenAccessEnhancedSetswAddrMethods(this, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>)OpenAccessEnhancedGetswAddrMethods(source).DeepCopy(copyProtocol));
         // Runs after the list is stored, so the copied children are re-owned by this new instance
         // instead of staying attached to the source.
         OpenAccessEnhancedGetswAddrMethods(this).UpdateEntityListOwnerAfterCopy(this);
         // Primitives are copied last, straight through the raw accessors, so the public setter
         // checks and change notifications are not triggered during copying.
         this.InitializePrimitivesForCopy(source);
      }

      /// <summary>
      /// Factory used when a library MemorySection is instantiated: it names the new value by
      /// default, links it and pulls the library's values.
      /// </summary>
      internal static MemorySectionValue CreateNew(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, MemorySection libraryElement)
      {
         var temp = new MemorySectionValue(owner);
         // The link has to be set before SynchronizeFromLibrary, because
         // InternalSynchronizeFromLibrary casts LibraryElementLink to MemorySection to read the
         // values.
         temp.LibraryElementLink = libraryElement;
         temp.SynchronizeFromLibrary();
         return temp;
      }

      /// <summary>
      /// Sets or gets the alignment value.
      /// </summary>
      /// <value>The <see cref="Nullable<int>"/> value that specifies the alignment value.</value>
      /// <remarks>The return value indicates whether or not the attribute alignment is set.</remarks>
      [PropertyChangedEvent()]
      [UncheckedGetter()]
      public System.Nullable<int> Alignment
      {
         // Reads through the accessor, which may fetch the value from the state manager if the
         // field is not loaded yet.
         get
         {
            return OpenAccessEnhancedGetalignment(this);
         }
         set
         {
            // A property setter cannot return the check result, so it is passed to
            // EvaluateResultForException instead of being handed back to the caller.
            var v = this.TrySetAlignment(value);
            EvaluateResultForException(v);
         }
      }

      /// <summary>
      /// Writes without any check; callers must have validated the value already, as
      /// TrySetAlignment does.
      /// </summary>
      internal void SetAlignment(System.Nullable<int> value)
      {
         // Nullable comparison: null equals null and 4 equals 4, so setting the same value again
         // skips both the write and the change notification.
         if (this.Alignment != value)
         {
            OpenAccessEnhancedSetalignment(this, value);
            // Notifies the framework of the changed property name with UpdateCounter relevance;
            // the same pattern is used by every primitive setter in this class.
            this.UpdateAfterPrimitiveChange("Alignment", EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
         }
      }
      
      /// <summary>
      /// Precondition checking before setter to Alignment is called.
      /// </summary>
      /// <param name="value"> The new value of the Alignment.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckSetAlignment(System.Nullable<int> value)
      {
         // Starts from the writable check, so an element whose synchronized properties may not be
         // written fails regardless of the value.
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         // The range rule only runs when the writable check passed. The lifted operator makes null
         // < 1 false, so null is accepted and clears the alignment. For example, 0 and -4 are
         // rejected, while 1 and 8 pass.
         if ((bool)checkResult && (value < 1) && value != null)
         {
            // Message and exception are built lazily through delegates, so nothing is allocated
            // unless the caller asks for them; both carry this element.
            var getMessage = new GetMessageDelegate(() => new AlignmentMustBeGreaterThanZeroMessage(this));
            var getException = new GetExceptionDelegate(() => new AlignmentMustBeGreaterThanZeroException(new AlignmentMustBeGreaterThanZeroMessage(this)));
            return new ElementCheckResult(getMessage, getException);
         }

         return checkResult;
      }

      /// <summary>
      /// Tries to set the Alignment.
      /// </summary>
      /// <param name="value">The new value of the Alignment.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult TrySetAlignment(System.Nullable<int> value)
      {
         // Check first, write only on success; the ElementCheckResult is used directly as a
         // condition and returned either way, so callers can inspect a rejection without an
         // exception.
         var result = this.CheckSetAlignment(value);
         if (result)
         {
            this.SetAlignment(value);
         }

         return result;
      }

      /// <summary>
      /// Sets or gets the option value.
      /// </summary>
      /// <value>The <see cref="String"/> value that specifies the option value.</value>
      /// <remarks>The return value indicates whether or not the attribute option is set.</remarks>
      [PropertyChangedEvent()]
      [UncheckedGetter()]
      public string Option
      {
         get
         {
            // Raw read through the OpenAccess accessor, with no check and no state change.
            return OpenAccessEnhancedGetoption(this);
         }
         set
         {
            // Same flow as Alignment: check, write on success, and send the result to
            // EvaluateResultForException.
            var v = this.TrySetOption(value);
            EvaluateResultForException(v);
         }
      }

      internal void SetOption(string value)
      {
         // String inequality compares values ordinally, so null and the empty string count as
         // different and switching between them triggers an update.
         if (this.Option != value)
         {
            OpenAccessEnhancedSetoption(this, value);
            this.UpdateAfterPrimitiveChange("Option", EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
         }
      }
      
      /// <summary>
      /// Precondition checking before setter to Option is called.
      /// </summary>
      /// <param name="value"> The new value of the Option.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckSetOption(string value)
      {
         // The writable result is computed first but only returned if the identifier-list rule
         // below passes, so a malformed value is reported with the list message even on an element
         // that is not writable.
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         // One or more identifiers separated by single semicolons, each a letter followed by at
         // most 127 letters, digits or underscores, so 128 characters at most. For example,
         // "CODE;FAST_1" matches, while "1abc", "a;;b" and "a;" do not.
         const string pattern = @"^([a-zA-Z][a-zA-Z0-9_]{0,127})(;[a-zA-Z][a-zA-Z0-9_]{0,127})*$";
         // Null and empty strings skip the regex and are accepted, subject only to the writable
         // check.
         if (!string.IsNullOrEmpty(value) && !System.Text.RegularExpressions.Regex.IsMatch(value, pattern))
         {
            // Unlike the alignment rule, the message and exception here are created without a
            // reference to this element.
            return new ElementCheckResult(() => new OptionsNotAnIdnetifierListMessage(), () => new OptionsNotAnIdnetifierListException(new OptionsNotAnIdnetifierListMessage()));
         } 

         return checkResult;
      }

      /// <summary>
      /// Tries to set the Option.
      /// </summary>
      /// <param name="value">The new value of the Option.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult TrySetOption(string value)
      {
         // Check first, write only on success, and return the result in both cases.
         var result = this.CheckSetOption(value);
         if (result)
         {
            this.SetOption(value);
         }

         return result;
      }

      /// <summary>
      /// Sets or gets the sectionName value.
      /// </summary>
      /// <value>The <see cref="String"/> value that specifies the sectionName value.</value>
      /// <remarks>The return value indicates whether or not the attribute sectionName is set.</remarks>
      [PropertyChangedEvent()]
      [UncheckedGetter()]
      public string SectionName
      {
         get
         {
            // Raw read through the accessor.
            return OpenAccessEnhancedGetsectionName(this);
         }
         set
         {
            // Goes through the checked TrySetSectionName path.
            var v = this.TrySetSectionName(value);
            EvaluateResultForException(v);
         }
      }

      internal void SetSectionName(string value)
      {
         // Skips the write and the notification when the name is unchanged.
         if (this.SectionName != value)
         {
            OpenAccessEnhancedSetsectionName(this, value);
            this.UpdateAfterPrimitiveChange("SectionName", EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
         }
      }
      
      /// <summary>
      /// Precondition checking before setter to SectionName is called.
      /// </summary>
      /// <param name="value"> The new value of the SectionName.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckSetSectionName(string value)
      {
         // No content rule: any string, including null or empty, is accepted when the element is
         // writable.
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         return checkResult;
      }

      /// <summary>
      /// Tries to set the SectionName.
      /// </summary>
      /// <param name="value">The new value of the SectionName.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult TrySetSectionName(string value)
      {
         // Same check-then-set pattern as the other properties.
         var result = this.CheckSetSectionName(value);
         if (result)
         {
            this.SetSectionName(value);
         }

         return result;
      }

      /// <summary>
      /// Sets or gets the sectionType value.
      /// </summary>
      /// <value>The <see cref=" MemorySectionType"/> value that specifies the sectionType value.</value>
      /// <remarks>The return value indicates whether or not the attribute sectionType is set.</remarks>
      [PropertyChangedEvent()]
      [UncheckedGetter()]
      public MemorySectionType SectionType
      {
         get
         {
            // Raw read; the accessor converts the stored int back to the enum when it comes from
            // the state manager.
            return OpenAccessEnhancedGetsectionType(this);
         }
         set
         {
            // Goes through TrySetSectionType and raises on rejection.
            var v = this.TrySetSectionType(value);
            EvaluateResultForException(v);
         }
      }

      internal void SetSectionType(MemorySectionType value)
      {
         // Enum values are compared directly, and an equal value causes neither a write nor a
         // notification.
         if (this.SectionType != value)
         {
            OpenAccessEnhancedSetsectionType(this, value);
            this.UpdateAfterPrimitiveChange("SectionType", EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
         }
      }
      
      /// <summary>
      /// Precondition checking before setter to SectionType is called.
      /// </summary>
      /// <param name="value"> The new value of the SectionType.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckSetSectionType(MemorySectionType value)
      {
         // Only the writable check applies; the enum value itself is not range-checked here.
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         return checkResult;
      }

      /// <summary>
      /// Tries to set the SectionType.
      /// </summary>
      /// <param name="value">The new value of the SectionType.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult TrySetSectionType(MemorySectionType value)
      {
         // Check first, then write on success.
         var result = this.CheckSetSectionType(value);
         if (result)
         {
            this.SetSectionType(value);
         }

         return result;
      }

      /// <summary>
      /// Sets or gets the size value.
      /// </summary>
      /// <value>The <see cref="Nullable<int>"/> value that specifies the size value.</value>
      /// <remarks>The return value indicates whether or not the attribute size is set.</remarks>
      [PropertyChangedEvent()]
      [UncheckedGetter()]
      public System.Nullable<int> Size
      {
         get
         {
            // Raw read of the nullable size.
            return OpenAccessEnhancedGetsize(this);
         }
         set
         {
            // Goes through TrySetSize and raises on rejection.
            var v = this.TrySetSize(value);
            EvaluateResultForException(v);
         }
      }

      internal void SetSize(System.Nullable<int> value)
      {
         // Nullable equality, so null to null and equal numbers are no-ops.
         if (this.Size != value)
         {
            OpenAccessEnhancedSetsize(this, value);
            this.UpdateAfterPrimitiveChange("Size", EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
         }
      }
      
      /// <summary>
      /// Precondition checking before setter to Size is called.
      /// </summary>
      /// <param name="value"> The new value of the Size.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckSetSize(System.Nullable<int> value)
      {
         // Unlike Alignment, no lower bound applies: 0, negative values and null are all accepted
         // when the element is writable.
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         return checkResult;
      }

      /// <summary>
      /// Tries to set the Size.
      /// </summary>
      /// <param name="value">The new value of the Size.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult TrySetSize(System.Nullable<int> value)
      {
         // Check first, then write on success.
         var result = this.CheckSetSize(value);
         if (result)
         {
            this.SetSize(value);
         }

         return result;
      }

      /// <summary>
      /// Gets a list of swAddrMethods.
      /// </summary>
      /// <value>The <see cref="IList<SwAddrMethod>"/> value that returns the swAddrMethods.</value>
      [UncheckedGetter()]
      public System.Collections.Generic.IList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue> SwAddrMethods
      {
         get
         {
            // Returns the persistent OrderedEntityList from the accessor, typed as IList; no copy
            // is made here.
            return OpenAccessEnhancedGetswAddrMethods(this);
         }
      }

      /// <summary>
      /// Adds a new swAddrMethod associated with this instance.
      /// </summary>
      /// <param name="entity">The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod"/> object, that should be added.</param>
      public int AddNewSwAddrMethod(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod entity)
      {
         // Validation runs first and raises on failure, before any child value is created.
         var result = this.CheckAddNewSwAddrMethod(entity);
         EvaluateResultForException(result);

         // Wraps the library SwAddrMethod in a new SwAddrMethodValue owned by this element, so the
         // list holds value wrappers, not library elements.
         var obj = torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue.CreateNew(this, entity);
         // InternalAdd reports the insertion position; a negative result means the item was not
         // added.
         int pos = OpenAccessEnhancedGetswAddrMethods(this).InternalAdd(obj);
         // The list-change notification is sent only for an actual insertion; otherwise the
         // negative position is returned unchanged.
         if (pos > -1)
         {
            var args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetswAddrMethods(this), pos, obj);
            this.UpdateAfterListChange(null, obj, OpenAccessEnhancedGetswAddrMethods(this), args);
         }

         return pos;
      }

      /// <summary>
      /// Precondition checking for adding a new swAddrMethod associated with this instance.
      /// </summary>
      /// <param name="entity">The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod"/> object, that should be added.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckAddNewSwAddrMethod(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod entity)
      {
         // A null entity fails the assertion before anything else is checked.
         torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(entity, "entity");
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         // Scans the existing children and rejects an entity already linked by one of them, using
         // == on LibraryElementLink. For example, with a child linked to X, adding X again fails
         // with the already-assigned result.
         foreach (var item in this.SwAddrMethods)
         {
            // The duplicate result is returned even when the writable check failed, so it takes
            // precedence over that result.
            if (item.LibraryElementLink == entity)
            {
               var getMessage = new GetMessageDelegate(() => new SwAddrMethodAlreadyAssignedMessage(this, entity));
               var getException = new GetExceptionDelegate(() => new SwAddrMethodAlreadyAssignedException(new SwAddrMethodAlreadyAssignedMessage(this, entity)));
               return new ElementCheckResult(getMessage, getException);
            }
         }

         // Only reached when no duplicate exists; this then reflects whether the element is
         // writable.
         return checkResult;
      }

      /// <summary>
      /// Removes a new swAddrMethod associated with this instance.
      /// </summary>
      /// <param name="entity">The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue"/> object, that should be removed.</param>
      /// <returns><c>true</c> if the value was removed; otherwise <c>false</c>.</returns>
      public bool RemoveSwAddrMethod(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue entity)
      {
         // Null and writable checks run first and raise on failure.
         var result = this.CheckRemoveSwAddrMethods(entity);
         EvaluateResultForException(result);

         // InternalRemove returns false when the item is not in the list, and in that case no
         // notification is sent.
         if (OpenAccessEnhancedGetswAddrMethods(this).InternalRemove(entity))
         {
            // The removed item's former position is not known here, so -1 is passed as the index.
            var args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetswAddrMethods(this), -1, entity);
            this.UpdateAfterListChange(entity, null, OpenAccessEnhancedGetswAddrMethods(this), args);
            return true;
         }
         else
         {
            return false;
         }

      }

      /// <summary>
      /// Precondition checking for removing a new swAddrMethod associated with this instance.
      /// </summary>
      /// <param name="entity">The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue"/> object, that should be removed.</param>
      /// <returns>The result of the check.</returns>
      public ElementCheckResult CheckRemoveSwAddrMethods(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue entity)
      {
         torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(entity, "entity");
         var checkResult = this.CheckIsSynchronizedPropertyWritable();
         return checkResult;
      }

      /// <summary>
      /// Clear all swAddrMethods associated with this instance.
      /// </summary>
      public void ClearSwAddrMethods()
      {
         // The items are copied into a separate list before clearing, because the Cleared
         // notification and DeleteChildren need them after the owned list is empty.
         var removedItems = new List<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>(OpenAccessEnhancedGetswAddrMethods(this));

         // No Check method runs here, so clearing does not consult the writable check.
         OpenAccessEnhancedGetswAddrMethods(this).InternalClear();
         var args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetswAddrMethods(this), removedItems);
         this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetswAddrMethods(this), args);
         // After the notification, the removed children are deleted too, not just detached;
         // callers must not reuse them.
         this.DeleteChildren(removedItems); 
      }
      
      #region Overridene methods
      /// <summary>
      /// The copy protocol maps already copied sources to their copies within one copy operation.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // If this element was copied earlier in the same operation, the existing copy is
         // returned, so an element reached twice yields one copy and cyclic references terminate.
         if (copyProtocol.Contains(this))
         {
            return copyProtocol[this];
         }

         // Builds the copy through the copy constructor, which copies the list and the primitives.
         var temp = new MemorySectionValue(this, copyProtocol);
         // The copy is then put through the ORM initialization.
         temp.InitializeByORMapper();
         return temp;
      }
      #endregion

      /// <summary>
      /// Copies all five primitive fields from source through the raw accessors, with no checks and
      /// no change notifications; the child list is not touched.
      /// </summary>
      private void InitializePrimitivesForCopy(MemorySectionValue source)
      {
         OpenAccessEnhancedSetalignment(this, OpenAccessEnhancedGetalignment(source));
         OpenAccessEnhancedSetoption(this, OpenAccessEnhancedGetoption(source));
         OpenAccessEnhancedSetsectionName(this, OpenAccessEnhancedGetsectionName(source));
         OpenAccessEnhancedSetsectionType(this, OpenAccessEnhancedGetsectionType(source));
         OpenAccessEnhancedSetsize(this, OpenAccessEnhancedGetsize(source));
      }

      /// <inheritdoc/>
      protected override void ShallowEntityUpdate(BaseElement source)
      {
         // The cast requires source to be a MemorySectionValue; any other BaseElement throws
         // InvalidCastException. Primitives are copied before the base update runs.
         this.InitializePrimitivesForCopy((MemorySectionValue)source);
         base.ShallowEntityUpdate(source);
      }

      /// <summary>
      /// Constructor-only initialization; ORM-created and copied instances get their list another
      /// way.
      /// </summary>
      private void InitializeByConstructor()
      {
         this.Initialize();
      }

      private void Initialize()
      {
         // The new list receives this element as its owner, which ties the children to this
         // element.
         OpenAccessEnhancedSetswAddrMethods(this, new OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>(this));
      }

      /// <inheritdoc/>
      protected override List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromLibrary()
      {
         // Base results come first, and this class appends one batch of results per primitive
         // property in declaration order.
         var resultList = base.InternalSynchronizeFromLibrary();
         // Assumes the linked library element is a MemorySection; any other type throws
         // InvalidCastException.
         MemorySection castedElement = (MemorySection)this.LibraryElementLink;
         // Each library getter is paired with the public property setter, so synchronized values
         // go through the same checks as user edits; for example, a library alignment of 0 goes
         // through CheckSetAlignment.
         resultList.AddRange(SynchronizePrimitiveProperty(() => castedElement.Alignment, (item) => this.Alignment = item));
         resultList.AddRange(SynchronizePrimitiveProperty(() => castedElement.Option, (item) => this.Option = item));
         resultList.AddRange(SynchronizePrimitiveProperty(() => castedElement.SectionName, (item) => this.SectionName = item));
         resultList.AddRange(SynchronizePrimitiveProperty(() => castedElement.SectionType, (item) => this.SectionType = item));
         resultList.AddRange(SynchronizePrimitiveProperty(() => castedElement.Size, (item) => this.Size = item));
         return resultList;
      }

      /// <inheritdoc/>
      public override List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> SynchronizeObjectReferences()
      {
         // The base synchronization runs first; its results are returned whether or not the list
         // is rebuilt.
         var resultList = base.SynchronizeObjectReferences();
         var libraryElement = (MemorySection)this.LibraryElementLink;
         // Without a library link, the existing children are left as they are.
         if (libraryElement == null)
         {
            return resultList;
         }

         // Children are rebuilt, not merged: all current values are cleared and deleted first,
         // then one new value is added per library reference.
         this.ClearSwAddrMethods();
         foreach (var item in libraryElement.SwAddrMethodRefs)
         {
            // Each reference is cast to SwAddrMethod and goes through the checked add, so a
            // library list that names the same method twice fails on the second one in
            // CheckAddNewSwAddrMethod.
            this.AddNewSwAddrMethod((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod)item);
         }

         return resultList;
      }

      #region OwnedMember interface for lists by SoftwareSystems
      /// <inheritdoc/>
      internal override void AddWithoutTests(System.Collections.IList list, object newObject)
      {
         // The list argument is matched by reference against the persistent list; every other list
         // is handed to the base class.
         if (list == OpenAccessEnhancedGetswAddrMethods(this))
         {
            // Adds the given object as is, with no duplicate check and no wrapping; newObject must
            // already be a SwAddrMethodValue or the cast throws.
            int pos = OpenAccessEnhancedGetswAddrMethods(this).InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue)newObject);
            var args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetswAddrMethods(this), pos, newObject);
            this.UpdateAfterListChange(null, (torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue)newObject, OpenAccessEnhancedGetswAddrMethods(this), args);
         }
         else
         {
            base.AddWithoutTests(list, newObject);
         }
      }

      /// <inheritdoc/>
      internal override int Add(System.Collections.IList list, object newObject)
      {
         // The accessor's return value is discarded; the call only reads the list field through
         // the state manager path before base.Add runs.
         OpenAccessEnhancedGetswAddrMethods(this);
         return base.Add(list, newObject);
      }

      /// <inheritdoc/>
      internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
      {
         // Same pattern as Add: the list field is read first, then the base check decides.
         OpenAccessEnhancedGetswAddrMethods(this);
         return base.CheckAdd(list, newObject);
      }

      /// <inheritdoc/>
      internal override bool Remove(System.Collections.IList list, object oldObject)
      {
         // For this element's list, removal goes through RemoveSwAddrMethod, so its checks and
         // notification apply.
         if (list == OpenAccessEnhancedGetswAddrMethods(this))
         {
            return this.RemoveSwAddrMethod((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue)oldObject);
         }

         return base.Remove(list, oldObject);
      }

      /// <inheritdoc/>
      internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
      {
         // Routes the check to CheckRemoveSwAddrMethods, the same check that Remove uses for this
         // list.
         if (list == OpenAccessEnhancedGetswAddrMethods(this))
         {
            return this.CheckRemoveSwAddrMethods((torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue)oldObject);
         }

         return base.CheckRemove(list, oldObject);
      }

      /// <inheritdoc/>
      internal override void Sort(System.Collections.IList list)
      {
         if (list == OpenAccessEnhancedGetswAddrMethods(this))
         {
            // Sorts in place and then sends a Reorganized notification that carries no added or
            // removed item.
            OpenAccessEnhancedGetswAddrMethods(this).InternalSort();
            var args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetswAddrMethods(this));
            this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetswAddrMethods(this), args);
         }
         else
         {
            base.Sort(list);
         }
      }

      /// <inheritdoc/>
      internal override void Clear(System.Collections.IList list)
      {
         if (list == OpenAccessEnhancedGetswAddrMethods(this))
         {
            // Clearing this list through the generic interface also deletes the removed children,
            // as ClearSwAddrMethods does.
            this.ClearSwAddrMethods();
         }
         else
         {
            base.Clear(list);
         }
      }
      #endregion
      #region Generated persistent members
      /// <inheritdoc/>
      protected override DomainClassInfo CreateDomainClassInfo()
      {
         // Extends the base class metadata with this class's persistent fields, each keyed by its
         // field name.
         var domainClassInfo0 = base.CreateDomainClassInfo();
         // The registered getters and setters use the raw accessors, so metadata-driven access
         // bypasses the property checks and change notifications.
         domainClassInfo0.AddPrimitiveScalarFieldInfo("alignment", (PrimitiveScalarFieldGetter<System.Nullable<int>>)(item => OpenAccessEnhancedGetalignment((MemorySectionValue)item)), (PrimitiveScalarFieldSetter<System.Nullable<int>>)((item, value) => OpenAccessEnhancedSetalignment((MemorySectionValue)item, (System.Nullable<int>)value)));
         domainClassInfo0.AddPrimitiveScalarFieldInfo("option", (PrimitiveScalarFieldGetter<System.String>)(item => OpenAccessEnhancedGetoption((MemorySectionValue)item)), (PrimitiveScalarFieldSetter<System.String>)((item, value) => OpenAccessEnhancedSetoption((MemorySectionValue)item, (System.String)value)));
         domainClassInfo0.AddPrimitiveScalarFieldInfo("sectionName", (PrimitiveScalarFieldGetter<System.String>)(item => OpenAccessEnhancedGetsectionName((MemorySectionValue)item)), (PrimitiveScalarFieldSetter<System.String>)((item, value) => OpenAccessEnhancedSetsectionName((MemorySectionValue)item, (System.String)value)));
         domainClassInfo0.AddPrimitiveScalarFieldInfo("sectionType", (PrimitiveScalarFieldGetter<MemorySectionType>)(item => OpenAccessEnhancedGetsectionType((MemorySectionValue)item)), (PrimitiveScalarFieldSetter<MemorySectionType>)((item, value) => OpenAccessEnhancedSetsectionType((MemorySectionValue)item, (MemorySectionType)value)));
         domainClassInfo0.AddPrimitiveScalarFieldInfo("size", (PrimitiveScalarFieldGetter<System.Nullable<int>>)(item => OpenAccessEnhancedGetsize((MemorySectionValue)item)), (PrimitiveScalarFieldSetter<System.Nullable<int>>)((item, value) => OpenAccessEnhancedSetsize((MemorySectionValue)item, (System.Nullable<int>)value)));
         // The list is registered with the OwnedMembersAttribute ID, matching the OwnedMembers
         // attribute on the swAddrMethods field.
         domainClassInfo0.AddListFieldInfo("swAddrMethods", (ElementListFieldGetter<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>)(item => OpenAccessEnhancedGetswAddrMethods((MemorySectionValue)item)), torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
         return domainClassInfo0;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Nullable<int> OpenAccessEnhancedGetalignment(MemorySectionValue a)
      {
         // Goes to the state manager only when the flags are positive, a state manager is attached
         // and the field is not loaded yet; otherwise the field is returned directly.
         if (a.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Slot 0 of this class, placed after the inherited fields; for example, with 10
               // inherited fields, alignment is index 10.
               int field = 0 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.isLoaded(a, field))
               {
                  // The current field value is passed along with the request, and the boxed result
                  // is cast back to the nullable int.
                  return (System.Nullable<int>)sm.getObjectField(a, field, a.alignment);
               }
            }
         }

         return a.alignment;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetalignment(MemorySectionValue a, System.Nullable<int> value)
      {
         // Unlike the getter, which tests for a value greater than 0, any nonzero flag value
         // routes the write to the state manager.
         if (a.OpenAccessEnhancedFlags != 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // The state manager receives both the old and the new value, and stores the new
               // value itself, so the field is not assigned here.
               sm.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.alignment, value);
            }
            else
            {
               a.alignment = value;
            }
         }
         else
         {
            a.alignment = value;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.String OpenAccessEnhancedGetoption(MemorySectionValue a)
      {
         if (a.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Slot 1 after the inherited fields.
               int field = 1 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.isLoaded(a, field))
               {
                  return sm.getStringField(a, field, a.option);
               }
            }
         }

         return a.option;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetoption(MemorySectionValue a, System.String value)
      {
         if (a.OpenAccessEnhancedFlags != 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // String write through the state manager, passing both the old and the new value.
               sm.setStringField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.option, value);
            }
            else
            {
               a.option = value;
            }
         }
         else
         {
            a.option = value;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.String OpenAccessEnhancedGetsectionName(MemorySectionValue a)
      {
         if (a.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Slot 2 after the inherited fields.
               int field = 2 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.isLoaded(a, field))
               {
                  return sm.getStringField(a, field, a.sectionName);
               }
            }
         }

         return a.sectionName;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsectionName(MemorySectionValue a, System.String value)
      {
         if (a.OpenAccessEnhancedFlags != 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // String write through the state manager for slot 2.
               sm.setStringField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.sectionName, value);
            }
            else
            {
               a.sectionName = value;
            }
         }
         else
         {
            a.sectionName = value;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static MemorySectionType OpenAccessEnhancedGetsectionType(MemorySectionValue a)
      {
         if (a.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Slot 3 after the inherited fields.
               int field = 3 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.isLoaded(a, field))
               {
                  // The enum is stored as an int: the current value goes in as an int and the
                  // result is cast back to MemorySectionType.
                  return (MemorySectionType)sm.getIntField(a, field, (int)a.sectionType);
               }
            }
         }

         return a.sectionType;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsectionType(MemorySectionValue a, MemorySectionType value)
      {
         if (a.OpenAccessEnhancedFlags != 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Both the old and the new enum values are converted to int for the state manager.
               sm.setIntField(a, 3 + OpenAccessEnhancedInheritedFieldCount, (int)a.sectionType, (int)value);
            }
            else
            {
               a.sectionType = value;
            }
         }
         else
         {
            a.sectionType = value;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Nullable<int> OpenAccessEnhancedGetsize(MemorySectionValue a)
      {
         if (a.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Slot 4 after the inherited fields.
               int field = 4 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.isLoaded(a, field))
               {
                  // Nullable size goes through the object-field path, like alignment, and is cast
                  // back on return.
                  return (System.Nullable<int>)sm.getObjectField(a, field, a.size);
               }
            }
         }

         return a.size;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsize(MemorySectionValue a, System.Nullable<int> value)
      {
         if (a.OpenAccessEnhancedFlags != 0)
         {
            StateManager sm = a.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               // Object-field write for slot 4, passing the old and the new value.
               sm.setObjectField(a, 4 + OpenAccessEnhancedInheritedFieldCount, a.size, value);
            }
            else
            {
               a.size = value;
            }
         }
         else
         {
            a.size = value;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue> OpenAccessEnhancedGetswAddrMethods(MemorySectionValue a)
      {
         // Unlike the primitive accessors, there is no flags test: only the presence of a state
         // manager decides the path.
         StateManager sm = a.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            // Slot 5, the last of this class's six slots.
            int field = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.isLoaded(a, field))
            {
               return(torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>)sm.getObjectField(a, field, a.swAddrMethods);
            }
         }

         return a.swAddrMethods;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetswAddrMethods(MemorySectionValue a, torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue> value)
      {
         // Writes through the state manager whenever one is attached, regardless of the flags.
         StateManager sm = a.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.setObjectField(a, 5 + OpenAccessEnhancedInheritedFieldCount, a.swAddrMethods, value);
         }
         else
         {
            a.swAddrMethods = value;
         }
      }

      ////<summary>
      ////Sets or gets the alignment value.
      ////</summary>
      ////<value>The <see cref="Nullable<int>"/> value that specifies the alignment value.</value>
      ////<remarks>The return value indicates whether or not the attribute alignment is set.</remarks>
      private System.Nullable<int> alignment;
      
      ////<summary>
      ////Sets or gets the option value.
      ////</summary>
      ////<value>The <see cref="String"/> value that specifies the option value.</value>
      ////<remarks>The return value indicates whether or not the attribute option is set.</remarks>
      private string option;
      
      ////<summary>
      ////Sets or gets the sectionName value.
      ////</summary>
      ////<value>The <see cref="String"/> value that specifies the sectionName value.</value>
      ////<remarks>The return value indicates whether or not the attribute sectionName is set.</remarks>
      private string sectionName;
      
      ////<summary>
      ////Sets or gets the sectionType value.
      ////</summary>
      ////<value>The <see cref=" MemorySectionType"/> value that specifies the sectionType value.</value>
      ////<remarks>The return value indicates whether or not the attribute sectionType is set.</remarks>
      private MemorySectionType sectionType;
      
      ////<summary>
      ////Sets or gets the size value.
      ////</summary>
      ////<value>The <see cref="Nullable<int>"/> value that specifies the size value.</value>
      ////<remarks>The return value indicates whether or not the attribute size is set.</remarks>
      private System.Nullable<int> size;
      
      ////<summary>
      ////Gets a list of swAddrMethods.
      ////</summary>
      ////<value>The <see cref="IList<SwAddrMethod>"/> value that returns the swAddrMethods.</value>
      [OwnedMembers()]
      private OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue> swAddrMethods;
      
      private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
      
      /// <summary>
      /// Number of persistent fields declared by this class: the five primitives plus the child
      /// list.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;
      
      /// <summary>
      /// Number of fields managed by the base class; this class's slots are numbered from here.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static MemorySectionValue()
      {
         // Must equal the length of the fieldInfos array and the six switch cases below.
         OpenAccessEnhancedSlotCount = 6;
         // Read from the base class, so the offsets follow it if its field count changes.
         OpenAccessEnhancedInheritedFieldCount = SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
         // The array order defines the slot numbers: alignment 0 through swAddrMethods 5, matching
         // the offsets in the accessors and switches.
         var fieldInfos = new System.Reflection.FieldInfo[]
           {
               typeof(MemorySectionValue).GetField("alignment", BindingFlags.NonPublic | BindingFlags.Instance),
               typeof(MemorySectionValue).GetField("option", BindingFlags.NonPublic | BindingFlags.Instance),
               typeof(MemorySectionValue).GetField("sectionName", BindingFlags.NonPublic | BindingFlags.Instance),
               typeof(MemorySectionValue).GetField("sectionType", BindingFlags.NonPublic | BindingFlags.Instance),
               typeof(MemorySectionValue).GetField("size", BindingFlags.NonPublic | BindingFlags.Instance),
               typeof(MemorySectionValue).GetField("swAddrMethods", BindingFlags.NonPublic | BindingFlags.Instance)
           };
         System.Type superType = typeof(SynchronizableValueElement);
         // Registers this type with OpenAccess together with its fields, its supertype and a
         // prototype instance built with the ORM-only constructor.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MemorySectionValue), fieldInfos, superType, new MemorySectionValue());
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         // Total slot count including inherited fields; for example, with 10 inherited fields the
         // result is 16, the first index free for a subclass.
         return MemorySectionValue.OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object key)
      {
          // The key argument is not used, so this overload builds the instance the same way as the
          // overload without a key.
          var instance = new MemorySectionValue();
          // The state manager is attached before the flags are replaced, so the instance is bound
          // to the manager that created it.
          instance.OpenAccessEnhancedReplaceStateManager(stateManager);
          instance.OpenAccessEnhancedReplaceFlags();
          return instance;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
          // Same construction as the keyed overload: parameterless constructor, then the state
          // manager, then the flags.
          var instance = new MemorySectionValue();
          instance.OpenAccessEnhancedReplaceStateManager(stateManager);
          instance.OpenAccessEnhancedReplaceFlags();
          return instance;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int index)
      {
         // Maps the global index to this class's slot; negative results and results of 6 or more
         // go to the base. For example, with 10 inherited fields, index 13 becomes case 3,
         // sectionType.
         switch (index - OpenAccessEnhancedInheritedFieldCount)
         {
         case 0:
            // The fields are assigned directly, not through the accessors, since the state manager
            // itself is supplying the value.
            alignment = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            break;
         case 1:
            option = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
            break;
         case 2:
            sectionName = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
            break;
         case 3:
            // The int from the state manager is cast back to the enum.
            sectionType = (MemorySectionType)this.OpenAccessEnhancedStateManager.replacingIntField(this, index);
            break;
         case 4:
            size = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            break;
         case 5:
            // Replaces the whole list reference with the object supplied by the state manager.
            swAddrMethods = (torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            break;
         default:
            base.OpenAccessEnhancedReplaceField(index);
         break;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int index)
      {
         // Same index mapping as ReplaceField, but in the other direction: it hands the raw field
         // values to the state manager.
         switch (index - OpenAccessEnhancedInheritedFieldCount)
         {
         case 0:
            // Nullable values are boxed to object for the object-field path.
            this.OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)alignment);
            break;
         case 1:
            this.OpenAccessEnhancedStateManager.providedStringField(this, index, option);
            break;
         case 2:
            this.OpenAccessEnhancedStateManager.providedStringField(this, index, sectionName);
            break;
         case 3:
            // The enum is handed over as an int, matching the int path used in the accessors.
            this.OpenAccessEnhancedStateManager.providedIntField(this, index, (int)sectionType);
            break;
         case 4:
            this.OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)size);
            break;
         case 5:
            // Hands over the list reference itself, not a copy.
            this.OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)swAddrMethods);
            break;
         default:
            base.OpenAccessEnhancedProvideField(index);
         break;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedCopyField(int index)
      {
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         // Returns the base clone cast to this type; this class adds no field handling of its own
         // to the clone.
         MemorySectionValue clone = (MemorySectionValue)base.OpenAccessEnhancedMemberwiseClone();
         return clone;
      }

      #endregion
   }
}
#pragma warning restore 1591
