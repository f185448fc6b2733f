namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>Any AUTOSAR object.</summary>
    public interface IARObject : IAutomationEntityBase
    {
    }

    /// <summary>An AUTOSAR object with a short name, the target of references.</summary>
    public interface IReferrable : IARObject
    {
        string ShortName { get; set; }
    }

    /// <summary>A referrable with a universal identifier.</summary>
    public interface IIdentifiable : IReferrable
    {
        string Uuid { get; set; }
    }

    public interface IARPackage : IIdentifiable
    {
    }
}
