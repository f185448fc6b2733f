namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The kinds of resource consumption entry an implementation can get, as the index of the kind chosen
    /// in the ResourceConsumptionChooseDialog (SelectedItem; -1 for none). Constants rather than an enum,
    /// because ResourceConsumption switches on the chosen index itself.
    /// </summary>
    public static class EnumRCElementType
    {
        public const int MeasuredExecutionTime = 0;
        public const int MeasuredHeapUsage = 1;
        public const int MeasuredStackUsage = 2;
        public const int ObjectFileSection = 3;
        public const int RoughEstimateHeapUsage = 4;
        public const int RoughEstimateOfExecutionTime = 5;
        public const int RoughEstimateStackUsage = 6;
        public const int SimulatedExecutionTime = 7;
        public const int WorstCaseExecutionTime = 8;
        public const int WorstCaseHeapUsage = 9;
        public const int WorstCaseStackUsage = 10;
    }
}
