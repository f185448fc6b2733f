using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// A check of the older generation (a bool, its reason a text) given as the check result the newer
    /// generation answers with, for the dialogs (050) that read its message.
    /// </summary>
    internal static class OlderCheckResults
    {
        internal static ElementCheckResult From(bool passed, string text, string propertyName)
        {
            if (passed)
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(
                () =>
                {
                    RawMessage message = new RawMessage(Severity.Error);
                    message.ModuleName = "SoftwareSystems";
                    message.AddParameter(text);
                    return message;
                },
                () => new ArgumentException(text, propertyName));
        }
    }
}
