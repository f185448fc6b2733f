/*
 * Declares four element kinds with no explicit values, so members take 0 through 3 in order.
 */
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public enum AccessDetailType
    {
        DataInterfaceElement,
        OperationElement,
        CalibrationElement,
        ProvidedModeDeclarationGroup
    }
}
