namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a collection of AUTOSAR entities of type InternalBehaviour.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>An InternalBehaviour represents an AUTOSAR entity that describes a specific InternalBehaviour in SystemDesk. This
    /// AUTOSAR entity allows for modifiable and non-modifiable access to all attributes describing the InternalBehaviour.
    /// Additionally, adding and removing other AUTOSAR entities is available, like Runnable etc..</p>
    /// </remarks>
    public interface IInternalBehaviour : IContainsManagementInformation, IVersionControleable, IPropertyDialogElement, IChildSortableEntity {
        /// <value>The exclusive areas.</value>
        InternalBehaviourEntity.ExclusiveAreaList ExclusiveAreas {
            // All four lists of this behaviour are read-only properties, so their contents change
            // only through each list.
            get;
        }
        /// <value>The implementations.</value>
        InternalBehaviourEntity.ImplementationList Implementations {
            get;
        }
        /// <value>The inter runnable variables.</value>
        InternalBehaviourEntity.InterRunnableVariableList InterRunnableVariables {
            get;
        }
        /// <value>The runnables.</value>
        InternalBehaviourEntity.RunnableList Runnables {
            get;
        }
    }
    
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// </remarks>
    public interface IRunnable : IPropertyDialogElement, IContainsManagementInformation {
        /// <value>The category.</value>
        RunnableCategoryEnum Category {
            // Read-only here, so the category cannot be set through this interface.
            get;
        }
        /// <value>The data access.</value>
        IEntityList<DataAccessDetail> DataAccess {
            // Holds details of data access; the access kind of each detail comes from
            // DataAccessTypeEnum.
            get;
        }
        /// <value>The operation access.</value>
        IEntityList<OperationAccessDetail> OperationAccess {
            // Holds details of operation access, whose synchronous or asynchronous kind comes from
            // OperationAccessTypeEnum.
            get;
        }
        /// <value>The used exclusive areas details.</value>
        IEntityList<UsedExclusiveAreaDetail> UsedExclusiveAreasDetails {
            // Holds the exclusive areas the runnable uses, each with its own usage detail.
            get;
        }
        /// <value>The used inter runnable variables detail.</value>
        IEntityList<UsedInterRunnableVariableDetail> UsedInterRunnableVariablesDetail {
            // Holds the inter-runnable variables the runnable uses, each with its own usage
            // detail.
            get;
        }
        /// <value>The wait points.</value>
        Runnable.WaitPointList WaitPoints {
            // A typed list rather than a generic entity list, unlike the other detail lists of the
            // runnable.
            get;
        }
    }
    
    /// <summary>
    /// Specifies the activation kind of a mode, referenced by a mode disabled after event.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the activation kind of a mode, referenced by a mode disabled after event.</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Entry</span></td><td>Relevant when the entry into the mode occurs.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Exit</span></td><td>Relevant when the exit from the mode occurs.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum ModeActivationKind {
        /// <summary>
        /// Relevant when the entry into the mode occurs.
        /// </summary>
        Entry = 0,
        /// <summary>
        /// Relevant when the exit from the mode occurs.
        /// </summary>
        Exit = 1,
    }
    
    /// <summary>
    /// Defines the access kind to a runnable entity.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines access kind to a runnable entity:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">ASYNCHRONOUS_SERVER_CALL_POINT</span></td><td>Asynchronous access to runnable entity.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">SYNCHRONOUS_SERVER_CALL_POINT</span></td><td>Synchronous access to runnable entity (RTE_Call).</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum OperationAccessTypeEnum {
        /// <summary>
        /// Asynchronous access to runnable entity.
        /// </summary>
        Asynchronous = 0,
        /// <summary>
        /// Synchronous access to runnable entity (RTE_Call).
        /// </summary>
        Synchronous = 1,
    }
    
    /// <summary>
    /// Defines the category of code clock's CPU-time.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the category of a code clock's CPU-time:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">CAT_1A</span></td><td>Uses the configured execution time profile for a background task.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">CAT_1B</span></td><td>Uses the configured execution time profile for a normal priority task.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">CAT_2</span></td><td>Uses the configured execution time profile for an interrupt service routine.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">OPEN</span></td><td>Defines a measure point in open execution.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum RunnableCategoryEnum {
        /// <summary>
        /// Uses the configured execution time profile for a background task.
        /// </summary>
        Cat1a = 0,
        /// <summary>
        /// Uses the configured execution time profile for a normal priority task.
        /// </summary>
        Cat1b = 1,
        /// <summary>
        /// Uses the configured execution time profile for an interrupt service routine.
        /// </summary>
        Cat2 = 2,
        /// <summary>
        /// Defines a measure point in open execution.
        /// </summary>
        Open = 3,
        // older categories the validation rules exempt
        INIT = 4,
        SwComponentInitRunnable = INIT,
        BACKGROUND = 5,
    }
    
    /// <summary>
    /// Defines the access kind to a global variable, referenced by a data send point or a data receive point.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the access kind to a global variable, referenced by a data send point or a data receive point.</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">READ</span></td><td>Access is read.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">WRITE</span></td><td>Access is write.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum VariableAccessType {
        /// <summary>
        /// Access is read.
        /// </summary>
        Read = 0,
        /// <summary>
        /// Access is write.
        /// </summary>
        Write = 1,
    }
    
    /// <summary>
    /// Defines how data is accessed in an explicit/implicit way.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines how data is accessed in an explicit/implicit way:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">EXPLICIT_READ</span></td><td>Use Rte_read.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">EXPLICIT_WRITE</span></td><td>Use Rte_write.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">IMPLICIT_READ</span></td><td>Use Rte_IRead.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">IMPLICIT_WRITE</span></td><td>Use Rte_IWrite.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum DataAccessTypeEnum {
        /// <summary>
        /// Use Rte_read.
        /// </summary>
        ExplicitRead = 0,
        /// <summary>
        /// Use Rte_write.
        /// </summary>
        ExplicitWrite = 1,
        /// <summary>
        /// Use Rte_IRead.
        /// </summary>
        ImplicitRead = 2,
        /// <summary>
        /// Use Rte_IWrite.
        /// </summary>
        ImplicitWrite = 3,
        /// <summary>
        /// Use Rte_read or Rte_IRead, as the RTE generator chooses.
        /// </summary>
        ExplicitImplicitRead = 4,
        /// <summary>
        /// Use Rte_write or Rte_IWrite, as the RTE generator chooses.
        /// </summary>
        ExplicitImplicitWrite = 5,
        /// <summary>
        /// Not decided yet (the older generation's name is <see cref="Unknown"/>).
        /// </summary>
        Undefined = 6,
        /// <summary>
        /// The older generation's name of <see cref="Undefined"/>.
        /// </summary>
        Unknown = Undefined,
        /// <summary>
        /// AUTOSAR 2.x: data received through an argument of the runnable.
        /// </summary>
        DataReceivePointByArgument = 7,
        /// <summary>
        /// AUTOSAR 2.x: data sent through an argument of the runnable.
        /// </summary>
        DataSendPointByArgument = 8,
        /// <summary>
        /// AUTOSAR 2.x: access to the data of an inter-runnable variable.
        /// </summary>
        AccessData = 9,
        /// <summary>
        /// AUTOSAR 2.x: access to a per-instance memory.
        /// </summary>
        PerInstanceMemory = 10,
        // the access that invalidates a data element (older generation)
        Invalidate = 11,
    }
    
    /// <summary>
    /// Defines how an ExclusiveArea is accessed, i.e. API based or as direct memory variable.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines how an ExclusiveArea is accessed, i.e. API based or as direct memory variable:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">EXPLICIT</span></td><td>Implemented as functional RTE API.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">IMPLICIT</span></td><td>Direct memory access.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum ExclusiveAreaUsageEnum {
        /// <summary>
        /// Implemented as functional RTE API.
        /// </summary>
        Explicit = 0,
        /// <summary>
        /// Direct memory access.
        /// </summary>
        Implicit = 1,
        /// <summary>
        /// AUTOSAR 2.x: the runnable can enter the area.
        /// </summary>
        CanEnter = 2,
        /// <summary>
        /// AUTOSAR 2.x: the runnable runs inside the area.
        /// </summary>
        Within = 3,
    }
    
    /// <summary>
    /// Defines whether the implementation of an ExclusiveArea is optimized for code size or execution time.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the behavior (code size or execution time) regarding the implementation of an ExclusiveArea:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">CODE_SIZE</span></td><td>Code size reduction of implementation of ExclusiveArea.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">EXECUTION_TIME</span></td><td>Execution time reduction of implementation of ExclusiveArea.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum ExecutionOptimizationType {
        /// <summary>
        /// Code size reduction of implementation of ExclusiveArea.
        /// </summary>
        CodeSize = 0,
        /// <summary>
        /// Execution time reduction of implementation of ExclusiveArea.
        /// </summary>
        ExecutionTime = 1,
    }
    
    /// <summary>
    /// Defines the used communication approach associated with the DataSendPoints and DataReadPoints.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the used communication approach associated with the DataSendPoints and DataReadPoints:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">EXPLICIT</span></td><td>Explicit communication with Rte_Read and Rte_Write.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">IMPLICIT</span></td><td>Implicit communication with Rte_IRead and Rte_IWrite.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum CommunicationApproachType {
        /// <summary>
        /// Explicit communication with Rte_Read and Rte_Write.
        /// </summary>
        Explicit = 0,
        /// <summary>
        /// Implicit communication with Rte_IRead and Rte_IWrite.
        /// </summary>
        Implicit = 1,
    }
}
