using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CollectionAttributes
{
    /// <summary>
    /// This is an attribute naming the method that modifies a collection's content and the method for checking it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class CollectionContentModifierMethodAttribute : Attribute
    {
        private String m_MethodName;
        private String m_CheckMethodName;

        /// <summary>
        /// Constructor for the attribute
        /// </summary>
        /// <param name="methodName">The name of the method which wraps the actual add operations</param>
        /// <param name="checkMethodName">The name of the method for checking</param>
        public CollectionContentModifierMethodAttribute(String methodName, String checkMethodName)
        {
            // Null is checked before empty, so a null name raises ArgumentNullException and never
            // reaches the empty check.
            if (checkMethodName == null || methodName == null)
            {
                throw new ArgumentNullException();
            }

            // Only the exact empty string is rejected; a whitespace-only name passes and is stored
            // as given.
            if (String.Empty == checkMethodName || String.Empty == methodName)
            {
                // The exception carries no parameter name, so it does not say which of the two
                // names failed.
                throw new ArgumentException();
            }
            // Both fields are assigned only after both checks pass, so an instance never holds a
            // null or empty name.
            m_MethodName = methodName;
            m_CheckMethodName = checkMethodName;
        }

        /// <summary>
        /// The name of the method which wraps the actual add operations
        /// </summary>
        public String MethodName
        {
            get
            {
                return m_MethodName;
            }
        }

        /// <summary>
        /// The name of the method for checking
        /// </summary>
        public String CheckMethodName
        {
            get
            {
                return m_CheckMethodName;
            }
        }
    }
}
