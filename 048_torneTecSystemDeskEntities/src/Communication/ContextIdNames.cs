// Named context ids that three classes give their ContextID attribute with (main module, sub
// module, context id). The numbers follow the ranges of their siblings: 101 is the main module,
// 820 the communication classes, 720 the software system classes; the ids are ones no other class holds.

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>Sub module of the AUTOSAR 4.0.1 communication classes.</summary>
    internal static class AutosarVersion
    {
        public const int Autosar4_0_1 = 820;
    }

    /// <summary>Context id of the AUTOSAR 4.0.1 system signal.</summary>
    internal static class AutosarRelease
    {
        public const int Autosar4_0_1 = 45;
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>Context ids of the calibration array value.</summary>
    internal static class ContextIDElements
    {
        public const int Project = 101;
        public const int CalibrationArrayValueIconCollection = 720;
        public const int CalibrationArrayValueTypeImage = 327;
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>Main module of the mode declaration value's context id.</summary>
    internal static class ContextCategoryAbbr
    {
        public const int Message = 101;
    }

    /// <summary>Sub module of the mode declaration value's context id.</summary>
    internal static class ContextCmdAbbr
    {
        public const int NewModeDeclaration = 720;
    }

    /// <summary>Context id of the mode declaration value.</summary>
    internal static class ContextTableIndex
    {
        public const int SoftwareSystems_InterfaceElements_ModeDeclaration = 322;
    }
}
