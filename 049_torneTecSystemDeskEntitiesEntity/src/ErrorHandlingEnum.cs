using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Determines the error handling style
    /// </summary>
    public enum ErrorHandlingEnum
    {
        /// <summary>
        /// Throws a exception when there was a error
        /// </summary>
        Exception=0,

        /// <summary>
        /// Displayes the message in a ErrorProvider, which is connected to specific control.
        /// </summary>
        ErrorProvider=1,

        /// <summary>
        /// There was no error reporting, but the possibility to check the result is given. 
        /// Besides in such cases a possibly existing ErrorProvider will be cleared.
        /// </summary>
        None=2
    }
}
