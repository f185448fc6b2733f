namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>Kind of a calibration parameter.</summary>
    public enum CalibrationParameterKind
    {
        Undefined,
        Array,
        // names the older dialogs (050) use: a single value is a parameter that is no array
        Value = Undefined,
        VALUE = Undefined,
        Array1D = Array,
    }

    /// <summary>How a calibration tool may access a parameter.</summary>
    public enum CalibrationAccessKind
    {
        NotAccessible,
        ReadOnly,
        ReadWrite,
        Calibratable,
        // names the older dialogs (050) use for the same access kinds
        NoAccess = NotAccessible,
        NOACCESS = NotAccessible,
        NO_ACCESS = NotAccessible,
        None = NotAccessible,
        NoCalibration = NotAccessible,
        NOCALLSCAL = NotAccessible,
        NOT_IN_A2L = NotAccessible,
        CalibrationCampaignDownload = NotAccessible,
        READ_ONLY = ReadOnly,
        READ_WRITE = ReadWrite,
        READ_AND_WRITE = ReadWrite,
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
