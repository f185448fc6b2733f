using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CheckMethodAttributes
{
    /// <summary>
    /// This is an attribute used for checking method definition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class CheckMethodSetAttribute : CheckMethodAttribute
    {
        /// <summary>
        /// Constructor for checking method members
        /// </summary>
        /// <param name="checkMethodName">The name of the check method</param>
        public CheckMethodSetAttribute(string checkMethodName): base(checkMethodName)
        {
        }
    }
}
