namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>Kind of a calibration parameter.</summary>
    public enum CalibrationParameterKind
    {
        Undefined,
        Array,
        SingleValue,
        NotImported,
        Value = SingleValue,
    }

    /// <summary>How a calibration tool may access a parameter.</summary>
    public enum CalibrationAccessKind
    {
        NotAccessible,
        ReadOnly,
        ReadWrite,
        Calibratable,
        NotSpecified,
    }
}

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>What a simulation variable stands for.</summary>
    public enum SimulationVariableType
    {
        Undefined,
        NotSpecified,
        Raw,
        DataElementValue,
        CalibrationElementValue,
        IBCalibrationParameter,
        InterRunnableVariable,
        Operation,
        DsVarDesc,
        StaticValue,
        CalPrmInstance,
        CalSwInterface,
        EcuMemory,
        CalMeasModel,
        CalEditModel,
    }

    /// <summary>Direction of a port of a VPU.</summary>
    public enum SDVpuPortDirection
    {
        In,
        Out,
        InOut,
    }

    /// <summary>How far a search for folders climbs from a simulation.</summary>
    public enum SimulationRecursionLevel
    {
        OnlySimulation,
        RecurseTillSimulationGroup,
        RecurseTillExperimentFromSimulation,
        RecurseTillExperimentFromSimulationGroup,
        AddAllFoldersFromSimulationGroup,
        AddAllFoldersFromExperiment,
    }
}
