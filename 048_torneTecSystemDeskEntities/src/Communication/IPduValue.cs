/*
 * Abstract persistent PDU entity that holds two checked scalar settings, a length in octets and an
 * optional unused-bit pattern, plus an owned list of object references to IPduTriggeringValue
 * entries. Public mutations follow one pattern: a Check method collects writeability and value
 * rules into an ElementCheckResult, and a Try method applies the change only when that result
 * passes. A plain method or property setter then hands a failed result to
 * EvaluateResultForException. Each applied change is followed by UpdateAfterPrimitiveChange or
 * UpdateAfterORListChange with event arguments that describe it. The internal Add, Insert, Remove,
 * Move, Sort and Clear overrides let generic list code reach these same methods by passing either
 * the reference list or its AliveTargets view. Copying, shallow update and the domain class
 * accessors work on the fields directly, without the checks.
 */
using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// implements IPduValue for FIBEX elements
  /// </summary>
  [ Serializable ]
  [ EntityFoundation.FoundationAttributes.DomainClassInfo ]
  [ Persistent ]
	public abstract class IPduValue : PduValue, ICIdentifier, IAffectsSignalMapping, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Like AreChildsSortable, these delegate to ChildSorting with this entity and the child
        /// type, so no sorted flag is kept in a field of this class.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        /// <summary>
        /// Octet count of the PDU; the checked path rejects negative values, but the copy code,
        /// shallow update and the domain class setter write this field without that check.
        /// </summary>
        private int length;

        /// <summary>
        /// Holds ObjectReference entries that point at triggerings rather than the triggerings
        /// themselves; removal deletes only the reference entry and leaves the triggering alive.
        /// </summary>
        [BaseElement.OwnedEntities]
        [NoAutosarImport]
        private ObjectReferenceList<ObjectReference> iPduTriggerings;

        /// <summary>
        /// Null means no pattern is set; the checks accept null and any integer value.
        /// </summary>
        private Nullable<int> unusedBitPattern = default( Nullable<int> );

        /// <summary>
        /// Only for ORM purposes
        /// </summary>
        [Obsolete( "Only for ORM purposes" )]		
		protected IPduValue()
        {

        }

        /// <summary>
        /// Create a new <see cref="IPduValue"/> object.
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="owner">Parent of the new object</param>        
        public IPduValue( string name, CommunicationFolderValue owner )
            : base( name, owner )
        {
            // Only this constructor path builds the empty reference list; the ORM constructor
            // leaves iPduTriggerings unassigned, and the copy constructor builds it from the
            // source.
            InitializeByConstructor();
        }
			
        /// <summary>
        /// Create a new <see cref="IPduValue"/> object with platform specific name.
        /// </summary>
        /// <param name="owner">Parent of the new object</param>        
        public IPduValue( CommunicationFolderValue owner )
            : this( DefaultName( owner, null ), owner )
        {
        }
   
        #region Copy

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">iPdu object to copy</param>
        /// <param name="copyProtocol">Copy Protocol</param>
        protected IPduValue( IPduValue source, ICopyProtocol copyProtocol )
            : base( source, copyProtocol )
        {
            // The deep copy goes through the copy protocol and is cast back to the typed list;
            // CheckAfterDeepCopy clears this list, so once that runs the copy holds no triggering
            // references.
            iPduTriggerings = source.iPduTriggerings.DeepCopy( copyProtocol ) as ObjectReferenceList<ObjectReference>;
			InitializePrimitivesForCopy( source );
            // Re-homes the copied list on this PDU; it has to run after the assignment above
            // because it acts on the new list instance.
            iPduTriggerings.UpdateEntityListOwnerAfterCopy( this );			
        }
        #endregion Copy
   
        #region create MApplication Name

        private static string DefaultName( CommunicationFolderValue owner, string proposalName )
        {
            // The proposal name is null when called from the owner-only constructor, so the name
            // comes from the IPduValueName resource and the owner alone.
            return Namespace.CreateNewDefaultName( owner, CommunicationResources.IPduValueName, proposalName );
        }

        #endregion create MApplication Name
	   
        #region initializations

        /// <summary>
        /// Initialisation of the object
        /// </summary>
        private void Initialize()
        {
            // The list starts empty, with this PDU passed in as its owner.
            iPduTriggerings = new ObjectReferenceList<ObjectReference>( this );
        }
        #endregion

        #region method used by constructors
		
        /// <summary>
        /// init method called by constructors
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }
	    
        #endregion method used by constructors

        #region GENOs
       /// <summary>
        /// Deletes the instance.
        /// </summary>
        protected override void InternalDelete()
        {
            // The live targets are copied into a separate list first, because each removal below
            // changes iPduTriggerings and could break an enumeration of the live collection.
            List<IPduTriggeringValue> toRemoveObjects = iPduTriggerings.AliveTargets.Cast<IPduTriggeringValue>().ToList();
          foreach ( IPduTriggeringValue oref in toRemoveObjects )
            {
            // A triggering that is still alive goes through the full removal, which can also take
            // it out of its physical channel; one that is already deleted only has its reference
            // dropped here.
            if ( !oref.IsDeleted )
                {
                RemoveIPduTriggering( oref );
                }
            else
            {
            RemoveIPduTriggeringWithoutDeletion( oref );
            }
        }
			// Base deletion runs last, after every reference entry has been handled.
			base.InternalDelete();
        }
	   
        
		#region Length
		/// <summary>
		/// Returns or sets Length
		/// | Specifies the number of octets for this PDU
		/// </summary>
        [PropertyChangedEvent]
        [FieldAlias( "length" )]
		[Category("Debug")]
		[UncheckedGetter]		
		public int Length
		{
            get { return this.length; }
			set
			{
				// A failed check is passed to EvaluateResultForException; callers that want to
				// avoid an exception use TrySetLength and inspect the result.
				ElementCheckResult result = TrySetLength( value );
                BaseElement.EvaluateResultForException(result);
			}
		}
			
        private void SetLength( int value )
        {
            // Setting the same value does nothing, so no change notification is raised; every real
            // change is reported with the DontUpdateCounter kind.
            if ( this.length != value )
            {
                this.length = value;
                UpdateAfterPrimitiveChange( "Length", SynchronizationRelevanceKind.DontUpdateCounter );
            }
        }

        /// <summary>
        /// Tries to sets Length.
        /// </summary>
        public ElementCheckResult TrySetLength( int value )
        {
            var result = CheckSetLength( value );
            // ElementCheckResult is used as a bool here: the value is applied only when the check
            // passed, and the same result object is returned either way.
            if ( result )
            {
                SetLength( value );					
            }
            return result;
        }
		 
        /// <summary>
        /// Checks if it is valid to set Length.
        /// </summary>
        /// <param name="value">new value</param>
        ///  <returns>result object</returns>
        public ElementCheckResult CheckSetLength( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            // The conditional means IsLengthValid runs only when the PDU is writeable; if the
            // first check failed, result is ANDed with itself and keeps its original failure.
            result &= result ? IsLengthValid( value ) : result;
            return result ;
        }
       
        private ElementCheckResult IsLengthValid( int value )
        {
            // Example: -1 fails with a LengthInvalid result, while 0 and any positive value pass;
            // the message and exception are built through the lambdas only when someone asks for
            // them.
            if ( value < 0 )
            {
                return new ElementCheckResult(
                            () => new LengthInvalidMessage( value ),
                            () => new LengthInvalidException( new LengthInvalidMessage( value ) ) );
            }
            // Empty is the passing result.
            return ElementCheckResult.Empty;
        }

        #endregion
        #region UnusedBitPattern
        /// <summary>
        /// Returns or sets UnusedBitPattern
        /// | Specifies the bit value for any unused bit positions within the PDU
        /// </summary>
        [PropertyChangedEvent]
        [FieldAlias( "unusedBitPattern" )]
		[Category("Debug")]
		[UncheckedGetter]		
		public Nullable<int> UnusedBitPattern
		{
            get { return this.unusedBitPattern; }
			set
			{
				ElementCheckResult result = TrySetUnusedBitPattern( value );
                BaseElement.EvaluateResultForException(result);
			}
		}
			
        private void SetUnusedBitPattern( Nullable<int> value )
        {
            // Nullable comparison: null against null is equal and skips the notification, while
            // null against 0 counts as a change.
            if ( this.unusedBitPattern != value )
            {
                this.unusedBitPattern = value;
                UpdateAfterPrimitiveChange( "UnusedBitPattern", SynchronizationRelevanceKind.DontUpdateCounter );
            }
        }

        /// <summary>
        /// Tries to sets UnusedBitPattern.
        /// </summary>
        public ElementCheckResult TrySetUnusedBitPattern( Nullable<int> value )
        {
            var result = CheckSetUnusedBitPattern( value );
            if ( result )
            {
                SetUnusedBitPattern( value );					
            }
            return result;
        }
		 
        /// <summary>
        /// Checks if it is valid to set UnusedBitPattern.
        /// </summary>
        /// <param name="value">new value</param>
        ///  <returns>result object</returns>
        public ElementCheckResult CheckSetUnusedBitPattern( Nullable<int> value )
        {
            ElementCheckResult result = CheckIsWriteable();
            // The value validation always passes, so only writeability can make this check fail.
            result &= result ? IsUnusedBitPatternValidNull( value ) : result;
            return result ;
        }
       
        private ElementCheckResult IsUnusedBitPatternValidNull( Nullable<int> value )
        {
            return ElementCheckResult.Empty;
        }

        #endregion
        #region IPduTriggerings

        #region getter
        /// <summary>
        /// Gets a strongly typed readonly list of ObjectReference.
        /// </summary>        
		[UncheckedGetter]
		[Category("Debug")]
		public ObjectReferenceList<ObjectReference> IPduTriggerings
        {
            get
            {
                // Returns the live list itself; the internal Add, Insert and other overrides below
                // accept this instance or its AliveTargets view.
                return this.iPduTriggerings;
            }
        }
		
        #endregion getter
        #region add
        /// <summary>
        /// Checks adding IPduTriggeringValue to IPduTriggerings,
        /// without actually adding the IPduTriggeringValue.
        /// </summary>
        /// <param name="item">new IPduTriggeringValue</param>
        /// <returns>check result</returns>
        public ElementCheckResult CheckAddIPduTriggering( IPduTriggeringValue item )
        {
            // A null item fails an assertion before any check; otherwise both this PDU and the
            // triggering must be writeable, and an item already in the list is refused, so this
            // path never adds duplicates.
            DoAssert.IfArgumentNull( item, "item" );
            ElementCheckResult result = CheckIsWriteable();
            result &= result ? item.CheckIsWriteable() : result;
            result &= result ? ElementCheckResultHelper.IsElementAlreadyInORList( this.iPduTriggerings, item ) : result;
            return result;
        }
        
        /// <summary>
        /// Tries to add IPduTriggeringValue to IPduTriggerings.
        /// </summary>
        /// <param name="item">new IPduTriggeringValue</param>
        /// <returns>check result</returns>
        public ElementCheckResult TryAddIPduTriggering( IPduTriggeringValue item )
        {
            int index;
            // The index is discarded; it is -1 when the add was refused.
            return TryAddIPduTriggering( item, out index );
        }

        /// <summary>
        /// Tries to add IPduTriggeringValue to IPduTriggerings and returns index position.
        /// </summary>
        /// <param name="item">new IPduTriggeringValue</param>
        /// <param name="index">index position</param>
        /// <returns>check result</returns>
        public ElementCheckResult TryAddIPduTriggering( IPduTriggeringValue item, out int index )
        {
            ElementCheckResult result = CheckAddIPduTriggering( item );
            if ( result )
            {
                ObjectReference newORef;
                // InternalAdd creates the reference entry and returns its position, which feeds
                // both the AddItem event and the caller's out index.
                index = this.iPduTriggerings.InternalAdd( (IBaseElement)item, out newORef );
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.AddItem( this.iPduTriggerings, index, newORef );
                UpdateAfterORListChange( null, newORef, this.iPduTriggerings, changedEventArgs );
                // Keeps the link two-way: after the add, the triggering points back at this PDU;
                // the comparison skips setting IPdu when it already matches.
                if ( item.IPdu != this )
                {
                item.IPdu = this;
                }
                return result;
            }
            // -1 marks a refused add for callers of the out overload.
            index = -1;
            return result;
        }

        /// <summary>
        /// Adds IPduTriggeringValue to IPduTriggerings and returns index position.
        /// </summary>
        /// <param name="item">new IPduTriggeringValue</param>
        /// <returns>Index of the added item</returns>
        public int AddIPduTriggering( IPduTriggeringValue item )
        {
            int index;
            ElementCheckResult result = TryAddIPduTriggering( item, out index );
            // On failure the result goes to EvaluateResultForException; index is -1 in that case.
            if ( !result )
            {
                BaseElement.EvaluateResultForException( result );
            }            
            return index;
        }
        
        /// <summary>
        /// Inserts/adds IPduTriggeringValue into IPduTriggerings at the given index.
        /// </summary>
        /// <param name="index">index position</param>
        /// <param name="item">new IPduTriggeringValue</param>

        public void InsertIPduTriggering( int index, IPduTriggeringValue item )
        {
            // Insert fails silently when the check fails, and like add it sets the
            // triggering back reference to this PDU.
            if ( CheckAddIPduTriggering( item ) )
            {
                ObjectReference newORef = null;
                // Unlike the add path, the position comes from the caller and is passed straight
                // to InternalInsert; the InsertItem event carries that same index.
                this.iPduTriggerings.InternalInsert( index, item, out newORef );
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.InsertItem( this.iPduTriggerings, index, newORef );
                UpdateAfterORListChange( null, newORef, this.iPduTriggerings, changedEventArgs );
                if ( item.IPdu != this )
                {
                item.IPdu = this;
                }
            }
        }
        #endregion add
        #region remove

        /// <summary>
        /// Tries to remove IPduTriggeringValue from IPduTriggerings.
        /// </summary>
        /// <param name="item">IPduTriggeringValue that should be removed</param>
        /// <returns>check result</returns>
        public ElementCheckResult TryRemoveIPduTriggering( IPduTriggeringValue item )
        {
            ElementCheckResult result = CheckRemoveIPduTriggering( item );
            if ( result )
            {
            // The triggering's owner is checked first: if it is a live physical channel that lists
            // this triggering, the channel's removal must succeed before the reference here is
            // dropped.
            PhysicalChannelValue physChannel = item.Owner as PhysicalChannelValue;
            if ( physChannel != null && !physChannel.IsDeleted && physChannel.IPduTriggerings.Contains( item ) )
            {
                // result is already passing at this point, so this ANDs in the channel's own
                // removal result.
                result &= result ? physChannel.TryRemoveIPduTriggering( item ) : result;
                if ( result )
                {
                RemoveIPduTriggeringWithoutDeletion( item );
                }
            }
            else if ( this.iPduTriggerings.GetReferenceForTarget( item ) != null )
                {
                // With no live channel holding it, only the local reference is removed, and only
                // if one exists; if neither branch applies, the passing result is returned with
                // nothing changed.
                RemoveIPduTriggeringWithoutDeletion( item );
                }
            }
            return result;
        }

        internal bool RemoveIPduTriggeringWithoutDeletion( IPduTriggeringValue item )
        {
            // InternalDelete also calls this method directly, so it runs the writeability check
            // itself.
            var result = CheckRemoveIPduTriggering( item );
            if ( result )
            {
                ObjectReference objRef;
                // InternalRemove reports whether a reference was found; a missing entry leaves the
                // list and events untouched while result still passes.
                if ( this.iPduTriggerings.InternalRemove( item, out objRef ) )
                {
                    // The event uses index -1 because the removed position is not tracked here;
                    // the reference entry is deleted after notification, while the triggering
                    // itself stays alive.
                    EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.RemoveItem( this.iPduTriggerings, -1, objRef );
                    UpdateAfterORListChange( item, objRef, this.iPduTriggerings, changedEventArgs );
                    objRef.Delete();
                }
            }
            // The result is handed to EvaluateResultForException here, so failures surface from
            // this method itself before the bool is returned.
            BaseElement.EvaluateResultForException( result );
            return (bool)result;
        }

        /// <summary>
        /// Removes IPduTriggeringValue from IPduTriggerings.
        /// </summary>
        /// <param name="item">IPduTriggeringValue that should be removed</param>
        /// <returns>Was the item removed</returns>
        public bool RemoveIPduTriggering( IPduTriggeringValue item )
        {
            // Delegates to the Try method, which may also remove the triggering from its physical
            // channel.
            ElementCheckResult result = TryRemoveIPduTriggering( item );
            if ( !result )
            {
                BaseElement.EvaluateResultForException( result );
            }
            return (bool)result;
        }

        /// <summary>
        /// Checks removing IPduTriggeringValue from IPduTriggerings,
        /// without actually removing the IPduTriggeringValue.
        /// </summary>
        /// <param name="item">IPduTriggeringValue that should be removed</param>
        /// <returns>check result</returns>        
        public ElementCheckResult CheckRemoveIPduTriggering( IPduTriggeringValue item )
        {
            ElementCheckResult result = CheckIsWriteable();
            // A null item is accepted here, and only the PDU's writeability decides; a non-null
            // item must be writeable too.
            if ( item != null )
            {
                result &= result ? item.CheckIsWriteable() : result;                 
            }
            return result;
        }
        #endregion remove
        #region move
        /// <summary>
        /// Moves IPduTriggeringValue from position 'from' to position 'to'.
        /// </summary>
        /// <param name="from">current index position</param>
        /// <param name="to">new index position (index after the move operation)</param>
        /// <returns>Was the move operation successful</returns>
        public bool MoveIPduTriggering( int from, int to )
        {
            // Moving to the same index returns false without any event; false is also returned
            // when InternalMove reports that it did not move anything.
            if ( from != to && this.iPduTriggerings.InternalMove( from, to ) )
            {
                // After the move the entry sits at index to, so it is read there for the
                // ItemMovedInside event. Example: moving 0 to 2 in [a, b, c] gives [b, c, a], and
                // the event carries a.
                ObjectReference oRef = this.iPduTriggerings[to];
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.ItemMovedInside( this.iPduTriggerings, from, to, oRef );
                UpdateAfterORListChange( null, null, this.iPduTriggerings, changedEventArgs );
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Moves IPduTriggeringValue from IPduTriggerings to destinationList at the given index.
        /// </summary>
        /// <param name="item">IPduTriggeringValue that should be moved</param>
        /// <param name="destinationList">List where the item should be moved</param>
        /// <param name="newIndex">new index position</param>
        /// <returns>Was the move operation successful</returns>
        public bool MoveIPduTriggeringTo( IPduTriggeringValue item, IList destinationList, int newIndex )
        {
            // The check only asks the destination whether it accepts the item; if InternalRemove
            // finds no entry here, the method returns false without touching the destination.
            if ( CheckMoveIPduTriggeringTo( item, destinationList, newIndex ) )
            {
                ObjectReference objRef;
                bool result = this.iPduTriggerings.InternalRemove( item, out objRef );
                if ( result )
                {
                    ((IInternalEntityList)destinationList).EntityListOwner.Insert( destinationList, newIndex, item );
                    // The source index is -1 because the position removed from is not tracked; the
                    // old reference entry is deleted only after the event.
                    EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.ItemMovedExtern( this.iPduTriggerings, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, objRef );
                    UpdateAfterORListChange( null, null, this.iPduTriggerings, changedEventArgs );
                    objRef.Delete();
                }
                
                return result;
            }
            
            return false;
        }
        /// <summary>
        /// Checks moving IPduTriggeringValue from IPduTriggerings at the given index to destinationList,
        /// without actually removing the IPduTriggeringValue.
        /// </summary>
        /// <param name="item">IPduTriggeringValue that should be moved</param>
        /// <param name="destinationList">List where the item should be moved</param>
        /// <param name="newIndex">new index position</param>
        /// <returns>check result</returns>
        public ElementCheckResult CheckMoveIPduTriggeringTo( IPduTriggeringValue item, IList destinationList, int newIndex )
        {
            // Only entity lists can take the item, and their owner's CheckAdd decides; newIndex is
            // not validated here. Any other IList gets a failing result with a
            // CannotMoveElementToDestinationlist message built on demand.
            if ( destinationList is IEntityList )
            {
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd( destinationList, item );
            }
            else
            {
                return new ElementCheckResult(
                    () => new CannotMoveElementToDestinationlistMessage(),
                    () => new CannotMoveElementToDestinationlistException( new CannotMoveElementToDestinationlistMessage() ) );
            }
        }
        #endregion move
        #region clear
        /// <summary>
        /// Removes all elements from IPduTriggerings.
        /// Attention: With current implementation only the references
        /// will be deactivated.
        /// </summary>
        public void ClearIPduTriggerings()
        {
            // The references are copied before the clear, because the Cleared event and
            // DeleteChildren both need the entries the list no longer holds.
            List<ObjectReference> removedElements = new List<ObjectReference>( this.iPduTriggerings );
            this.iPduTriggerings.InternalClear();
            EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.Cleared( this.iPduTriggerings, removedElements );
            UpdateAfterORListChange( null, null, this.iPduTriggerings, changedEventArgs );
            // As the summary says, only the reference entries are deleted; this method does not
            // change the triggerings' IPdu links.
            DeleteChildren( removedElements );
        }
        #endregion clear
        #endregion IPduTriggerings
        #endregion
        #region extension FuncAttr
		#region Add list methods

        internal override void AddWithoutTests( IList list, object newObject )
        {
      // The list may be given as the reference list itself or as its AliveTargets view; both take
      // the triggering branch, and any other list goes to the base class.
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        int index;
        // This path expects an ObjectReference, not a triggering. It adds the entry without a
        // writeability or duplicate check and without setting the back reference, and it reports
        // through UpdateAfterListChange rather than the OR-list variant.
        index = this.iPduTriggerings.InternalAdd( (ObjectReference)newObject );
        var changedEventArgs = EntityListChangedEventArgs.AddItem( this.iPduTriggerings, index, newObject );
        UpdateAfterListChange<ObjectReference>( null, (ObjectReference)newObject, this.iPduTriggerings, changedEventArgs );
        return;
            }

            base.AddWithoutTests( list, newObject );
        }

		internal override int Add( IList list, object newObject )        
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // Here newObject must be an IPduTriggeringValue; a failed check surfaces through
        // AddIPduTriggering.
        return AddIPduTriggering( (IPduTriggeringValue)newObject );
            }
            
            return base.Add( list, newObject );
        }
        
		internal override void Insert( IList list, int index, object newObject )        
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // Shares the behaviour of InsertIPduTriggering, which skips the insert when the check
        // fails.
        InsertIPduTriggering( index, (IPduTriggeringValue)newObject );
        return;
            }
            
            base.Insert( list, index, newObject );
        }
        
		internal override ElementCheckResult CheckAdd( IList list, object newObject )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // Same cast as in Add, so an object that is not a triggering makes the cast throw an
        // InvalidCastException.
        return CheckAddIPduTriggering( (IPduTriggeringValue)newObject );
            }

            return base.CheckAdd( list, newObject );
        }
        #endregion Add list methods
        #region Remove list methods
		internal override bool Remove( IList list, object oldObject )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // Goes through the full removal, including the physical channel step.
        return RemoveIPduTriggering( (IPduTriggeringValue)oldObject );
            }

            return base.Remove( list, oldObject );
        }

		internal override ElementCheckResult CheckRemove( IList list, object oldObject )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        return CheckRemoveIPduTriggering( (IPduTriggeringValue)oldObject );
            }
            
            return base.CheckRemove( list, oldObject );
        }
        #endregion Remove list methods
        #region Move list methods
        internal override bool Move( IList list, int from, int to )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // The indexes are passed on unchanged.
        return MoveIPduTriggering( from, to );
            }

            return base.Move( list, from, to );
        }        

        internal override bool MoveTo( IList sourceList, object entity, IList destinationList, int newIndex )
        {
      if ( sourceList == this.iPduTriggerings || sourceList == this.iPduTriggerings.AliveTargets )
            {
        // entity must be an IPduTriggeringValue for this cast.
        return MoveIPduTriggeringTo( (IPduTriggeringValue)entity, destinationList, newIndex );
            }
            
            return base.MoveTo( sourceList, entity, destinationList, newIndex );
        }
      
        internal override ElementCheckResult CheckMoveTo( IList sourceList, object entity, IList destinationList, int newIndex )
        {
      if ( sourceList == this.iPduTriggerings || sourceList == this.iPduTriggerings.AliveTargets )
            {
        return CheckMoveIPduTriggeringTo( (IPduTriggeringValue)entity, destinationList, newIndex );
            }
            return base.CheckMoveTo( sourceList, entity, destinationList, newIndex );
        }
        #endregion Move list methods
        #region Sort list methods
        internal override void Sort( IList list )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // InternalSort reorders the entries in place; the Reorganized event carries only the list,
        // not an item.
        this.iPduTriggerings.InternalSort();
        var changedEventArgs = EntityListChangedEventArgs.Reorganized( this.iPduTriggerings );
        UpdateAfterListChange<ObjectReference>( null, null, this.iPduTriggerings, changedEventArgs );
        return;
            }
            
            base.Sort( list );
        }
        #endregion Sort list methods
        #region Clear list methods        
        internal override void Clear( IList list )
        {
      if ( list == this.iPduTriggerings || list == this.iPduTriggerings.AliveTargets )
            {
        // Takes the same path as ClearIPduTriggerings, including deletion of the reference
        // entries.
        ClearIPduTriggerings();
        return;
            }
                 
            base.Clear( list );            
        }
        #endregion Clear list methods
        #region copy
        internal override void CheckAfterDeepCopy( ICopyProtocol protocol )
        {
            base.CheckAfterDeepCopy( protocol );
			// Runs after the base pass and empties the reference list without raising events, so a
			// deep-copied PDU keeps none of the source's triggering references.
			this.iPduTriggerings.InternalClear();
        }
        #endregion copy
        #endregion extension FuncAttr
    #region primitives for copy
        private void InitializePrimitivesForCopy( IPduValue source )
        {
            // Both fields are copied directly, bypassing the length check and change notification.
            this.length = source.length;
            this.unusedBitPattern = source.unusedBitPattern;
        }

        /// <summary>
        /// Perform a shallow update of the entity.
        /// Called by BaseElement.Update().
        /// </summary>
        protected override void ShallowEntityUpdate( BaseElement sourceEntity )
        {
            // The scalar values are refreshed before the base update runs; this step does not
            // touch the triggering list.
            InitializePrimitivesForCopy( (IPduValue)sourceEntity );
            base.ShallowEntityUpdate( sourceEntity );
        }
        #endregion primitives for copy

        #region primitives for DeepUpdate

        protected internal override void DeepUpdatedPreProcessing()
        {
            // These two overrides add nothing to the base processing.
            base.DeepUpdatedPreProcessing();
        }

        protected internal override void DeepUpdatedPostProcessing()
        {
            base.DeepUpdatedPostProcessing();
        }

        #endregion

        #region additional methods

        public virtual void SortChilds()
        {
            // Goes through the Sort override, which matches iPduTriggerings and raises a single
            // Reorganized event.
            this.Sort( this.iPduTriggerings );
        }

        #endregion
        #region Domain Class infos
        /// <summary>
        /// Creates the domain class infos.
        /// </summary>
        /// <returns>the created domain class infos</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The field names registered here match the private field names and the FieldAlias
            // values on the properties; the list is registered with the OwnedEntities ID, matching
            // the attribute on the field.
            DomainClassInfo toReturn = base.CreateDomainClassInfo(); 
            toReturn.AddPrimitiveScalarFieldInfo<int>( "length", PrimitiveScalarFieldGetter_length, PrimitiveScalarFieldSetter_length ); 
            toReturn.AddPrimitiveScalarFieldInfo<Nullable<int>>( "unusedBitPattern", PrimitiveScalarFieldGetter_unusedBitPattern, PrimitiveScalarFieldSetter_unusedBitPattern ); 
            toReturn.AddListFieldInfo<ObjectReference>( "iPduTriggerings", ElementListFieldGetter_iPduTriggerings, BaseElement.OwnedEntitiesAttribute.ID ); 
            return toReturn; 
        }

        /// <summary>
        /// These static accessors read and write the fields directly, so values set through them
        /// skip the checks and UpdateAfterPrimitiveChange. For example, setting length to -1 here
        /// succeeds, while TrySetLength(-1) fails.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_length( IBaseElement item )
        { 
            return ((IPduValue)item).length; 
        }

        private static void PrimitiveScalarFieldSetter_length( IBaseElement item, int value )
        { 
            ((IPduValue)item).length = value; 
        }

        private static Nullable<int> PrimitiveScalarFieldGetter_unusedBitPattern( IBaseElement item )
        { 
            return ((IPduValue)item).unusedBitPattern; 
        }

        private static void PrimitiveScalarFieldSetter_unusedBitPattern( IBaseElement item, Nullable<int> value )
        { 
            ((IPduValue)item).unusedBitPattern = value; 
        }

        /// <summary>
        /// Returns the same list instance the entity uses, not a copy.
        /// </summary>
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_iPduTriggerings( IBaseElement item )
        { 
            return ((IPduValue)item).iPduTriggerings; 
        }
        #endregion Domain Class infos
    }
}
