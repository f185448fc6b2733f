// Stand-in for the modelling tool's domain model: the result of checking whether an element may be added or
// found, and the static helpers of ECU configurations.
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>The result of a check: true when it passed, else with the message saying why not.</summary>
    public struct ElementCheckResult
    {
        public ElementCheckResult(bool success, string messageText)
        {
            Success = success;
            MessageText = messageText;
        }

        public bool Success { get; }

        public string MessageText { get; }

        public static implicit operator bool(ElementCheckResult result)
        {
            return result.Success;
        }
    }

    /// <summary>Checks of element paths.</summary>
    public static class ElementCheckResultHelper
    {
        /// <summary>Whether the text is an absolute AUTOSAR path (/Package/Element...).</summary>
        public static ElementCheckResult CheckAbsoluteAUTOSARPathToElement(string path)
        {
            if (string.IsNullOrEmpty(path) || !path.StartsWith("/") || path.EndsWith("/") || path.Contains("//"))
            {
                return new ElementCheckResult(false, string.Format("'{0}' is not an absolute AUTOSAR path.", path));
            }
            return new ElementCheckResult(true, string.Empty);
        }
    }

    /// <summary>The properties of ECU configurations, each telling when it changes on any ECU configuration.</summary>
    public static class EcuConfigurationStatic
    {
        public static EntityFoundation.EntityDescriptors.PropertyDescriptor EcuInstanceRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(EcuInstanceRef));

        public static EntityFoundation.EntityDescriptors.PropertyDescriptor SourceSystemRef { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(SourceSystemRef));

        public static EntityFoundation.EntityDescriptors.PropertyDescriptor IsAsync { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(IsAsync));

        public static EntityFoundation.EntityDescriptors.PropertyDescriptor AsyncReason { get; } = new EntityFoundation.EntityDescriptors.PropertyDescriptor(nameof(AsyncReason));
    }
}
