/*
 * Deep-updates a target element from a source element in three passes that must run in order.
 * MergeLists makes each target element list hold the source's entries, matched by
 * AreDeepUpdateIdentically. UpdateListsContents pairs entries by index and recurses into them.
 * UpdateOwnedEntities updates or replaces owned scalar elements. The source is consumed: its lists
 * are emptied and its replaced scalars nulled. Fields excluded by the class info or named in
 * temporaryExcludedFields are skipped by every pass.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using System.Collections;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
	internal static class DeepUpdateHelper
	{
		/// <summary>
		/// Null means no extra exclusions; because the field is static, a set assigned here affects
		/// every deep update until it is cleared.
		/// </summary>
		internal static HashSet<string> temporaryExcludedFields;

		internal static void DeepUpdateWithProtocol( BaseElement targetOwner, BaseElement sourceEntity, IUpdateProtocol protocol )
		{
			MergeLists( targetOwner, sourceEntity );
			UpdateListsContents( targetOwner, sourceEntity, protocol );
			UpdateOwnedEntities( targetOwner, sourceEntity, protocol );
		}

		/// <summary>
		/// A null left side counts as no match; a null right side is passed on.
		/// </summary>
		private static bool CheckIdentity( BaseElement left, BaseElement right )
		{
			if ( left == null )
			{
				return false;
			}

			return left.AreDeepUpdateIdentically( right );
		}

		private static void MergeLists( BaseElement target, BaseElement source )
		{
			// Keys are elements, so an entry leaving one list can be matched to one arriving in
			// another list field.
			var toRemove = new Dictionary<BaseElement, IEntityList>();
			var toAdd = new Dictionary<BaseElement, KeyValuePair<IEntityList, int>>();
			var alreadyProcessed = new HashSet<BaseElement>();
			target.InitializeCustomAttributes();
			source.InitializeCustomAttributes();
			IEnumerable<string> listFieldNames = target.ClassInfo.GetAllElementListFieldnames();
			foreach ( var fieldName in listFieldNames )
			{

				//The inner if is required, to avoid a redundant call .
				if ( !target.ClassInfo.IsFieldFromAutosarImportExcluded( fieldName ) )
				{
					if ( temporaryExcludedFields == null || !temporaryExcludedFields.Contains( fieldName ) )
					{
						IEntityList targetList = target.ClassInfo.GetElementList<IEntityList>( target, fieldName );
						IEntityList sourceList = source.ClassInfo.GetElementList<IEntityList>( source, fieldName );
						if ( ( targetList != null ) && ( sourceList != null ) )
						{
							if ( ( targetList.Count > 0 ) || ( sourceList.Count > 0 ) )
							{
								MergeList( targetList, sourceList, toRemove, toAdd );
							}
						}
					}
				}
			}

			// An arriving entry identical to a leaving one is moved with MoveTo, so the existing
			// target object survives and is skipped by the final removal loop.
			foreach ( var item in toAdd.Keys )
			{
				item.UnregisterEvents();
				var found = false;
				foreach ( var itemToRemove in toRemove.Keys )
				{
					if ( CheckIdentity( itemToRemove, item ) )
					{
						target.MoveTo( toRemove[itemToRemove], itemToRemove, toAdd[item].Key, toAdd[item].Value );
						alreadyProcessed.Add( itemToRemove );
						found = true;
						break;
					}
				}

				if ( !found )
				{
					// Otherwise the source object itself is appended and moved to its source
					// index; e.g. if the list then has 5 entries and the index is 2, it moves from
					// 4 to 2.
					target.AddWithoutTests( toAdd[item].Key, item );
					if ( toAdd[item].Value < toAdd[item].Key.Count - 1 )
					{
						target.Move( toAdd[item].Key, toAdd[item].Key.Count - 1, toAdd[item].Value );
					}
				}
			}


			foreach ( var item in toRemove.Keys )
			{
				if ( !alreadyProcessed.Contains( item ) )
				{
					// For references, the referenced target is removed, and only when
					// CheckGetTarget succeeds.
					var reference = item as ObjectReference;
					if ( reference != null )
					{
						if ( reference.CheckGetTarget() )
						{
							target.Remove( toRemove[item], reference.Target );
						}
					}
					else
					{
						target.Remove( toRemove[item], item );
					}
				}
			}
		}

		private static void MergeList( IEntityList target, IEntityList source, Dictionary<BaseElement, IEntityList> toRemove, Dictionary<BaseElement, KeyValuePair<IEntityList, int>> toAdd)
		{
			if ( ReferenceEquals( target, source ) )
			{
				return;
			}
			// Collects matched source entries in target order.
			var del = new List<BaseElement>();
			bool doNotify = ((IEntityBase)target).DoNotify;
			foreach ( BaseElement item in target )
			{
				bool delete = true;
				foreach ( BaseElement element in source )
				{
					if ( CheckIdentity( element, item ) )
					{
						if ( !del.Contains( element ) )
						{
							del.Add( element );
						}
						delete = false;
						break;
					}
				}
				if ( delete && !toRemove.ContainsKey( item ) )
				{
					toRemove.Add( item, target );
				}
			}

			// toRemove spans every list merged so far, hence the Contains check; matching entries
			// are removed and re-added with notifications off, and then DoNotify is restored.
			foreach ( var item in toRemove.Keys )
			{
				if ( ( ( IList )target ).Contains( item ) )
				{
					((IEntityBase)target).DoNotify = false;
					IInternalEntityList internalTarget = ( IInternalEntityList )target;

					if (internalTarget.RemoveFromEList(item))
					{
                        internalTarget.AddToEList(item);
                        
					}

					((IEntityBase)target).DoNotify = doNotify;
				}
			}

			foreach ( BaseElement item in source )
			{
				if ( !del.Contains( item ) )
				{
					if ( !toAdd.ContainsKey( item ) )
					{
						// Unmatched source entries are queued with their source index; if an
						// element is already queued, the first entry stays.
						var p = new KeyValuePair<IEntityList, int>( target, source.IndexOf( item ) );
						toAdd.Add( item, p );
					}
				}
				else
				{
					((IEntityBase)target).DoNotify = false;
					// Example: with del [B, A] and source [A, B], A moves from 1 to 0 and del
					// becomes [A, B]; B is then already at 1. The target index is capped at the
					// last matched place.
					int indexInTarget = del.IndexOf( item );
					int indexInSource = source.IndexOf( item );
					int targetIndex = ( indexInSource < ( del.Count - 1 ) ) ? indexInSource : ( del.Count - 1 );
					if ( indexInTarget != targetIndex )
					{
						torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement toMove = del[indexInTarget];
						del.RemoveAt( indexInTarget );
						( ( IInternalEntityList )target ).MoveInEList( indexInTarget, targetIndex );
						del.Insert( targetIndex, toMove );
					}

					((IEntityBase)target).DoNotify = doNotify;
				}
			}
		}

		private static void UpdateListsContents( BaseElement target, BaseElement source, IUpdateProtocol protocol)
		{
			IEnumerable<string> listFieldNames = target.ClassInfo.GetAllElementListFieldnames();
			foreach ( var fieldName in listFieldNames )
			{

				//The if within foreach almost halfs the time procedure.

				if ( !target.ClassInfo.IsFieldFromAutosarImportExcluded( fieldName ) )
				{
					if (temporaryExcludedFields == null || !temporaryExcludedFields.Contains( fieldName ))
					{
						IEntityList targetList = target.ClassInfo.GetElementList<IEntityList>( target, fieldName );
						IEntityList sourceList = source.ClassInfo.GetElementList<IEntityList>( source, fieldName );
						if ( ( targetList != null ) && ( sourceList != null ) )
						{
							if ( targetList.Count > 0 )
							{
								// Pairs entries by index, relying on MergeLists having aligned
								// both lists.
								for ( int i = 0; i < targetList.Count; i++ )
								{
									( ( BaseElement )targetList[i] ).DeepUpdateWithProtocol( ( BaseElement )sourceList[i], protocol, null );
								}
							}
						}

						// The source list is emptied with notifications off, even when the target
						// list is missing.
						if ( sourceList != null )
						{
							((IEntityBase)sourceList).DoNotify = false;
							( ( IInternalEntityList )sourceList ).ClearEList();
						}
					}
				}
			}
		}

		private static void UpdateOwnedEntities( BaseElement targetOwner, BaseElement sourceOwner, IUpdateProtocol protocol )
		{
			IEnumerable<string> scalarFieldNames = targetOwner.ClassInfo.GetAllElementScalarFieldnames();
			foreach ( var fieldName in scalarFieldNames )
			{
				if ( !targetOwner.ClassInfo.IsFieldFromAutosarImportExcluded( fieldName ) )
				{
					if (temporaryExcludedFields == null || !temporaryExcludedFields.Contains( fieldName ))
					{
						var sourceValue = sourceOwner.ClassInfo.GetElementScalar<IBaseElement>( sourceOwner, fieldName );
						var targetValue = targetOwner.ClassInfo.GetElementScalar<IBaseElement>( targetOwner, fieldName );
						// Interface operands are compared by reference, so the same object, or
						// null on both sides, needs no work.
						if ( targetValue != sourceValue )
						{
							// Non-null values of the same runtime type are updated in place;
							// otherwise the source value replaces the target's and is then nulled
							// in the source owner.
							if ( ( targetValue != null ) && ( sourceValue != null ) && sourceValue.GetType().Equals( targetValue.GetType() ) )
							{
								( targetValue as BaseElement ).DeepUpdateWithProtocol( ( BaseElement )sourceValue, protocol, null );
							}
							else
							{
								UpdateOwnedEntity( targetOwner, fieldName, targetValue, sourceValue, protocol );
								sourceOwner.ClassInfo.SetElementScalar<IBaseElement>( sourceOwner, fieldName, null );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers the new entity as its own update partner, stores it, and reports the change
		/// from old to new with an empty property name.
		/// </summary>
		private static void UpdateOwnedEntity( BaseElement targetOwner, string fieldName, IBaseElement oldEntity, IBaseElement newEntity, IUpdateProtocol protocol )
		{
			// This stuff is a little bit complicated.
			// We use a targeted ownerTranformation to update some substitute-references that might have been created while the true-owner-object was not visible to
			// the current trans. protocol
			protocol.AddUpdatePartners( (IEntityBase)newEntity, (IEntityBase)newEntity );
			targetOwner.ClassInfo.SetElementScalar<IBaseElement>( targetOwner, fieldName, newEntity );
			targetOwner.UpdateAfterPropertyChange( ( BaseElement )oldEntity, ( BaseElement )newEntity, string.Empty );
		}
	}
}
