/*
 * Keeps the persisted state of a system value in step with the rest of the project. It exposes the
 * plain import data and package group properties, both guarded by writability checks, and lets
 * observers hear when value layer synchronization starts and stops. When a value element changes,
 * UpdateSystemCounterInternal stamps the project's GlobalVersion onto every change counter that
 * the element's affector interfaces name, on this object and on affected ECU and module
 * configurations. For data type values that affect signal mapping, it also walks up the owner
 * chain to flag the related signal group mappings for manual checking. A separate event lets
 * subscribers reorganize tree nodes after an import.
 */
using System;
using torneTec.SystemDesk.Entities.Topology.Messages;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.Systems
{
   public sealed partial class SystemValue
   {
	#region Fields
	
	/// <summary>
	/// Attribute (property) <c>PlainImportData</c> of class <c>torneTec.SystemDesk.Entities.SystemValue</c>.
	/// </summary>
	public string PlainImportData
	{
		[UncheckedGetter()]
		get
		{
			// Reads the stored field directly, with no writability check, so reading works on
			// read-only elements as well.
			return OpenAccessEnhancedGetplainImportData(); 
		}
		[UncheckedSetter()]
		set
		{
            // The writability check runs before the store, so a refusal that
            // EvaluateResultForException raises from the CheckIsWriteable result happens before
            // the new value is written.
            if (!IsWriteable)
            {
                EvaluateResultForException(CheckIsWriteable());
            }
            OpenAccessEnhancedSetplainImportData(value); 
		}
	}


        #region --- IPackageElement ---
        // The package group is held as PackageGroup; the package element contract reads it as a reference.
        ObjectReference IPackageElement.PackageGroupReference { get { return packageGroup; } }
        PackageGroup IPackageElement.PackageGroupReferenceTarget { get { return PackageGroup; } }
        bool IPackageElement.CheckGetPackageGroupReference(params EntityFoundation.EntityMessageContainer[] messages) { return true; }
        void IPackageElement.RemovePackageGroupReference(PackageGroup group)
        {
            // The reference is cleared only when the group being removed is the current one;
            // removing any other group leaves PackageGroup unchanged.
            if (PackageGroup == group)
            {
                PackageGroup = null;
            }
        }
        #endregion --- IPackageElement ---
	/// <summary>
	/// Get Method.
	/// </summary>
	private torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup GetPackageGroup()
	{
  // Returns null when no reference is stored or when CheckGetTarget reports that its target cannot
  // be resolved, so callers never receive an unresolved target.
  if (OpenAccessEnhancedGetpackageGroup() == null || !(bool)OpenAccessEnhancedGetpackageGroup().CheckGetTarget()) return null;

		return (torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup)OpenAccessEnhancedGetpackageGroup().Target;
	}
	/// <summary>
	/// Set method.
	/// </summary>
	private void SetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
	{
 // Hands the change to BaseElement.SetORProperty with the current reference, a callback that
 // stores the replacement reference, and the new group. It also passes this element, the property
 // name and the JadeSynchObject relevance kind.
 bool alreadySet = true; torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(OpenAccessEnhancedGetpackageGroup(), newOr => OpenAccessEnhancedSetpackageGroup(newOr), value, alreadySet,this,"PackageGroup",SynchronizationRelevanceKind.JadeSynchObject);     }

	/// <summary>
	/// CheckSet method.
	/// </summary>
	public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
	{
		// Writability is the only condition checked here, so for a writeable element any group,
		// including null, passes.
		ElementCheckResult result =
 CheckIsWriteable() ;
		return result;
	}
	/// <summary>
	/// TrySet method.
	/// </summary>
	public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
	{
		ElementCheckResult result = CheckSetPackageGroup(value);
		// The set happens only when the check passes, and the result is returned either way so the
		// caller can inspect a failure.
		if (result.IsOK)
		{
		 	SetPackageGroup(value);     		}
		return result;
	}	

	public void SortChilds()
	{
		// Sorts the experiments collection held by this system value.
		Sort(OpenAccessEnhancedGetexperiments());
	}



    /// <summary>
    /// Attach an observer to the SystemValue to receive informtaion about starting or stopping value layer synchronization
    /// </summary>
    public void AttachSynchronizationObserver(IStartStopSynchronizationObserver observer)
    {
        synchronizationObservers.Add(observer);
    }

    /// <summary>
    /// Detach an observer to the SystemValue
    /// </summary>
    public void DetachSynchronizationObserver(IStartStopSynchronizationObserver observer)
    {
        synchronizationObservers.Remove(observer);
    }

    private void NotifySynchronizationObservers(bool started)
    {
        // Iterating over a ToArray snapshot lets an observer attach or detach during its
        // notification without breaking the enumeration.
        foreach (var observer in synchronizationObservers.ToArray())
        {
            observer.SynchronizationStatusNotification(started);
        }
    }

    /// <summary>
    /// Synchronize the value layer of the project
    /// </summary>
    public void SynchronizeValueLayer()
    {
        // Observers get true before the synchronization is triggered and false after it. With no
        // finally block, an exception from the trigger propagates without the false notification.
        NotifySynchronizationObservers(true);
     
        EntityFoundation.Core.SynchronizationManager.TriggerSynchronisationOnSystemValue(this);
	     
        NotifySynchronizationObservers(false);
    }

	#endregion

    #region Helper

    /// <summary>
    /// Each affector interface is tested on its own, so one value can update several counters in
    /// one call. For example, a value implementing both IAffectsConnectionAnalysis and
    /// IAffectsSystemSignals sets LastConnectionAnalysisAffectorChange and
    /// LastSystemSignalAffectorChange to the same Project.GlobalVersion.
    /// </summary>
    internal void UpdateSystemCounterInternal(ValueElement value)
    {
        if (value is IAffectsConnectionAnalysis)
        {
            LastConnectionAnalysisAffectorChange = Project.GlobalVersion;
        }

        if (value is IAffectsImplementationSelection)
        {
            IAffectsImplementationSelection affector = (IAffectsImplementationSelection)value;
            IList<EcuConfiguration> affectedEcuConfiguration = affector.AffectedEcuConfigurationsForImplementationSelection;

            // Null entries in the affected list are skipped rather than dereferenced.
            foreach (EcuConfiguration affected in affectedEcuConfiguration)
            {
                if (affected != null)
                {
                    affected.ImplementationSelectionAffectorChange = Project.GlobalVersion;
                }
            }
        }

        if (value is IAffectsBswConnections)
        {
            IAffectsBswConnections affector = (IAffectsBswConnections)value;
            IList<EcuConfiguration> affectedEcuConfiguration = affector.AffectedEcuConfigurationsForBswConnection;

            foreach (EcuConfiguration affected in affectedEcuConfiguration)
            {
                if (affected != null)
                {
                    affected.BswConnectionAffectorChange = Project.GlobalVersion;
                }
            }
        }

        if (value is IAffectsRunnableMapping)
        {
            IAffectsRunnableMapping affector = (IAffectsRunnableMapping)value;
            IList<EcuConfiguration> affectedEcuConfiguration = affector.AffectedEcuConfigurationsForRunnableMapping;

            foreach (EcuConfiguration affected in affectedEcuConfiguration)
            {
                if (affected != null)
                {
                    affected.RunnableMappingAffectorChange = Project.GlobalVersion;
                }
            }
        }

        if(value is IAffectsComSignalMapping)
        {
            // A com signal mapping affector updates both the system-wide counter and the counter
            // of each affected module configuration.
            LastComSignalMappingAffectorChange = Project.GlobalVersion;

            IAffectsComSignalMapping affector = (IAffectsComSignalMapping)value;
            IList<ModuleConfiguration> affectedModuleConfigurations = affector.AffectedModuleConfigurationsForComSignalMapping;

            foreach (var affected in affectedModuleConfigurations)
            {
                if (affected != null)
                {
                    affected.ComSignalMappingAffectorChange = Project.GlobalVersion;
                }
            }
        }

        

        // The topology counter is skipped when this system value has no hardware topology.
        if (value is IAffectsTopology && HardwareTopology != null)
        {
            HardwareTopology.TopologyAffectorChange = Project.GlobalVersion;
        }

        

        if (value is IAffectsSwcToEcuMapping)
        {
            LastSwcToEcuMappingAffectorChange = Project.GlobalVersion;
        }

        if (value is IAffectsSignalMapping)
        {
            LastSignalMappingAffectorChange = Project.GlobalVersion;

            // Among signal mapping affectors, only DataTypeValue instances also mark their signal
            // group mappings for manual checking.
            if (value is DataTypeValue)
            {
                setNeedsManualCheckingOnComplexSignalMappings((DataTypeValue)value);
            }
        }

        if (value is IAffectsSystemSignals)
        {
            LastSystemSignalAffectorChange = Project.GlobalVersion;
        }
    }

    /// <summary>
    /// Private event that forwards subscriptions to the field aoo, which
    /// ReorganizeTreeNodesAfterImport invokes.
    /// </summary>
    private event EventHandler reorganizeTreeNodesAfterImportEvent
    {
        add
        {
            aoo += value;
        }

        remove
        {
            aoo -= value;
        }
    }

    /// <summary>
    /// Notify the observers
    /// </summary>
    public event EventHandler ReorganizeTreeNodesAfterImportEvent
    {
        add
        {
            // Null handlers are ignored on both add and remove.
            if (value != null)
            {
                reorganizeTreeNodesAfterImportEvent += value;
            }
        }

        remove
        {
            if (value != null)
            {
                reorganizeTreeNodesAfterImportEvent -= value;
            }
        }
    }

    public void ReorganizeTreeNodesAfterImport()
    {
        // The null check skips the call when nobody has subscribed; handlers receive this object
        // as sender and EventArgs.Empty.
        if (aoo != null)
        {
            aoo(this, EventArgs.Empty);
        }
    }

    private void setNeedsManualCheckingOnComplexSignalMappings(DataTypeValue dataTypeValue)
    {
        // A null result means no signal group mappings were found, so nothing is marked.
        List<SenderReceiverToSignalGroupMappingValue> signalGroupMappings = getSignalGroupMappings(dataTypeValue);

        if (signalGroupMappings != null)
        {
            foreach (SenderReceiverToSignalGroupMappingValue mapping in signalGroupMappings)
            {
                mapping.NeedsManualChecking = true;
            }
        }
    }

    /// <summary>
    /// Walks up the Owner chain from the given element until it reaches a
    /// DataInterfaceElementValue. The walk ends with null at a SystemValue or a null owner. For
    /// example, an element owned by a DataInterfaceElementValue fails every test on the first call,
    /// then recurses with its owner and collects that interface element's mappings.
    /// </summary>
    private List<SenderReceiverToSignalGroupMappingValue> getSignalGroupMappings(HierarchicallyEntity valueElement)
    {
        if (valueElement is DataInterfaceElementValue)
        {
            List<SenderReceiverToSignalGroupMappingValue> signalGroupMappings = new List<SenderReceiverToSignalGroupMappingValue>();

            DataInterfaceElementValue interfaceElement = (DataInterfaceElementValue)valueElement;

            // Only alive connection targets are considered, and a mapping is kept only if it is a
            // SenderReceiverToSignalGroupMappingValue.
            foreach (InterfaceElementConnectionValue connection in interfaceElement.InvolvedInterfaceElementConnectionValues.AliveTargets)
            {
                if (connection.SignalMapping != null && connection.SignalMapping is SenderReceiverToSignalGroupMappingValue)
                {
                    signalGroupMappings.Add((SenderReceiverToSignalGroupMappingValue)connection.SignalMapping);
                }
            }

            // The single externally defined connection, when present, contributes its mapping
            // under the same type condition.
            if (interfaceElement.InvolvedExternallyDefinedInterfaceElementConnectionValue != null &&
                interfaceElement.InvolvedExternallyDefinedInterfaceElementConnectionValue.SignalMapping != null &&
                interfaceElement.InvolvedExternallyDefinedInterfaceElementConnectionValue.SignalMapping is SenderReceiverToSignalGroupMappingValue)
            {
                signalGroupMappings.Add((SenderReceiverToSignalGroupMappingValue)interfaceElement.InvolvedExternallyDefinedInterfaceElementConnectionValue.SignalMapping);
            }

            // An empty list is turned into null, so callers only need to test for null.
            if (signalGroupMappings.Count > 0)
            {
                return signalGroupMappings;
            }

            return null;
        }

        // The walk stops at the system root, so elements outside any data interface element yield
        // no mappings.
        if (valueElement is SystemValue)
        {
            return null;
        }

        if (valueElement == null)
        {
            return null;
        }

        return getSignalGroupMappings(valueElement.Owner);
    }

    private ElementCheckResult CheckSingleEcuDesignerLicense(string errorMessage)
    {
        if (CheckLicenseSWCEditorOnly())
            return new ElementCheckResult(() => new LicenseNotAvailableErrorMessage(errorMessage,
                                                                                    LicenseType.ExpertE2ELicense.
                                                                                        ToString()),
                                          () =>
                                          new
                                              LicenseNotAvailableException(
                                              new LicenseNotAvailableErrorMessage(errorMessage,
                                                                                  LicenseType.ExpertE2ELicense.
                                                                                      ToString())));

        return ElementCheckResult.Empty;
    }

    #endregion
   }
}
