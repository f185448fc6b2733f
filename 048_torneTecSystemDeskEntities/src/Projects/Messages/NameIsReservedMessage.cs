using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Projects.Messages
{
    /// <summary>
    /// This name is already in use for another element of the SystemDesk project and cannot be used twice. Please choose another name.
    /// </summary>
    /// <example><code>throw new NameIsReservedException(new NameIsReservedMessage("Actual name"));</code></example>
    public class NameIsReservedMessage : RawMessage
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="NameIsReservedMessage"/> class.
        /// </summary>
        /// <param name="name">The actual name.</param>
        public NameIsReservedMessage(string name)
            : base(Severity.Error)
        {
            this.ModuleName = "Projects";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 320; //Execution Messages
            // Code 1002 within module 101, sub-module 320; the name argument is supplied as the
            // message's single parameter.
            this.MessageCode = 1002;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
            this.AddParameter(name);
        }
        #endregion
    }
}
