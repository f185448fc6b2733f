/*
 * Tags a class with three integers that are set once in the constructor and can only be read
 * afterwards. Each class may carry one, and derived classes inherit it. For example,
 * [ContextID(101, 420, 14)] gives MainModul 101, SubModul 420 and ContextId 14.
 */
using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ContextIDAttribute : Attribute
    {
        private int mainModul = 0;
        private int subModul = 0;
        private int contextId = 0;

        /// <summary>
        /// This is the only constructor, so the zero initializers on the fields are always
        /// overwritten.
        /// </summary>
        public ContextIDAttribute(int mainModul, int subModul, int contextId)
        {
            this.mainModul = mainModul;
            this.subModul = subModul;
            this.contextId = contextId;
        }

        /// <summary>
        /// Gets main modul.
        /// </summary>
        public int MainModul
        {
            get { return mainModul; }
        }

        /// <summary>
        /// Gets sub modul.
        /// </summary>
        public int SubModul
        {
            get { return subModul; }
        }

        /// <summary>
        /// Gets context ID.
        /// </summary>
        public int ContextId
        {
            get { return contextId; }
        }
    }
}
