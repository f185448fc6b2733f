using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>The element type name the selection dialogs (050) show in their title, as UnitValue gives it.</summary>
    [EntityFoundation.FoundationAttributes.ElementTypeName("Unit")]
    public partial class Unit
    {
        /// <summary>
        /// The check the unit dialogs (050, UnitWrapper) make before they set the gradient, answered as a
        /// check result as the newer UnitValue answers it: the check of GradientGui, whose failure text (the
        /// property error message it writes) the result carries.
        /// </summary>
        public ElementCheckResult CheckSetGradient(double value)
        {
            bool passed = CheckSetGradient(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
            return OlderCheckResults.From(passed, PropertyErrorMessages[GradientPropertyName], "Gradient");
        }

        /// <summary>
        /// The check the unit dialogs (050, UnitWrapper) make before they set the offset (see CheckSetGradient).
        /// </summary>
        public ElementCheckResult CheckSetOffset(double value)
        {
            bool passed = CheckSetOffset(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
            return OlderCheckResults.From(passed, PropertyErrorMessages[OffsetPropertyName], "Offset");
        }
    }
}
