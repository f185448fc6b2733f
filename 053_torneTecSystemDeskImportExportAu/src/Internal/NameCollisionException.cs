using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Records the name that collided so the handler can report or rename it.
    /// </summary>
    class NameCollisionException : Exception
    {
        private string buggyName;
 
        public NameCollisionException(string buggedName)
        {
            buggyName = buggedName;
        }
        /// <summary>
        /// The 3.x parser's form: the file position, the file, the kind and path of the owner that
        /// already holds the name, and the name itself (which is the one recorded).
        /// </summary>
        public NameCollisionException(string filePosition, string fileName, string ownerType, string ownerPath, string buggedName)
            : this(buggedName)
        {
        }

        public string BuggyName
        {
            get
            {
                return buggyName;
            }
        }
    }
}
