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
        public string BuggyName
        {
            get
            {
                return buggyName;
            }
        }
    }
}
