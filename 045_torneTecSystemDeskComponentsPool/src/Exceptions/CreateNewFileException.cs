using System;

namespace torneTec.SystemDesk.Components.Pool.Exceptions
{
    //  Summary : raised by the ProjectManager when creating a new Project failed
    //  since the File of the new Project could not be created.
    [Serializable]
    public class CreateNewFileException : PoolBaseException
    {
        /// <summary>
        /// The message carries the failure text to the catcher.
        /// </summary>
        public CreateNewFileException(string msg) : base(msg) {}
    }
}
