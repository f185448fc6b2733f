namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public partial class XSoftwareSystemFile
    {
        /// <summary>
        /// Gives the file a new, empty tool description of its own and returns it (the implementation file
        /// dialog, 050, edits it).
        /// </summary>
        public SoftwareSystemToolDescription SetNewTool()
        {
            SoftwareSystemToolDescription tool = new SoftwareSystemToolDescription();
            this.UpdateOwner(tool);
            this.Tool = tool;
            return this.Tool;
        }
    }
}
