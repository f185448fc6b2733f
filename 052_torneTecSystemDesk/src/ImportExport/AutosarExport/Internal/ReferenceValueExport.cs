/*
 * Declares an empty internal class with no members; it exports nothing.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    internal class ReferenceValueExport
    {
    }
}
