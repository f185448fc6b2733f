using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Simple wrapper for a scalar value. The value is stored in a delegate.
    /// </summary>
    /// <typeparam name="T">The type of the instance which holds the scalar value.</typeparam>
    public class UnionElementScalar<T> : IUnionElementScalar
        where T : IBaseElement
    {
        private ElementScalarFieldGetter<T> getter;
        /// <summary>
        /// Kept only to be read through FieldName; GetValue never uses it.
        /// </summary>
        private string fieldName;

        public UnionElementScalar(ElementScalarFieldGetter<T> getter, string fieldName)
        {
            this.getter = getter;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Gets the scalar value.
        /// </summary>
        /// <param name="item">The instance holding the scalar value.</param>
        public IBaseElement GetValue(IBaseElement item)
        {
            // A null value is allowed and means the field is unset; the union enumerator passes
            // over it.
            return getter( item );
        }

        public string FieldName
        {
            get
            {
                return fieldName;
            }
        }
    }
}
