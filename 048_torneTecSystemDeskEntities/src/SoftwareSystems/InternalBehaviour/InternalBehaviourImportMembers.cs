using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Adding the parts of a behaviour, as the 3.x AUTOSAR import builds it: each new part is created
    /// for this behaviour under its default name and put into the behaviour's list of its kind.
    /// </summary>
    public partial class InternalBehaviourEntity
    {
        private static T AddTo<T>(System.Collections.Generic.IList<T> list, T item)
        {
            if (!list.Contains(item))
            {
                list.Add(item);
            }
            return item;
        }

        /// <summary>Adds an RTE event to this behaviour.</summary>
        public int AddRteEvent(RteEvent rteEvent)
        {
            AddTo(RteEvents, rteEvent);
            return ((System.Collections.Generic.IList<RteEvent>)RteEvents).IndexOf(rteEvent);
        }

        /// <summary>Adds an implementation to this behaviour.</summary>
        public int AddImplementation(ImplementationEntity implementation)
        {
            AddTo(Implementations, implementation);
            return ((System.Collections.Generic.IList<ImplementationEntity>)Implementations).IndexOf(implementation);
        }

        /// <summary>Adds a new runnable.</summary>
        public Runnable AddNewRunnable() { return AddTo(Runnables, new Runnable(this)); }

        /// <summary>Adds a new inter-runnable variable.</summary>
        public InterRunnableVariable AddNewInterRunnableVariable()
        {
            return AddTo(InterRunnableVariables, new InterRunnableVariable(Namespace.CreateNewDefaultNameCIdentifier(this, "InterRunnableVariable", null), this));
        }

        /// <summary>Adds a new per-instance memory section.</summary>
        public PerInstanceMemory AddNewPerInstanceMemory() { return AddTo(PerInstanceMemorySections, new PerInstanceMemory(this)); }

        /// <summary>Adds a new service need of the given kind; only NV block needs are made, other kinds give null.</summary>
        public ServiceNeed AddNewServiceNeed(ServiceNeedKind kind)
        {
            return kind == ServiceNeedKind.SwcNvBlockNeed ? new SwcNvBlockNeed(this) : null;
        }
    }

    public partial class Runnable
    {
        /// <summary>Adds a data access detail to this runnable.</summary>
        public int AddDataAccessDetail(DataAccessDetail detail)
        {
            if (!DataAccess.Contains(detail))
            {
                DataAccess.Add(detail);
            }
            return ((System.Collections.Generic.IList<DataAccessDetail>)DataAccess).IndexOf(detail);
        }

        /// <summary>Adds a new operation access detail; its operation is set later.</summary>
        public OperationAccessDetail AddNewOperationAccessDetail()
        {
            OperationAccessDetail detail = new OperationAccessDetail();
            OperationAccess.Add(detail);
            return detail;
        }

        /// <summary>Adds a new detail for the use of the given exclusive area.</summary>
        public UsedExclusiveAreaDetail AddNewUsedExclusiveAreaDetail(ExclusiveArea area)
        {
            UsedExclusiveAreaDetail detail = new UsedExclusiveAreaDetail(area);
            UsedExclusiveAreasDetails.Add(detail);
            return detail;
        }

        /// <summary>Adds a new detail for the use of the given inter-runnable variable.</summary>
        public UsedInterRunnableVariableDetail AddNewUsedInterRunnableVariableDetail(InterRunnableVariable variable)
        {
            UsedInterRunnableVariableDetail detail = new UsedInterRunnableVariableDetail(variable);
            UsedInterRunnableVariablesDetail.Add(detail);
            return detail;
        }

        /// <summary>Adds a new wait point without timeout.</summary>
        public WaitPoint AddNewWaitPoint()
        {
            WaitPoint waitPoint = new WaitPoint(this, 0.0);
            if (!WaitPoints.Contains(waitPoint))
            {
                WaitPoints.Add(waitPoint);
            }
            return waitPoint;
        }

        /// <summary>Adds a new port calibration access detail (owned by this runnable).</summary>
        public PortCalibrationAccessDetail AddNewPortCalibrationAccessDetail() { return new PortCalibrationAccessDetail(this); }

        /// <summary>Adds a new behaviour calibration access detail (owned by this runnable).</summary>
        public IBCalibrationAccessDetail AddNewIBCalibrationAccessDetail() { return new IBCalibrationAccessDetail(this); }

        /// <summary>Adds a new mode declaration group access detail (owned by this runnable).</summary>
        public ModeDeclarationGroupAccessDetail AddNewModeDeclarationGroupAccessDetail() { return new ModeDeclarationGroupAccessDetail(this); }
    }

    public partial class WaitPoint
    {
        /// <summary>Makes the wait point wait for the RTE event.</summary>
        public int AddTriggerEvent(RteEvent rteEvent)
        {
            TriggerEvents.Add(new ObjectReference(this, rteEvent));
            return TriggerEvents.Count - 1;
        }
    }
}
