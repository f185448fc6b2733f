using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.Pool {
    /// <summary>
    /// Describes the status of an element.
    /// </summary>
    public struct StatusStruct {
        /// <summary>
        /// Equality and hashing use only this field, so two structs for the same sandboxed element
        /// are equal whatever their status or changes.
        /// </summary>
        private readonly object elementnew;
        private readonly object elementold;
        private readonly IDictionary<String, object> changedFields;

        private readonly StatusEnum statusnew;

        /// <summary>
        /// Creates a new StatusStruct
        /// </summary>
        /// <param name="elementold">contains the old value of the instance</param>
        /// <param name="elementnew">a reference to the sandboxed element</param>
        /// <param name="statusnew">the new status of the element</param>
        /// <param name="changedFields">a structure which contains Key=modified field, Value= old value</param>
        public StatusStruct(object elementold, object elementnew, StatusEnum statusnew, IDictionary<String, object> changedFields) {
            // The struct is immutable after construction; the dictionary is stored by reference,
            // so callers that keep it can still change its contents.
            this.elementold = elementold;
            this.elementnew = elementnew;
            this.statusnew = statusnew;
            this.changedFields = changedFields;
        }

        /// <summary>
        /// gets the modified fields. Key=modified fields, Value=old value
        /// </summary>
        public IDictionary<String, object> ChangedFields { get { return this.changedFields; } }

        /// <summary>
        /// gets the elements old value
        /// </summary>
        public object Elementold { get { return this.elementold; } }

        /// <summary>
        /// gets the sandboxed element
        /// </summary>
        public object Elementnew { get { return this.elementnew; } }

        /// <summary>
        /// gets the status
        /// </summary>
        public StatusEnum Statusnew { get { return this.statusnew; } }

        /// <summary>
        /// Status
        /// </summary>
        public enum StatusEnum { isNew = 0, isDirty = 1, isRemoved = 2 }

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Calls Equals on elementnew directly, so this needs a non-null elementnew even though
        /// GetHashCode allows null.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is StatusStruct) {
                StatusStruct temp = (StatusStruct)obj;
                return elementnew.Equals(temp.elementnew);
            }
            return false;
        }

        /// <summary>
        /// A default StatusStruct has a null elementnew, so comparing it with == goes through
        /// Equals on that null field.
        /// </summary>
        public static bool operator ==(StatusStruct a, StatusStruct b) {
            return a.Equals(b);
        }

        public static bool operator !=(StatusStruct a, StatusStruct b) {
            return !a.Equals(b);
        }

        /// <summary>
        /// A null elementnew hashes to 0, keeping GetHashCode usable for default instances.
        /// </summary>
        public override int GetHashCode() {
            return elementnew != null ? elementnew.GetHashCode() : 0;
        }

        #endregion Equals and GetHashCode implementation
    }
}
