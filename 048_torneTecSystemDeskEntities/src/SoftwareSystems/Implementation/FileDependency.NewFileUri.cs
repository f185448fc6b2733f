namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class FileDependency
    {
        /// <summary>
        /// Gives the dependency a new, empty file (URI and tool) of its own and returns it (the implementation
        /// file dialog, 050, edits it).
        /// </summary>
        public XSoftwareSystemFile SetNewFileURI()
        {
            XSoftwareSystemFile file = new XSoftwareSystemFile();
            this.UpdateOwner(file);
            this.FileURI = file;
            return this.FileURI;
        }
    }
}
