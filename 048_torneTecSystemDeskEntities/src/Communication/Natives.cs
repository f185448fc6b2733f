using System;

using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    #region ByteOrderEnum
    public enum ByteOrderEnum
    {
        LittleEndian,
        BigEndian
    }
    #endregion

    #region CanAdressingModeType
    public enum CanAdressingModeType
    {
        Standard,
        Extended
    }
    #endregion

    #region CommunicationDirectionType
    public enum CommunicationDirectionType
    {
        In,
        Out
    }
    #endregion

    #region CycleRepetitionType
    /// <summary>
    /// Members are numbered 0 to 6 by position, so reordering or inserting one changes the stored
    /// values.
    /// </summary>
    public enum CycleRepetitionType
    {
        CycleRepetition1,
        CycleRepetition2,
        CycleRepetition4,
        CycleRepetition8,
        CycleRepetition16,
        CycleRepetition32,
        CycleRepetition64
    }
    #endregion

    #region DiagPduType
    /// <summary>
    /// Diag PDU type.
    /// </summary>
    public enum DiagPduType
    {
        /// <summary>
        /// Explicit values, so the underlying numbers stay fixed if members are reordered.
        /// </summary>
        DiagResponse = 0,
        DiagRequest = 1
    }
    #endregion DiagPduType

    #region IPduDirectionType
    /// <summary>
    /// PDU communication directions.
    /// </summary>
    [Flags]
    public enum IPduDirectionType
    {
        NotSpecified = 0,
        In = 1,
        Out = 2
    }
    #endregion IPduDirectionType

    #region LinChecksum
    /// <summary>
    /// The LIN checksum.
    /// </summary>
    public enum LinChecksumType
    {
        Classic,
        Enhanced
    }
    #endregion

    #region ResumePosition
    public enum ResumePosition
    {
        None,
        StartFromBeginning,
        ContinueAtItPosition
    }
    #endregion ResumePosition

    #region RunMode
    public enum RunMode
    {
        /// <summary>
        /// None is zero, the default of an uninitialized field of this type.
        /// </summary>
        None = 0,
        RunContinuous = 1,
        RunOnce = 2
    }
    #endregion RunMode

    #region TransferPropertyType
    /// <summary>
    /// Undefined is not first, so the default value of this type is Triggered.
    /// </summary>
    public enum TransferPropertyType
    {
        Triggered,
        Undefined,
        Pending,
        TriggeredOnChange,
        TriggeredOnChangeWithoutRepetition,
        TriggeredWithoutRepetition
    }
    #endregion TransferPropertyType
}

namespace torneTec.SystemDesk.Entities.Diagrams
{
    #region ConnectionLineStyle
    /// <summary>
    /// specifies the styles of connectionlines.
    /// </summary>
    public enum ConnectionLineStyle
    {
        /// <summary>
        /// connection lines are dashed
        /// </summary>
        Dashed,

        /// <summary>
        /// connection lines are dotted
        /// </summary>
        Dotted,

        /// <summary>
        /// connection lines are solid
        /// </summary>
        Solid
    }
    #endregion
}

namespace torneTec.SystemDesk.Entities.Diagrams.Interfaces
{
    #region IAtomicSoftwareComponentInDiagram
    /// <summary>
    /// Tells the diagram layer whether an atomic software component has implementation data,
    /// internal behaviour and a basic software kind.
    /// </summary>
    public interface IAtomicSoftwareComponentInDiagram : ISoftwareComponentInDiagram, IEntityInDiagram, INamedEntity, IBaseElement, ICloneableEntity, IContainsIcons, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity
    {
        #region IsImplementationDefined
        /// <summary>
        /// Gets IsImplementationDefined. Indicates if the element is filled by implementation data.
        /// </summary>
        bool IsImplementationDefined { get; }

        /// <summary>
        /// Checks whether IsImplementationDefined can be read.
        /// </summary>
        ElementCheckResult CheckGetIsImplementationDefined();
        #endregion IsImplementationDefined

        #region IsInternalBehaviourDefined
        /// <summary>
        /// Gets IsInternalBehaviourDefined. Indicates if the element is defined by internal behaviour.
        /// </summary>
        /// <value>Specifies if the element has an internal behaviour.</value>
        bool IsInternalBehaviourDefined { get; }

        /// <summary>
        /// Checks whether IsInternalBehaviourDefined can be read.
        /// </summary>
        ElementCheckResult CheckGetIsInternalBehaviourDefined();
        #endregion IsInternalBehaviourDefined

        #region BasicSoftwareComponentKind
        /// <summary>
        /// Gets BasicSoftwareComponentKind. The Basic software component kind.
        /// </summary>
        /// <value>The Basic software component kind.</value>
        Entities.SoftwareSystems.SoftwareComponent.BasicSoftwareComponentKind BasicSoftwareComponentKind { get; }
        #endregion BasicSoftwareComponentKind
    }
    #endregion IAtomicSoftwareComponentInDiagram
}
