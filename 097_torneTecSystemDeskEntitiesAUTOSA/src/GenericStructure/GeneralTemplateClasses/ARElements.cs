namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An AUTOSAR (.arxml) file that packages and elements of a project are assigned to.
    /// </summary>
    public interface IARFile
    {
    }

    /// <summary>
    /// An AUTOSAR package (AR-PACKAGE): the top level of the AUTOSAR file view.
    /// </summary>
    public interface IARPackage
    {
    }

    /// <summary>
    /// An element that a package collects and that can be assigned to an AUTOSAR file.
    /// </summary>
    public interface ICollectableElement
    {
    }
}
