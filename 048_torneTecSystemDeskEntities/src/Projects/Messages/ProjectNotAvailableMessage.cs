using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Projects.Messages
{
    /// <summary>
    /// You cannot add or remove files because the project's configuration is currently not available due to an error. Please open the configuration manually or abort the current operation.
    /// </summary>
    /// <example><code>throw new ProjectNotAvailableException(new ProjectNotAvailableMessage());</code></example>
    public class ProjectNotAvailableMessage : RawMessage
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectNotAvailableMessage"/> class.
        /// </summary>
        public ProjectNotAvailableMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "Projects";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 320; //Execution Messages
            // Code 1003 within module 101, sub-module 320; the message takes no parameters.
            this.MessageCode = 1003;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
        }
        #endregion
    }
}
