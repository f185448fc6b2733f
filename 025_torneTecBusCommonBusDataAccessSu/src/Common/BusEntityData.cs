/*
 * Exposes the IsDeleted and EntityTypeName accessors, fetched by name from the data aspect. Each
 * is wrapped so that ReInitialize can point the same wrapper objects at accessors from a new
 * parameter object, and callers holding the properties see the change. When DataManagement is
 * null, the wrappers are built around null.
 */
using TorneTec.Evdevik.Data.Helpers.Misc;
using TorneTec.Evdevik.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    public class BusEntityData : IBusEntityData
    {
        private IParameterObject parameterObjectLocal;

        /// <summary>
        /// Both properties return the same value from the current parameter object.
        /// </summary>
        protected Access dataManagement => parameterObjectLocal.DataManagement;

        protected Access DataManagement => parameterObjectLocal.DataManagement;

        public BusEntityData(IParameterObject parameterObject)
        {
            this.parameterObjectLocal = parameterObject;

            IsDeleted = new DataAccessorWrapper<bool>(DataManagement?.DataAspect.GetDataAccessor<bool>("IsDeleted"));
            EntityTypeName = new DataAccessorWrapper<string>(DataManagement?.DataAspect.GetDataAccessor<string>("EntityTypeName"));

        }

        public IDataAccessor<bool> IsDeleted { get; }

        public IDataAccessor<string> EntityTypeName { get; }

        /// <summary>
        /// The casts hold because the constructor always stores DataAccessorWrapper instances in
        /// these get-only properties.
        /// </summary>
        public virtual void ReInitialize(IParameterObject parameterObject)
        {
            this.parameterObjectLocal = parameterObject;

            ((DataAccessorWrapper<bool>)IsDeleted).UpdateWrappedElement(DataManagement?.DataAspect.GetDataAccessor<bool>("IsDeleted"));
            ((DataAccessorWrapper<string>)EntityTypeName).UpdateWrappedElement(DataManagement?.DataAspect.GetDataAccessor<string>("EntityTypeName"));
        }
    }
}
