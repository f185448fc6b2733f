using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class EntityBase
    {
        /// <summary>
        /// The error message stored for the property <paramref name="propertyName"/> (empty when
        /// there is none), as <see cref="IDataErrorInfo"/> gives it.
        /// </summary>
        public string this[string propertyName]
        {
            get { return ((IDataErrorInfo)this)[propertyName]; }
        }
    }
}
