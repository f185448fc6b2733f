using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    /// <summary>
    /// The RTE configuration the host hands the translation: generation settings, the OS
    /// interaction and the test services.
    /// </summary>
    public interface IRteTlViewConfig
    {
        IRteGenerationConfig RteGeneration { get; }

        IRteOsInteractionConfig RteOsInteraction { get; }

        IRteTestConfig RteTest { get; }
    }

    /// <summary>How the RTE code is generated.</summary>
    public interface IRteGenerationConfig
    {
        /// <summary>The host's configuration container the settings were read from.</summary>
        object Container { get; }

        bool RteGeneratePlatformTypes { get; }

        bool RteGenerateStdTypes { get; }

        bool RteUsePtr2ArrayBaseTypeForArgs { get; }

        bool RteUsePtr2ArrayBaseTypeForRetVal { get; }

        bool RteTreatUnconnectedPortAsWarning { get; }

        bool RteEfficientVectorHandling { get; }

        /// <summary>Length after which generated lines are broken; null for the default.</summary>
        long? RteLineBreakLimit { get; }
    }

    /// <summary>The OS objects the RTE uses.</summary>
    public interface IRteOsInteractionConfig
    {
        /// <summary>Path of the OS counter the RTE's alarms use; null for a counter of its own.</summary>
        string RteOsCounterRef { get; }

        double? RteOsCounterSecondsPerTicks { get; }
    }

    /// <summary>The test points and test services of the RTE.</summary>
    public interface IRteTestConfig
    {
        List<IRteTestPoint> RteTestPoints { get; }

        List<IRteTestService> RteTestServices { get; }
    }
}
