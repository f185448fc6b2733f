/*
 * Manages the list of service needs and the IDE project configuration of an internal behaviour
 * value, brings its contents in line with its linked library element, and reports which ECU
 * configurations it affects. Each public change calls a Check method, and then
 * BaseElement.EvaluateResultForException, before it uses an Internal* operation on the list. It
 * then reports the change with EntityListChangedEventArgs through UpdateAfterListChange.
 * Synchronization runs the base class first, then one helper per property, each given getter
 * lambdas and a factory that builds a local value from a library item, and last the service needs
 * synchronize themselves. The two AffectedEcuConfigurations properties find their result by
 * walking up the Owner chain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	public  partial class InternalBehaviourEntityValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsImplementationSelection, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsRunnableMapping, torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IIdeProjectConfig
	{
    	/// <summary>
    	/// Returns true only when the service need was in the list and was removed; when it was
    	/// absent, it returns false and raises no change event.
    	/// </summary>
    	public bool RemoveServiceNeed(ServiceNeedValue serviceNeed)
    	{
    		// The check runs before anything changes, so a list that is not writeable or a null
    		// argument is dealt with while the list is still intact.
    		var checkResult = CheckRemoveServiceNeed(serviceNeed);
    		BaseElement.EvaluateResultForException(checkResult);
    		
    		if (OpenAccessEnhancedGetserviceNeeds(this).InternalRemove(serviceNeed))
    		{
    		    // InternalRemove only reports success and not the former position, so -1 is passed
    		    // as the index.
    		    var args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetserviceNeeds(this), -1, serviceNeed);
    		    // The removed item goes in as the old value and null as the new value, so the
    		    // update sees a pure removal.
    		    this.UpdateAfterListChange(serviceNeed, null, OpenAccessEnhancedGetserviceNeeds(this), args);
    		    return true;
    		}
    		return false;
    	}
            
    	/// <summary>
    	/// Combines the writeability of the list with a null check on the argument. It does not
    	/// test membership, so a service need that is not in the list passes here and
    	/// RemoveServiceNeed then returns false for it.
    	/// </summary>
    	public ElementCheckResult CheckRemoveServiceNeed(ServiceNeedValue serviceNeed) 
    	{
    		var checkResult = CheckAreServiceNeedsWriteable();
			DoAssert.IfArgumentNull(serviceNeed, "serviceNeed");
    
    		return checkResult;
    	}
    	            
    	/// <summary>
    	/// Reorders within this list. When from equals to, the method returns false at once without
    	/// touching the list, so no event is raised. For example, a move from 0 to 2 leaves the
    	/// moved item at index 2.
    	/// </summary>
    	public bool MoveServiceNeed(int from, int to)
    	{
    		if(from != to && OpenAccessEnhancedGetserviceNeeds(this).InternalMove(from, to)) 
    		{
    			// After the move the item sits at index to, so it is read there and not at from.
    			var movedItem = OpenAccessEnhancedGetserviceNeeds(this)[to];
    
    			var args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetserviceNeeds(this), from, to, movedItem);
    			// No old or new item is passed, so the move is described only by the from and to
    			// indices in args.
    			this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetserviceNeeds(this), args);
    			return true;
    		}
    		return false;
    	}
    
    	/// <summary>
    	/// Moves an entity of the list ServiceNeeds to the list destinationList, which is owned by a different element.
    	/// </summary>
    	/// <param name="serviceNeed">Element to move.</param>
    	/// <param name="destinationList">See also <see cref="InternalBehaviourEntityValue.ServiceNeeds"/>.</param>
    	/// <param name="newIndex">Index in the destination list</param>
    	/// <returns>Returns true, if the function has succeeded.</returns>
    	public bool MoveServiceNeedTo(ServiceNeedValue serviceNeed, global::System.Collections.IList destinationList, int newIndex)
    	{
    		// The check covers both sides: whether this list may give up the item and whether the
    		// owner of the destination list accepts it.
    		var checkResult = CheckMoveServiceNeedTo(serviceNeed, destinationList, newIndex);
    		BaseElement.EvaluateResultForException(checkResult);    	
    
    		// The item is taken out of this list first. If it was not there, the method returns
    		// false and the destination is left unchanged.
    		if (OpenAccessEnhancedGetserviceNeeds(this).InternalRemove(serviceNeed))
    		{
    		    // This is a plain IList.Insert, so the earlier CheckAdd result is what vets the
    		    // insertion.
    		    destinationList.Insert(newIndex, serviceNeed);
    		
    			// The source index is -1, as in RemoveServiceNeed. The destination list and
    			// newIndex are recorded so that the event describes both ends of the move.
    			var args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetserviceNeeds(this), -1, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, serviceNeed);
    			// The notification is raised against this element's list and not against the
    			// destination's.
    			this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetserviceNeeds(this), args);
    			return true;
    		}
    		return false;
    	}
    	
    	/// <summary>
    	/// Checks if an element in the list ServiceNeeds can be moved to the list destinationList, which is owned by a different ReadWrite element.
    	/// </summary>
    	/// <param name="serviceNeed">Element to move.</param>
    	/// <param name="destinationList">See also <see cref="InternalBehaviourEntityValue.ServiceNeeds"/>.</param>
    	/// <param name="newIndex">Index in the destination list</param>
    	/// <returns>Result of the check.</returns>
    	public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveServiceNeedTo(ServiceNeedValue serviceNeed, global::System.Collections.IList destinationList, int newIndex)
    	{
    		// Empty is the starting value, and each check below is folded into it with &=.
    		ElementCheckResult result = ElementCheckResult.Empty;
    		// Only an IInternalEntityList exposes an EntityListOwner whose CheckAdd can judge the
    		// insertion. Any other list is rejected outright.
    		if (destinationList is IInternalEntityList)
    		{
    			result &= CheckRemoveServiceNeed(serviceNeed);
    			// The element that owns the destination decides whether serviceNeed may be added
    			// to that list.
    			result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, serviceNeed);
    		}
    		else
    		{
    		    // The message and the exception are built by lambdas, so they are only created
    		    // when the result is evaluated.
    		    return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
    		}
    		return result;
    	}
    
    	public void ClearServiceNeeds()
    	{
    		// The copy is taken before clearing, because both the Cleared event and DeleteChildren
    		// need the former items after the list is empty.
    		List<ServiceNeedValue> formerList = new List<ServiceNeedValue>(OpenAccessEnhancedGetserviceNeeds(this));
    		OpenAccessEnhancedGetserviceNeeds(this).InternalClear();
    		var args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetserviceNeeds(this), formerList);
    		this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetserviceNeeds(this), args);
    		// Children are deleted only after the update has run, so listeners learn of the clear
    		// while the former items still exist.
    		DeleteChildren(formerList);
    	}
    
    	/// <summary>
    	/// Checks if the list of ServiceNeeds can be modified.
    	/// </summary>
    	/// <returns>Result of the check.</returns>
    	public ElementCheckResult CheckAreServiceNeedsWriteable()
    	{
    		// Service needs are writeable exactly when synchronized properties are writeable.
    		return CheckIsSynchronizedPropertyWritable();
    	}
        
        /// <summary>
        /// Creates a new Ide Project Config object.
        /// </summary>
        /// <returns>Created Ide Project Config object.</returns>
    	public torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig SetNewIdeProjectConfigData()
    	{
    		// Builds a new configuration owned by this element and assigns it through the
    		// property, which replaces any existing one. It returns the instance that is now
    		// stored.
    		IdeProjectConfigData = new torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig((BaseElement)this);
    		return IdeProjectConfigData;
    	}
        
        /// <summary>
    	/// Checks if the Ide Project Config data can be altered.
    	/// </summary>
    	/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckSetNewIdeProjectConfigData()
		{
		    // Creating and removing the configuration share one writeability rule.
		    return CheckIsIdeProjectConfigDataWriteable();
		}
        
        /// <summary>
        /// Removes the Ide Project Config object.
        /// </summary>
    	public void RemoveIdeProjectConfigData()
    	{
            // No check runs here; callers use CheckRemoveIdeProjectConfigData beforehand.
            IdeProjectConfigData = null;
    	}
        
        /// <summary>
    	/// Checks if the Ide Project Config data can be altered.
    	/// </summary>
    	/// <returns>Result of the check.</returns>
		public ElementCheckResult CheckRemoveIdeProjectConfigData()
		{
		    // Uses the same rule as CheckSetNewIdeProjectConfigData, so whenever one is allowed
		    // the other is as well.
		    return CheckIsIdeProjectConfigDataWriteable();
		}
            
    	/// <summary>
    	/// Gathers check results from the base class and from every property synchronization into
    	/// one list. Nothing is thrown here, and the caller receives all the results.
    	/// </summary>
    	protected  override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    	{
    	    // The base class runs first, so its results lead the returned list.
    	    var results = base.InternalSynchronizeFromLibrary();
    	    // The lambdas below read the library element through this link.
    	    var libraryLink = (InternalBehaviourEntity)this.LibraryElementLink;
    	
    	    // first of all: write off the local version of all known runnables:
    		foreach (var runnable in OpenAccessEnhancedGetrunnables(this))
    		{
    			runnable.LocalVersion--;
    		}
    	
            // Getters are passed as lambdas, so the helper reads the current lists when it runs.
            // Primitive lists add library items directly through AddExclusiveArea, while the
            // entity lists below build new local instances through the AddNew factories.
            results.AddRange(SynchronizePrimitiveEntityList(() => OpenAccessEnhancedGetexclusiveAreas(this), () => libraryLink.ExclusiveAreas, null, item => AddExclusiveArea(item)));
           
            // A non-null library configuration is deep-copied, so the local element never shares
            // the library's object. A null library value clears the local one.
            results.AddRange(SynchronizePrimitiveClonableProperty(() => libraryLink.IdeProjectConfigData, item => 
                    { 
                        if (item == null) { this.SetIdeProjectConfigData(null); }
                        else { this.SetIdeProjectConfigData((torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig)item.DeepCopy()); } 
                    } ));
            
            // New library implementations become local instances through
            // AddNewImplementationInstance.
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetimplementations(this), () => libraryLink.Implementations, null, item => AddNewImplementationInstance(item)));
            
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetinterRunnableVariables(this), () => libraryLink.InterRunnableVariables, null, item => AddNewInterRunnableVariableInstance(item)));
            
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetperInstanceCalibrationParameters(this), () => libraryLink.PerInstanceCalibrationParameters, null, item => AddNewPerInstanceCalibrationParameterInstance(item)));
            
            results.AddRange(SynchronizePrimitiveEntityList(() => OpenAccessEnhancedGetperInstanceMemorySections(this), () => libraryLink.PerInstanceMemorySections, null, item => AddPerInstanceMemory(item)));
                        
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetportArgumentLists(this), () => libraryLink.PortArgumentLists, null, item => AddNewPortArgumentListInstance(item)));
            
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetrteEvents(this), () => libraryLink.RteEvents, null, item => AddNewRteEventInstance(item)));
                        
            // Runnables are synchronized after the decrement of their LocalVersion above.
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetrunnables(this), () => libraryLink.Runnables, null, item => AddNewRunnableInstance(item)));
            
            // Library service needs are turned into local instances through
            // AddNewServiceNeedInstance, which builds only the subtypes it recognizes.
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetserviceNeeds(this), () => libraryLink.ServiceNeeds, null, item => AddNewServiceNeedInstance(item)));
            
            results.AddRange(SynchronizeListProperty(() => OpenAccessEnhancedGetsharedCalibrationParameters(this), () => libraryLink.SharedCalibrationParameters, null, item => AddNewSharedCalibrationParameterInstance(item)));
                        
            // Scalar properties are written through the enhanced setters, not through the public
            // properties.
            results.AddRange(SynchronizePrimitiveProperty(() => libraryLink.SupportsMultipleInstantiation, item => OpenAccessEnhancedSetsupportsMultipleInstantiation(this, item)));
            
            results.AddRange(SynchronizePrimitiveProperty(() => libraryLink.VariablePool, item => OpenAccessEnhancedSetvariablePool(this, item)));
            
            
    		// This runs after the list synchronization, so service needs created above also
    		// synchronize their own contents.
    		foreach (var item in OpenAccessEnhancedGetserviceNeeds(this))
    		{
    			item.SynchronizeFromLibrary();
    		}
    		
    		return results;
    	}
            
        /// <summary>
        /// Each factory below follows one pattern: CreateNew with this element as owner and the
        /// library item as source, then AddWithoutTests instead of a checked add, and then it
        /// returns the new value.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue AddNewImplementationInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue>)OpenAccessEnhancedGetimplementations(this), newInstance);
    		return newInstance;
    	}
            
        /// <summary>
        /// Shared and per-instance calibration parameters use the same value type and differ only
        /// in the list they are added to.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue AddNewSharedCalibrationParameterInstance(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue>)OpenAccessEnhancedGetsharedCalibrationParameters(this), newInstance);
    		return newInstance;
    	}
            
        /// <summary>
        /// Builds a local value from the library service need's runtime type. Only SwcNvBlockNeed
        /// is recognized.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedValue AddNewServiceNeedInstance(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeed item)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedValue newInstance = null;
            if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeed)
            { 
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeedValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeed);
            }
            
            // A value is added only when one was created.
            if (newInstance != null)
            {
    		    AddWithoutTests(OpenAccessEnhancedGetserviceNeeds(this), newInstance);
            }
            else
            {            
    		    // This is reached only when no subtype matched, so newInstance is null here and
    		    // goes to DoAssert.IfArgumentNull with its message.
    		    DoAssert.IfArgumentNull(newInstance, "Only SwcNvBlockNeeds are implemented in SD 3.0.");
            }
    		return newInstance;
    	}
            
        private torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue AddNewRunnableInstance(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue>)OpenAccessEnhancedGetrunnables(this), newInstance);
    		return newInstance;
    	}
            
        /// <summary>
        /// The type tests run in order and the first match wins. If one of these event types
        /// derived from another, the earlier test would take it.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue AddNewRteEventInstance(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent item)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue newInstance = null;
            if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent);
            }
            else if (item is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent)
            {
                newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEventValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent);
            }
            
            // An event of an unmatched type returns null and adds nothing. Unlike
            // AddNewServiceNeedInstance, no assertion is reached.
            if (newInstance != null)
            {
    		    AddWithoutTests(OpenAccessEnhancedGetrteEvents(this), newInstance);
            }
    		return newInstance;
    	}
            
        /// <summary>
        /// Builds a local port argument list from the library one and appends it to
        /// portArgumentLists.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue AddNewPortArgumentListInstance(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentList item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortArgumentListValue>)OpenAccessEnhancedGetportArgumentLists(this), newInstance);
    		return newInstance;
    	}
            
        /// <summary>
        /// Same as AddNewSharedCalibrationParameterInstance, but the target is the per-instance
        /// list.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue AddNewPerInstanceCalibrationParameterInstance(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue>)OpenAccessEnhancedGetperInstanceCalibrationParameters(this), newInstance);
    		return newInstance;
    	}
            
        /// <summary>
        /// Builds a local inter-runnable variable from the library one and appends it without the
        /// checks.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue AddNewInterRunnableVariableInstance(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable item)
    	{
    		torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue newInstance = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue.CreateNew((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue)this, item);
    		AddWithoutTests((EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariableValue>)OpenAccessEnhancedGetinterRunnableVariables(this), newInstance);
    		return newInstance;
    	}
    
        /// <summary>
        /// Object references are synchronized first. Then the local default implementation is
        /// chosen as the one linked to the library's default.
        /// </summary>
        internal void SynchronizeDefaultImplementation()
        {
            base.SynchronizeObjectReferences();
            
            InternalBehaviourEntity linkedLibraryElement = (InternalBehaviourEntity)this.LibraryElementLink;
            // Without a library link, DefaultImplementation is left unchanged.
            if (linkedLibraryElement != null)
            {
                // The casts to object force a reference comparison. When no local implementation
                // links to the library default, FirstOrDefault returns null and the default is
                // cleared. Example: library default B, local values a linked to A and b linked to
                // B, so b is chosen.
                this.DefaultImplementation = this.Implementations.FirstOrDefault(item => (object)item.LibraryElementLink == (object)linkedLibraryElement.DefaultImplementation);
            }
        }
        
        /// <summary>
        /// This property is for the ElementOrderExtensions only. 
        /// It extends the elements of the 'InstantiatedBy' relation to entities of a 'different' Semantic 
        /// from which these interface is not known (controllerInterface or componentInterface) because the property is placed in runnableEntity.
        /// 'AffectedEcuConfigurations' is defined in the semantic definition of an 
        /// execution configuration template - where this property should be used. 	
        /// </summary>
        public IList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> AffectedEcuConfigurationsForImplementationSelection
        {
            get
            {
                // Only an owner that is an atomic software component can yield configurations. Any
                // other owner yields an empty list.
                if(Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue)
                {
                    var swcValue = (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue) Owner;
                    if(swcValue.IsMapped())
                    {
                       // For a mapped component, the ECU's own configuration list is returned
                       // itself and not a copy.
                       return swcValue.Ecu.EcuConfigurations;
                    }
                    else if (Owner.Owner != null && !Owner.Owner.IsDeleted && null != Owner.Owner.Owner && !Owner.Owner.Owner.IsDeleted)
                    {
                        // For an unmapped component, the owner two levels up and the one three
                        // levels up are checked for null and deletion. The result holds the
                        // topmost owner only if it is an EcuConfiguration; otherwise it is empty.
                        List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> ret = new List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>();
                        if (Owner.Owner.Owner is torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)
                            ret.Add((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)Owner.Owner.Owner);

                        return ret;
                    }
                }
                // A new empty list is built on each call.
                return new List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>();
            }
        }

        /// <summary>
        /// This property is for the ElementOrderExtensions only. 
        /// It extends the elements of the 'InstantiatedBy' relation to entities of a 'different' Semantic 
        /// from which these interface is not known (controllerInterface or componentInterface) because the property is placed in runnableEntity.
        /// 'AffectedEcuConfigurations' is defined in the semantic definition of an 
        /// execution configuration template - where this property should be used. 	
        /// </summary>
        public IList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> AffectedEcuConfigurationsForRunnableMapping
        {
            get
            { 
                // Works like AffectedEcuConfigurationsForImplementationSelection, but in the
                // unmapped case it requires the parent to be an EcuSoftwareCompositionValue and
                // has no deletion checks.
                if(Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue)
                {
                    var swcValue = (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue) Owner;
                    if(swcValue.IsMapped())
                    {
                       return swcValue.Ecu.EcuConfigurations;
                    }
                    else if (Owner.Owner != null && Owner.Owner is EcuSoftwareCompositionValue)
                    {
                        // The composition's owner is cast through object to EcuConfiguration and
                        // returned as the only entry.
                        return new List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> { (torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)(object)Owner.Owner.Owner };
                    }
                }

                // A new empty list is built on each call when no configuration is found.
                return new List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>(); 
            }
        }
    }
}
