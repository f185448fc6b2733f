using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CheckMethodAttributes
{
    /// <summary>
    /// This is an attribute used for checking method definition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class CheckMethodAttribute : Attribute
    {
        private String m_CheckMethodName;

        /// <summary>
        /// Constructor for checking method members
        /// </summary>
        /// <param name="checkMethodName">The name of the check method</param>
        public CheckMethodAttribute(String checkMethodName)
        {
            // A null name is rejected first with ArgumentNullException.
            if (checkMethodName == null)
            {
                throw new ArgumentNullException();
            }

            // Only the exact empty string is rejected; names made of spaces are still accepted.
            if (String.Empty == checkMethodName)
            {
                throw new ArgumentException();
            }
            // The field is set only once both checks pass, so CheckMethod never returns null or an
            // empty string.
            m_CheckMethodName = checkMethodName;
        }

        /// <summary>
        /// Property to get the name of the check method
        /// </summary>
        public String CheckMethod
        {
            get
            {
                return m_CheckMethodName;
            }
        }
    }
}
