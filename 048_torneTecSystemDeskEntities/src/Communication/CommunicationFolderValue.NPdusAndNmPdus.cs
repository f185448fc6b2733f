using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Communication
{
    public partial class CommunicationFolderValue
    {

    	#region public API
    	
		/// <summary>Adds a DCM I-PDU to the 'DcmIPdus' relation.</summary>
		/// <param name="item">An element of DcmIPduValue to add.</param>
		/// <returns>The index of the added element.</returns>
		public int AddDcmIPdu(DcmIPduValue item)
		{
			int index;
			ElementCheckResult result = TryAddDcmIPdu(item, out index);
		
			// A refused add still returns the index, which is -1, after the result has been
			// evaluated.
			if(!result)
				EvaluateResultForException(result);
			return index;
		}

		/// <summary>Inserts a DCM I-PDU to the 'DcmIPdus' relation.</summary>
		/// <param name="index">The index of the inserted element of DcmIPduValue.</param>
		/// <param name="item">The element of DcmIPduValue to insert.</param>
		public void InsertDcmIPdu(int index, DcmIPduValue item)
		{
			ElementCheckResult result = CheckAddDcmIPdu(item);
			if(result)
			{
				// The index is handed on to the list unchecked; the check covers only write
				// permission and namespace.
				OpenAccessEnhancedGetdcmIPdus(this).InternalInsert(index, item);
				EntityListChangedEventArgs entityListChangedEventArgs = 
					EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetdcmIPdus(this), index, item);
				UpdateAfterListChange(null,
					item, 
					OpenAccessEnhancedGetdcmIPdus(this),entityListChangedEventArgs);
			}
			else
				EvaluateResultForException(result);
		}

		/// <summary>Adds a new DCM I-PDU to the 'DcmIPdus' relation.</summary>
		/// <returns>The added element of DcmIPduValue.</returns>
		public DcmIPduValue AddNewDcmIPdu()
		{
			DcmIPduValue newElement = CreateNewDcmIPdu();
			// The element is created before it is added, so it exists even if the add is refused;
			// the refusal goes to EvaluateResultForException.
			AddDcmIPdu(newElement);
			return newElement;
		}

		/// <summary>Checks if an element of DcmIPduValue can be created and added to the 'DcmIPdus' relation.</summary>
		/// <returns><b>true</b> if the element of DcmIPduValue can be add and otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddNewDcmIPdu()
		{
			ElementCheckResult retVal;
			// The throwaway element is created inside a temporary-creation scope, so checking
			// never leaves a real new element behind.
			using(TempElementCreation())
				retVal = CheckAddDcmIPdu(CreateNewDcmIPdu());
			return retVal;
		}

		/// <summary>Creates a new DCM I-PDU of 'DcmIPdu'.</summary>
		/// <returns>A new instance of DcmIPduValue.</returns>
		public DcmIPduValue CreateNewDcmIPdu()
		{
			// The folder is passed to the constructor, but the element is not in any list until it
			// is added.
			DcmIPduValue retVal =  new DcmIPduValue(this);
			return retVal;
		}

		/// <summary>Checks if an element of DcmIPduValue can be removed from the 'DcmIPdus' relation..</summary>
		/// <param name="item">An element of DcmIPduValue to remove.</param>
		/// <returns><b>true</b> if the element of DcmIPduValue can be removed, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckRemoveDcmIPdu(DcmIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// Removal depends only on the folder being writeable; whether the item belongs to this
			// list is not checked here.
			return CheckIsWriteable();
		}

		/// <summary>Removes a DCM I-PDU from the 'DcmIPdus' relation.</summary>
		/// <param name="item">The element of DcmIPduValue to remove.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>.
		/// You can check for <b>bool</b> values and strings, lists with messages (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveDcmIPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveDcmIPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryRemoveDcmIPdu(…).GetException() != null)</code>
		/// </item>
		/// </list></returns>
		public ElementCheckResult TryRemoveDcmIPdu(DcmIPduValue item)
		{
			ElementCheckResult result = CheckRemoveDcmIPdu(item);
			if(result)
			{
				// A passing check still removes nothing if the item is not in the list; the result
				// stays successful, but no notification is raised.
				if(OpenAccessEnhancedGetdcmIPdus(this).InternalRemove(item))
				{
					EntityListChangedEventArgs entityListChangedEventArgs =
						EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetdcmIPdus(this), -1, item);
					// The removed item is passed as the old value, so the update can detach it
					// from this folder.
					UpdateAfterListChange(item,
						null, 
						OpenAccessEnhancedGetdcmIPdus(this),entityListChangedEventArgs);
				}
			}
			return result;
		}
		
		public bool RemoveDcmIPdu(DcmIPduValue item)
		{
			ElementCheckResult result = TryRemoveDcmIPdu(item);
			// Every failed result is evaluated; a successful result converts to true.
			if(!result)
				EvaluateResultForException(result);
			return result;
		}

		/// <summary>Checks if the parent of a DCM I-PDU can be changed and if the 'DcmIPdus' relation can be established.
		/// <b>True</b> if the parent element can be changed, otherwise <b>false</b>.</summary>
		/// <param name="item">The element of DcmIPduValue to move.</param>
		/// <param name="destinationList">The destination list, onto which the element must be added, if <paramref name="item"/> is removed from this list.</param>
		/// <param name="newIndex">The new Index at which the element is later moved to.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>. You can check for <b>bool</b> values and strings, lists with messages
		/// (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).</returns>
		/// <remarks>
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveDcmIPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveDcmIPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryRemoveDcmIPdu(…).GetException() != null)</code>
		/// </item>
		/// </list>
		/// </remarks>
		public ElementCheckResult CheckMoveDcmIPduTo(DcmIPduValue item, IList destinationList, int newIndex)
		{
			// The item must first pass the same remove check as a plain removal, so a read-only
			// folder can never give away an element; the destination's check runs only after that
			// succeeds.
			ElementCheckResult result = CheckRemoveDcmIPdu(item);

			if(result)
			{
				// Only entity lists have an owner that can judge the add, so any other IList is
				// refused with a "cannot move" result instead of being written to blindly.
				IEntityList entityList = destinationList as IEntityList;
				if(entityList != null)
					result = (((IInternalEntityList) entityList).EntityListOwner).CheckAdd(destinationList, item);
				else
					result = new ElementCheckResult(()=>new CannotMoveElementToDestinationlistMessage(),
						()=>new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage())	);
			}

			return result;
		}

		public bool MoveDcmIPdu(int from, int to)
		{
			// Moving to the same index is a no-op and raises no notification; the list's own move
			// reports whether anything was moved.
			if(from!=to && OpenAccessEnhancedGetdcmIPdus(this).InternalMove(from, to))
			{
				// The item is read at its new position, after the move has been made.
				DcmIPduValue movedItem = OpenAccessEnhancedGetdcmIPdus(this)[to];
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetdcmIPdus(this), from, to, movedItem);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetdcmIPdus(this),entityListChangedEventArgs);
				return true;
			}
			return false;
		}

		public bool MoveDcmIPduTo(DcmIPduValue item, IList destinationList, int newIndex)
		{
			// The whole move is checked before anything changes, so a refused move leaves both
			// lists untouched.
			ElementCheckResult result = CheckMoveDcmIPduTo(item,  destinationList,  newIndex);
			// The item is inserted into the destination only when the check passed and the item
			// was really found in this list; if either fails, nothing is inserted.
			if(result && OpenAccessEnhancedGetdcmIPdus(this).InternalRemove(item))
			{
				// Removal comes before insertion so the item is never in both lists at once.
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetdcmIPdus(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetdcmIPdus(this),entityListChangedEventArgs);
				// On success the check result is returned as is, without being evaluated for an
				// exception.
				return result;
			}
			// Reached when the check failed or the item was not in this list; the result is
			// evaluated and returned either way.
			EvaluateResultForException(result);
			return result;
		}

		/// <summary>Removes all DCM I-PDUs.</summary>
		public void ClearDcmIPdus()
		{
			// The current elements are copied first, because after InternalClear the list is empty
			// and the Cleared notification and the deletion both need the removed elements.
			List<DcmIPduValue> list = new List<DcmIPduValue>(OpenAccessEnhancedGetdcmIPdus(this));
			// Clearing does not run the write check that single removals use.
			OpenAccessEnhancedGetdcmIPdus(this).InternalClear();
			EntityListChangedEventArgs entityListChangedEventArgs =
				EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetdcmIPdus(this), list);
			// Listeners are told about the clear while the old elements still exist; they are
			// deleted only afterwards.
			UpdateAfterListChange(null,
				null, 
				OpenAccessEnhancedGetdcmIPdus(this),entityListChangedEventArgs);
			// Cleared elements are deleted, not just detached, unlike single removals, which only
			// take the item out of the list.
			DeleteChildren(list);
		}
		
		/// <summary>Holds the collection of N-PDUs.</summary>
		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<NPduValue> NPdus
		{
			// The getter returns the live persistent list, so changes made through it bypass the
			// checks and notifications in these methods.
			get
			{ return OpenAccessEnhancedGetnPdus(this); }
		}

		/// <summary>Checks whether an element of <b>NPduValue</b> can be added to the 'NPdus' relation.</summary>
		/// <param name="item">The element of <b>NPduValue</b> to add.</param>
		/// <returns><b>True</b> if the element of NPduValue can be added, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddNPdu(NPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// The namespace check runs only when the folder is writeable, so a read-only folder
			// reports just the write failure.
			ElementCheckResult result = CheckIsWriteable();
			if(result)
				result &= CheckNamespaceItem(item);
			return result;
		}

		public ElementCheckResult TryAddNPdu(NPduValue item)
		{int _;
			// The index is thrown away; use the overload with out index if the position matters.
			return TryAddNPdu(item, out _);
		}

		/// <summary>Adds an element of <b>NPduValue</b> to the 'NPdus' relation.</summary>
		/// <param name="item">The element of <b>NPduValue</b> to add.</param>
		/// <param name="index">The index of the added element.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>.
		/// You can check for <b>bool</b> values and strings, lists with messages (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryAddNPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryAddNPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryAddNPdu(…).GetException() != null)</code>
		/// </item>
		/// </list></returns>
		public ElementCheckResult TryAddNPdu(NPduValue item, out int index)
		{
			ElementCheckResult result = CheckAddNPdu(item);
			if(result)
			{
				// The index is whatever position the list's add reports, and the notification uses
				// it.
				index = OpenAccessEnhancedGetnPdus(this).InternalAdd(item);
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetnPdus(this), index, item);
				// The added item is passed as the new value and the old value is null, so the
				// update treats this as an attach.
				UpdateAfterListChange(null,
					item, 
					OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
			}
			else
				index = -1;

			return result;
		}
		
		/// <summary>Adds an element of <b>NPduValue</b> to the 'NPdus' relation.</summary>
		/// <param name="item">The element of <b>NPduValue</b> to add.</param>
		/// <returns>The index of the added element of <b>NPduValue</b>.</returns>
		public int AddNPdu(NPduValue item)
		{
			int index;
			ElementCheckResult result = TryAddNPdu(item, out index);

			// A refused add still returns the index, which is -1, after the result has been
			// evaluated.
			if(!result)
				EvaluateResultForException(result);
			return index;
		}

		/// <summary>Inserts an element of <b>NPduValue</b> to the 'NPdus' relation.</summary>
		/// <param name="index">The index of the element of <b>NPduValue</b> to insert.</param>
		/// <param name="item">The element of <b>NPduValue</b> to insert.</param>
		public void InsertNPdu(int index, NPduValue item)
		{
			ElementCheckResult result = CheckAddNPdu(item);
			if(result)
			{
				// The index is handed on to the list unchecked; the check covers only write
				// permission and namespace.
				OpenAccessEnhancedGetnPdus(this).InternalInsert(index, item);
				EntityListChangedEventArgs entityListChangedEventArgs = 
					EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetnPdus(this), index, item);
				UpdateAfterListChange(null,
					item, 
					OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
			}
			else
				EvaluateResultForException(result);
		}

		/// <summary>Adds a new element of <b>NPduValue</b> to the 'NPdus' relation.</summary>
		/// <returns>The added element of <b>NPduValue</b>.</returns>
		public NPduValue AddNewNPdu()
		{
			NPduValue newElement = CreateNewNPdu();
			AddNPdu(newElement);
			return newElement;
		}

		/// <summary>Checks if a new element of <b>NPduValue</b> can be created and added to the 'NPdus' relation.</summary>
		/// <returns><b>True</b> if the element of <b>NPduValue</b> can be added and otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddNewNPdu()
		{
			ElementCheckResult retVal;
			// The throwaway element is created inside a temporary-creation scope, so checking
			// never leaves a real new element behind.
			using(TempElementCreation())
				retVal = CheckAddNPdu(CreateNewNPdu());
			return retVal;
		}

		/// <summary>Creates a new element of <b>NPduValue</b> to the 'NPdus' relation.</summary>
		/// <returns>A new instance of <b>NPduValue</b>.</returns>
		public NPduValue CreateNewNPdu()
		{
			NPduValue retVal =  new NPduValue(this);
			return retVal;
		}

		/// <summary>Checks if an element of <b>NPduValue</b> can be removed from the 'NPdus' relation..</summary>
		/// <param name="item">The element of <b>NPduValue</b> to remove.</param>
		/// <returns><b>True</b> if the element of <b>NPduValue</b> can be removed, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckRemoveNPdu(NPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			return CheckIsWriteable();
		}

		/// <summary>Removes an element of <b>NPduValue</b> from the 'NPdus' relation, if no exceptions are thrown.
		/// Otherwise the exception is stored in the returning ElementCheckResult.</summary>
		/// <param name="item">The element of <b>NPduValue</b> to remove.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>.
		/// You can check for <b>bool</b> values and strings, lists with messages (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveNPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveNPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryRemoveNPdu(…).GetException() != null)</code>
		/// </item>
		/// </list></returns>
		public ElementCheckResult TryRemoveNPdu(NPduValue item)
		{
			ElementCheckResult result = CheckRemoveNPdu(item);
			if(result)
			{
				// If the item is absent, the call still reports success but raises no
				// notification.
				if(OpenAccessEnhancedGetnPdus(this).InternalRemove(item))
				{
					EntityListChangedEventArgs entityListChangedEventArgs =
						EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetnPdus(this), -1, item);
					UpdateAfterListChange(item,
						null, 
						OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
				}
			}
			return result;
		}
		
		/// <summary>Removes an element of <b>NPduValue</b> from the 'NPdus' relation, if no exceptions are thrown.
		/// Otherwise the exception is stored in the returning ElementCheckResult.</summary>
		/// <param name="item">The element of <b>NPduValue</b> to remove.</param>
		/// <returns><b>True</b> if the element of <b>NPduValue</b> was removed and otherwise <b>false</b>.</returns>
		public bool RemoveNPdu(NPduValue item)
		{
			ElementCheckResult result = TryRemoveNPdu(item);
			if(!result)
				EvaluateResultForException(result);
			return result;
		}

		/// <summary>Checks if the parent of an element of <b>NPduValue</b> can be changed and if the 'NPdus' relation can be established.
		/// <b>True</b> if the parent element can be changed, otherwise <b>false</b>.</summary>
		/// <param name="item">The element of NPduValue to move.</param>
		/// <param name="destinationList">The destination list, onto which the element must be added, if <paramref name="item"/> is removed from this list.</param>
		/// <param name="newIndex">The new Index at which the element is later moved to.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>. You can check for <b>bool</b> values and strings, lists with messages
		/// (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// <para>Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveNPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveNPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for null like this: <code>if(TryRemoveNPdu(…).GetException() != null)</code>
		/// </item>
		/// </list>
		/// </para>
		/// </returns>
		public ElementCheckResult CheckMoveNPduTo(NPduValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckRemoveNPdu(item);

			if(result)
			{
				IEntityList entityList = destinationList as IEntityList;
				if(entityList != null)
					result = (((IInternalEntityList) entityList).EntityListOwner).CheckAdd(destinationList, item);
				else
					result = new ElementCheckResult(()=>new CannotMoveElementToDestinationlistMessage(),
						()=>new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage())	);
			}

			return result;
		}

		public bool MoveNPdu(int from, int to)
		{
			// Moving to the same index is a no-op and raises no notification.
			if(from!=to && OpenAccessEnhancedGetnPdus(this).InternalMove(from, to))
			{
				NPduValue movedItem = OpenAccessEnhancedGetnPdus(this)[to];
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetnPdus(this), from, to, movedItem);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
				return true;
			}
			return false;
		}

		public bool MoveNPduTo(NPduValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveNPduTo(item,  destinationList,  newIndex);
			// The item is inserted elsewhere only after it was actually taken out of this list.
			if(result && OpenAccessEnhancedGetnPdus(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetnPdus(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
				return result;
			}
			EvaluateResultForException(result);
			return result;
		}

		/// <summary>Removes all elements of <b>NPduValue</b>.</summary>
		public void ClearNPdus()
		{
			// The current elements are copied first, because after InternalClear the list is empty
			// and the Cleared notification and the deletion both need the removed elements.
			List<NPduValue> list = new List<NPduValue>(OpenAccessEnhancedGetnPdus(this));
			OpenAccessEnhancedGetnPdus(this).InternalClear();
			EntityListChangedEventArgs entityListChangedEventArgs =
				EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetnPdus(this), list);
			UpdateAfterListChange(null,
				null, 
				OpenAccessEnhancedGetnPdus(this),entityListChangedEventArgs);
			// Deletion comes after the notification, so listeners still see live elements.
			DeleteChildren(list);
		}
		
		/// <summary>Holds the collection of NM PDUs.</summary>
		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<NmPduValue> NmPdus
		{
			// The getter returns the live persistent list, so changes made through it bypass the
			// checks and notifications in these methods.
			get
			{ return OpenAccessEnhancedGetnmPdus(this); }
		}

		/// <summary>Checks whether an element of <b>NmPduValue</b> can be added to the 'NmPdus' relation.</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to add.</param>
		/// <returns><b>True</b> if the element of NmPduValue can be added, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddNmPdu(NmPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// The namespace check runs only when the folder is writeable, so a read-only folder
			// reports just the write failure.
			ElementCheckResult result = CheckIsWriteable();
			if(result)
				result &= CheckNamespaceItem(item);
			return result;
		}

		public ElementCheckResult TryAddNmPdu(NmPduValue item)
		{int _;
			return TryAddNmPdu(item, out _);
		}

		/// <summary>Adds an element of <b>NmPduValue</b> to the 'NmPdus' relation.</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to add.</param>
		/// <param name="index">The index of the added element.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>.
		/// You can check for <b>bool</b> values and strings, lists with messages (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryAddNmPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryAddNmPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryAddNmPdu(…).GetException() != null)</code>
		/// </item>
		/// </list></returns>
		public ElementCheckResult TryAddNmPdu(NmPduValue item, out int index)
		{
			ElementCheckResult result = CheckAddNmPdu(item);
			if(result)
			{
				index = OpenAccessEnhancedGetnmPdus(this).InternalAdd(item);
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetnmPdus(this), index, item);
				UpdateAfterListChange(null,
					item, 
					OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
			}
			else
				index = -1;

			return result;
		}
		
		/// <summary>Adds an element of <b>NmPduValue</b> to the 'NmPdus' relation.</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to add.</param>
		/// <returns>The index of the added element of <b>NmPduValue</b>.</returns>
		public int AddNmPdu(NmPduValue item)
		{
			int index;
			ElementCheckResult result = TryAddNmPdu(item, out index);

			if(!result)
				EvaluateResultForException(result);
			return index;
		}

		/// <summary>Inserts an element of <b>NmPduValue</b> to the 'NmPdus' relation.</summary>
		/// <param name="index">The index of the element of <b>NmPduValue</b> to insert.</param>
		/// <param name="item">The element of <b>NmPduValue</b> to insert.</param>
		public void InsertNmPdu(int index, NmPduValue item)
		{
			ElementCheckResult result = CheckAddNmPdu(item);
			if(result)
			{
				// The index is handed on to the list unchecked; the check covers only write
				// permission and namespace.
				OpenAccessEnhancedGetnmPdus(this).InternalInsert(index, item);
				EntityListChangedEventArgs entityListChangedEventArgs = 
					EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetnmPdus(this), index, item);
				UpdateAfterListChange(null,
					item, 
					OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
			}
			else
				EvaluateResultForException(result);
		}

		/// <summary>Adds a new element of <b>NmPduValue</b> to the 'NmPdus' relation.</summary>
		/// <returns>The added element of <b>NmPduValue</b>.</returns>
		public NmPduValue AddNewNmPdu()
		{
			NmPduValue newElement = CreateNewNmPdu();
			AddNmPdu(newElement);
			return newElement;
		}

		/// <summary>Checks if a new element of <b>NmPduValue</b> can be created and added to the 'NmPdus' relation.</summary>
		/// <returns><b>True</b> if the element of <b>NmPduValue</b> can be added and otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddNewNmPdu()
		{
			ElementCheckResult retVal;
			// The throwaway element is created inside a temporary-creation scope, so checking
			// never leaves a real new element behind.
			using(TempElementCreation())
				retVal = CheckAddNmPdu(CreateNewNmPdu());
			return retVal;
		}

		/// <summary>Creates a new element of <b>NmPduValue</b> to the 'NmPdus' relation.</summary>
		/// <returns>A new instance of <b>NmPduValue</b>.</returns>
		public NmPduValue CreateNewNmPdu()
		{
			NmPduValue retVal =  new NmPduValue(this);
			return retVal;
		}

		/// <summary>Checks if an element of <b>NmPduValue</b> can be removed from the 'NmPdus' relation..</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to remove.</param>
		/// <returns><b>True</b> if the element of <b>NmPduValue</b> can be removed, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckRemoveNmPdu(NmPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			return CheckIsWriteable();
		}

		/// <summary>Removes an element of <b>NmPduValue</b> from the 'NmPdus' relation, if no exceptions are thrown.
		/// Otherwise the exception is stored in the returning ElementCheckResult.</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to remove.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>.
		/// You can check for <b>bool</b> values and strings, lists with messages (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveNmPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveNmPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for nullity like this: <code>if(TryRemoveNmPdu(…).GetException() != null)</code>
		/// </item>
		/// </list></returns>
		public ElementCheckResult TryRemoveNmPdu(NmPduValue item)
		{
			ElementCheckResult result = CheckRemoveNmPdu(item);
			if(result)
			{
				// If the item is absent, the call still reports success but raises no
				// notification.
				if(OpenAccessEnhancedGetnmPdus(this).InternalRemove(item))
				{
					EntityListChangedEventArgs entityListChangedEventArgs =
						EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetnmPdus(this), -1, item);
					UpdateAfterListChange(item,
						null, 
						OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
				}
			}
			return result;
		}
		
		/// <summary>Removes an element of <b>NmPduValue</b> from the 'NmPdus' relation, if no exceptions are thrown.
		/// Otherwise the exception is stored in the returning ElementCheckResult.</summary>
		/// <param name="item">The element of <b>NmPduValue</b> to remove.</param>
		/// <returns><b>True</b> if the element of <b>NmPduValue</b> was removed and otherwise <b>false</b>.</returns>
		public bool RemoveNmPdu(NmPduValue item)
		{
			ElementCheckResult result = TryRemoveNmPdu(item);
			if(!result)
				EvaluateResultForException(result);
			return result;
		}

		/// <summary>Checks if the parent of an element of <b>NmPduValue</b> can be changed and if the 'NmPdus' relation can be established.
		/// <b>True</b> if the parent element can be changed, otherwise <b>false</b>.</summary>
		/// <param name="item">The element of NmPduValue to move.</param>
		/// <param name="destinationList">The destination list, onto which the element must be added, if <paramref name="item"/> is removed from this list.</param>
		/// <param name="newIndex">The new Index at which the element is later moved to.</param>
		/// <returns>The result of the operation as <b>ElementCheckResult</b>. You can check for <b>bool</b> values and strings, lists with messages
		/// (<b>GetMessages())</b> or exceptions (<b>GetExceptions()</b>).
		/// <para>Examples:
		/// <list type="number">
		/// <item>
		/// An <b>ElementWriteMessage</b> can be checked for true/false just like this: <code>if(TryRemoveNmPdu(…))</code>
		/// </item>
		/// <item>
		/// Error message strings can be retrieved like this: <code>string message = TryRemoveNmPdu(…).Message;</code>
		/// </item>
		/// <item>
		/// The exception can be checked for null like this: <code>if(TryRemoveNmPdu(…).GetException() != null)</code>
		/// </item>
		/// </list>
		/// </para>
		/// </returns>
		public ElementCheckResult CheckMoveNmPduTo(NmPduValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckRemoveNmPdu(item);

			if(result)
			{
				IEntityList entityList = destinationList as IEntityList;
				if(entityList != null)
					result = (((IInternalEntityList) entityList).EntityListOwner).CheckAdd(destinationList, item);
				else
					result = new ElementCheckResult(()=>new CannotMoveElementToDestinationlistMessage(),
						()=>new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage())	);
			}

			return result;
		}

		public bool MoveNmPdu(int from, int to)
		{
			// Moving to the same index is a no-op and raises no notification.
			if(from!=to && OpenAccessEnhancedGetnmPdus(this).InternalMove(from, to))
			{
				NmPduValue movedItem = OpenAccessEnhancedGetnmPdus(this)[to];
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetnmPdus(this), from, to, movedItem);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
				return true;
			}
			return false;
		}

		public bool MoveNmPduTo(NmPduValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveNmPduTo(item,  destinationList,  newIndex);
			// The item is inserted elsewhere only after it was actually taken out of this list.
			if(result && OpenAccessEnhancedGetnmPdus(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs entityListChangedEventArgs =
					EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetnmPdus(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
				UpdateAfterListChange(null,
					null, 
					OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
				return result;
			}
			EvaluateResultForException(result);
			return result;
		}

		/// <summary>Removes all elements of <b>NmPduValue</b>.</summary>
		public void ClearNmPdus()
		{
			// The current elements are copied first, because after InternalClear the list is empty
			// and the Cleared notification and the deletion both need the removed elements.
			List<NmPduValue> list = new List<NmPduValue>(OpenAccessEnhancedGetnmPdus(this));
			OpenAccessEnhancedGetnmPdus(this).InternalClear();
			EntityListChangedEventArgs entityListChangedEventArgs =
				EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetnmPdus(this), list);
			UpdateAfterListChange(null,
				null, 
				OpenAccessEnhancedGetnmPdus(this),entityListChangedEventArgs);
			// Deletion comes after the notification, so listeners still see live elements.
			DeleteChildren(list);
		}
		
		/// <summary>Holds the collection of I-PDU groups.</summary>
		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<IPduGroupValue> IPduGroups
		{
			// The getter returns the live persistent list, so changes made through it bypass the
			// checks and notifications in these methods.
			get
			{ return OpenAccessEnhancedGetiPduGroups(this); }
		}

		/// <summary>Checks whether an element of <b>IPduGroupValue</b> can be added to the 'IPduGroups' relation.</summary>
		/// <param name="item">The element of <b>IPduGroupValue</b> to add.</param>
		/// <returns><b>True</b> if the element of IPduGroupValue can be added, otherwise <b>false</b>.</returns>
		public ElementCheckResult CheckAddIPduGroup(IPduGroupValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// The namespace check runs only when the folder is writeable, so a read-only folder
			// reports just the write failure.
			ElementCheckResult result = CheckIsWriteable();
			if(result)
				result &= CheckNamespaceItem(item);
			return result;
		}

		public ElementCheckResult TryAddIPduGroup(IPduGroupValue item)
		{int _;
			return TryAddIPduGroup(item, out _);
		}
    	
    
    	#endregion 
    
    
    }
}
