namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// AUTOSAR schema releases in release order, so that the exporters can compare them: "v2005"
    /// is release 2.0.0.5, "AR4_4_0_0" release 4.4.0.
    /// </summary>
    internal enum SchemaVersion
    {
        v1000,
        Autosar2_0,
        v2005,
        Autosar2_1,
        v2101,
        Autosar212,
        Autosar214,
        v2200,
        AR3,
        Autosar306,
        Autosar314,
        Autosar314dai,
        Autosar3_2,
        Autosar321,
        Autosar4_0R3,
        Autosar42,
        AR4_4_0_0,
        AR4_5_1_1,
    }
}
