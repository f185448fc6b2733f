using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Port inclusion for the port library elements (<see cref="PortElement"/>) of the newer model
    /// generation, which the older connections hand in.
    /// </summary>
    public static class SoftwareComponentPortElementExtension
    {
        /// <summary>
        /// A port element is included in a component when it is owned by the component's type: the
        /// component type itself, or the type of a component part (every part of one type answers
        /// alike, as for port parts).
        /// </summary>
        public static bool IsPortIncluded(this ISoftwareComponent softwareComponent, PortElement port)
        {
            SoftwareComponentType componentType = softwareComponent as SoftwareComponentType;
            SoftwareComponentPart componentPart = softwareComponent as SoftwareComponentPart;
            if (componentType == null && componentPart != null)
            {
                componentType = componentPart.SoftwareComponentEntityType;
            }
            return port != null && componentType != null && ReferenceEquals(port.Owner, componentType);
        }
    }
}
