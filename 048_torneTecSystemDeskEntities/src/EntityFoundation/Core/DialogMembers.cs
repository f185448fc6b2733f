using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The project an element belongs to, asked through its interfaces by the data type dialogs (050):
    /// BaseElement.GetProject; null for an element that is no BaseElement.
    /// </summary>
    public static class BaseElementProjects
    {
        public static Project GetProject(this IBaseElement element)
        {
            BaseElement baseElement = element as BaseElement;
            return baseElement == null ? null : baseElement.GetProject();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class SymbolicConversion
    {
        /// <summary>Moves the symbol value pair at index from to index to (the symbolic control, 050).</summary>
        public bool MoveSymbolValuePair(int from, int to)
        {
            return this.CheckIsWriteable() && this.symbolConversionTable.Move(from, to);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupPart
    {
        /// <summary>The type of the part, its mode declaration group type (InterfaceElementEntityType).</summary>
        public InterfaceElementType TypeElement
        {
            get { return this.InterfaceElementEntityType; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class ImplementationEntity
    {
        /// <summary>
        /// The working directory of the implementation's IDE project configuration (as
        /// ImplementationEntityValue.WorkingDirectory).
        /// </summary>
        public string WorkingDirectory
        {
            get { return XSoftwareSystemFile.GetWorkingDirectory(this.GetActualIDEConfigData(), false); }
        }

        /// <summary>
        /// Gives the implementation a new resource consumption with a default name, in place of the one it
        /// had, and returns it.
        /// </summary>
        public ResourceConsumption SetNewResourceConsumption()
        {
            ResourceConsumption old = this.ResourceConsumption;
            if (old != null)
            {
                old.Delete();
            }
            return new ResourceConsumption(this);
        }
    }
}
