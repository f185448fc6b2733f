/*
 * Presents one PortArgumentList as a read-only grid row with two text columns, the owner-qualified
 * server interface name and the argument values joined by commas. The values are rebuilt from the
 * list on each read, so a grid refresh shows edits made to the list.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System.Text;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class WrapPortArgument.
    /// </summary>
    internal class WrapPortArgument
    {
        /// <summary>
        /// The port argument list
        /// </summary>
        PortArgumentList portArgumentList;

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapPortArgument" /> class.
        /// </summary>
        /// <param name="portArgumentList">The port argument list.</param>
        public WrapPortArgument(PortArgumentList portArgumentList)
        {
            this.portArgumentList = portArgumentList;
        }

        /// <summary>
        /// Gets the server interface.
        /// </summary>
        /// <value>The server interface.</value>
        public string ServerInterface
        {
            get
            {
                string interfaceName = string.Empty;
                // The name is only built when the interface target exists and its owner is a
                // NamedEntity. For owner Port1 and interface Op it gives "Port1\Op"; otherwise the
                // result is empty.
                if (portArgumentList.ClientServerInterfacePart != null && portArgumentList.ClientServerInterfacePartTarget != null)
                {
                    NamedEntity owner = portArgumentList.ClientServerInterfacePartTarget.Owner as NamedEntity;
                    if (owner != null)
                    {
                        interfaceName = owner.NameGui + "\\" + portArgumentList.ClientServerInterfacePartTarget.NameGui;
                    }
                }
                return interfaceName;
            }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        /// <value>The arguments.</value>
        public string Arguments
        {
            get
            {
                // The argument values are joined by ", ". For values 1 and 2 the text is "1, 2, ",
                // and the trailing separator is then cut to "1, 2". With no arguments the result
                // is empty.
                StringBuilder funcArguments = new StringBuilder();
                if (portArgumentList.ArgumentsGui != null)
                {
                    foreach (DataTypeAssociatedConstant dataType in portArgumentList.ArgumentsGui)
                    {
                        funcArguments.Append(dataType.ValueAsString);
                        funcArguments.Append(", ");
                    }
                }
                if (funcArguments.Length > 0 && funcArguments[funcArguments.Length - 2] == ',')
                {
                    funcArguments.Remove(funcArguments.Length - 2, 2);
                }
                return funcArguments.ToString();
            }
        }
    }
}
