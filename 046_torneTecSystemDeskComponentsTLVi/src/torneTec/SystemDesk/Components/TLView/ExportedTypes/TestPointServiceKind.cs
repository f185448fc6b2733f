namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    /// <summary>
    /// Kinds of the test point services of the RTE (test points, data elements, simulation log).
    /// </summary>
    public enum TestPointServiceKind
    {
        RTE_DATA_ELEMENTS,
        RTE_RTEVAR_SIMULATIONLOG,
        RTE_TESTPOINTS,
        WRITE_PPORT_TP,
    }
}
