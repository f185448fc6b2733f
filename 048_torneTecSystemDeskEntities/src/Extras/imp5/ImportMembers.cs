using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupPart
    {
        /// <summary>
        /// Types the part while the AUTOSAR import resolves the part's delayed type reference.
        /// </summary>
        public void SetTypeDuringARImport(ModeDeclarationGroupType type)
        {
            EntityType = type;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class CodeDescriptor
    {
        /// <summary>Adds a new code file (XFILE) to the descriptor's code files and returns it.</summary>
        public XSoftwareSystemFile AddNewCodeFileURI()
        {
            XSoftwareSystemFile file = new XSoftwareSystemFile();
            CodeFileURIs.Add(file);
            return file;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class PortArgumentList
    {
        /// <summary>Adds a port-defined argument value (a constant) to the list's arguments.</summary>
        public void AddArgument(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.DataTypeAssociatedConstant argument)
        {
            if (!Arguments.Contains(argument))
            {
                Arguments.Add(argument);
            }
        }
    }
}
