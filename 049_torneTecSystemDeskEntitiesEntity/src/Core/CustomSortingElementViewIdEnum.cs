namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// View of the tool whose user-defined order of children a custom sorting keeps.
    /// </summary>
    public enum CustomSortingElementViewIdEnum
    {
        SoftwareSystem = 0,
        InterfaceCompositions = 1,
        EcuConfigurationManager = 2,
        EcucValue = 3,
    }

    /// <summary>
    /// One entry of a user-defined order of children: under which owner, in which view, at which place.
    /// </summary>
    public interface ICustomSortingElement
    {
        System.Guid OwnerElement { get; }

        CustomSortingElementViewIdEnum ViewId { get; }

        int Sequence { get; }
    }
}
