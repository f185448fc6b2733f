/*
 * Read-only grid row for an OperationPart, showing its name, its description and two
 * comma-separated lists. One list holds its argument names; the other holds the application errors
 * listed in its OperationEntityType's PossibleErrors. Both lists are built the same way: each name
 * is appended followed by ", ", and the trailing separator is trimmed at the end.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.Text;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// WrapOperations.
    /// </summary>
    internal class WrapOperations : EntityBaseWrapper
    {
        OperationPart operation;

        public WrapOperations(OperationPart entity)
            : base(entity)
        {
            operation = entity;
            string name = operation.NameGui;
        }

        /// <summary>
        /// Gets Operation Name.
        /// </summary>
        public String NameGui
        {
            get
            {
                return operation.NameGui;
            }
        }

        /// <summary>
        /// Gets arguments associated with operation.
        /// </summary>
        public String Arguments
        {
            get
            {
                StringBuilder argumentName = new StringBuilder();

                // With no operation, the property yields an empty string instead of reading
                // ArgumentsGui.
                if (operation != null)
                {
                    // Each name is followed by ", ", so arguments a and b build "a, b, ".
                    foreach (OperationArgument argument in operation.ArgumentsGui)
                    {
                        argumentName.Append(argument.NameGui);
                        argumentName.Append(", ");
                    }

                    if (argumentName.Length > 0)
                    {
                        // Every append ends in ", ", so Length is at least 2 and the character two
                        // from the end is the separator's comma; removing two characters turns "a,
                        // b, " into "a, b".
                        if (argumentName[argumentName.Length - 2] == ',')
                        {
                            argumentName.Remove(argumentName.Length - 2, 2);
                        }
                    }
                    
                    return argumentName.ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets ApplicationErrors.
        /// </summary>
        public String ApplicationErrors
        {
            get
            {
                StringBuilder applErrorName = new StringBuilder();
                ApplicationError applError = null;

                // Without an OperationEntityType there is no error list, so the result is empty.
                if (operation.OperationEntityType != null)
                {
                    foreach (ObjectReference reference in operation.OperationEntityType.PossibleErrors)
                    {
                        // References whose target is no longer alive, or whose target is not an
                        // ApplicationError, add nothing to the list.
                        if (reference.IsAlive)
                        {
                            applError = reference.Target as ApplicationError;
                            if (applError != null)
                            {
                                applErrorName.Append(applError.NameGui);
                                applErrorName.Append(", ");
                            }
                        }
                    }

                    if (applErrorName.Length > 0)
                    {
                        // Trimmed the same way as Arguments: errors E1 and E2 give "E1, E2, " and
                        // end as "E1, E2".
                        if (applErrorName[applErrorName.Length - 2] == ',')
                        {
                            applErrorName.Remove(applErrorName.Length - 2, 2);
                        }
                    }
                    return applErrorName.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets description.
        /// </summary>
        public String DescriptionGui
        {
            get
            {
                // A missing operation shows as an empty description.
                if (operation != null)
                    return operation.DescriptionGui;

                return string.Empty;
            }
        }
    }
}
