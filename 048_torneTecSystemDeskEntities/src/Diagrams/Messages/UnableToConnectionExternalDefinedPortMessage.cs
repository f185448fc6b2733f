using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Checks if the port on a instance is external defined. If that is true the port can 
    /// not connect to the instance.
    /// </summary>
    public class UnableToConnectionExternalDefinedPortMessage : RawMessage
    {
        /// <summary>
        /// Instantiates an instance using the given parameters.
        /// </summary>
        /// <param name="port">
        /// Is the external defined port which can not connect to an instance.
        /// </param>
        public UnableToConnectionExternalDefinedPortMessage(string port)
            : base(Severity.Error)
        {
            // Module 101, sub-module 400 groups the Diagrams messages; code 65 sits beside
            // TextTooLongMessage's 64, so each code has to stay unique within that group.
            ModuleName = "Diagrams";
            MainModuleNumber = 101;
            SubModuleNumber = 400;
            MessageCode = 65;
            DialogFormat = DialogFormat.RawMessageFormat;
            // The only parameter is the port text, and RawMessageFormat shows it as given.
            AddParameter(port);
        }
    }
}
