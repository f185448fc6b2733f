namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    // Component types and component parts are both the software components a connection joins
    // (Connection<..., FirstSoftwareComponentType, ...> takes either); this half waits with the model.
    public partial interface ISoftwareComponentType : ISoftwareComponent
    {
    }

    public partial interface ISoftwareComponentPart : ISoftwareComponent
    {
    }
}
