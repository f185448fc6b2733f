using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// Service of the component's required port rpDDExtractor: notes which data dictionary objects
    /// the translation made for which RTE view entities, so that the host can read them back
    /// after code generation. Each call names a data dictionary object by its handle.
    /// </summary>
    public interface IDDExtractor
    {
        void AddExclusiveAreaImplementationExtractor(uint protectionMechanismHandle, RteExclusiveArea exclusiveArea);

        void AddGeneratedSymbolExtractor(uint variableHandle);

        void AddGeneratedVariableExtractor(uint variableHandle);

        void AddIrvAccessExtractor(uint protectionMechanismHandle, RteIrvPort irvPort);

        void AddMemorySectionExtractor(uint classHandle, object memorySection);

        void AddOsAlarmExtractor(uint alarmHandle);

        void AddOsCounterExtractor(uint counterHandle);

        void AddOsEventExtractor(uint eventHandle);

        void AddOsEventExtractor(uint eventHandle, RteRunnable runnable);

        void AddOsEventExtractor(uint eventHandle, RteViewEvent viewEvent);

        void AddOsResourceExtractor(uint resourceHandle);
    }
}
