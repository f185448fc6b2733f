using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class OperationArgument
    {
        /// <summary>
        /// Creates an argument of an operation library element with a default name.
        /// </summary>
        internal OperationArgument(Operation owner) : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// Creates a named argument of an operation library element; the mode starts as IN, as
        /// for the arguments of an operation type.
        /// </summary>
        internal OperationArgument(string name, Operation owner) : base(name, owner)
        {
            this.argumentMode = ArgumentModeEnum.IN;
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates the argument an operation library element takes for an argument value, named
        /// like the value, and initializes it from the value (the value is linked to the new
        /// element before its data is copied in).
        /// </summary>
        internal static OperationArgument CreateNew(Operation owner, OperationArgumentValue valueElement)
        {
            OperationArgument newLibraryElement = new OperationArgument(valueElement.Name, owner);
            valueElement.LibraryElementLink = newLibraryElement;
            newLibraryElement.SynchronizeFromValue(valueElement);
            return newLibraryElement;
        }
    }

    public partial class OperationValue
    {
        /// <summary>
        /// The references to the application errors the operation may return: those of the
        /// operation type of the part this value is an instance of; null without part.
        /// </summary>
        public IObjectReferenceList PossibleErrors
        {
            get
            {
                OperationPart part = this.OperationEntityPartTarget;
                return part == null || part.OperationEntityType == null ? null : part.OperationEntityType.PossibleErrors;
            }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class ClientServerInterfaceValue
    {
        /// <summary>
        /// The application errors the interface defines: those of the client-server interface
        /// type of the part this value is an instance of; null without part.
        /// </summary>
        public IEntityList<ApplicationError> PossibleErrors
        {
            get
            {
                ClientServerInterfacePart part = this.ClientServerInterfaceEntityPartTarget;
                return part == null || part.ClientServerEntityType == null ? null : part.ClientServerEntityType.PossibleErrors;
            }
        }
    }
}
