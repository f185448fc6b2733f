using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>The name prefixes the model gives new children (read by the property dialogs' wrappers).</summary>
    public static class DefaultNamePrefixes
    {
        public static string Operation
        {
            get { return SoftwareSystemsResources.OperationPrefix; }
        }

        public static string ApplicationError
        {
            get { return SoftwareSystemsResources.ApplicationErrorPrefix; }
        }
    }
}
