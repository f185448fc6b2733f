using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// What the scaling dialog edits on a scaling, whether a library scaling (ScalingElement) or a scaling value: its
    /// conversions in both directions and its unit. Exactly one of ScalingTypeObject and ScalingValueObject is set.
    /// </summary>
    public interface IScalingEntityWrapper
    {
        ScalingElement ScalingTypeObject { get; }

        ScalingValue ScalingValueObject { get; }

        Conversion PhysToInternalConversion { get; set; }

        Conversion InternalToPhysConversion { get; set; }

        IUnit Unit { get; }

        void SetUnit(Unit unit);

        bool IsValid { get; }

        string DialogCaption { get; }
    }
}
