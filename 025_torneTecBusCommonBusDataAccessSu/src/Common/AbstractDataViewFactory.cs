/*
 * Base for factories that keep a public parameter object and must supply a data container view and
 * a way to rebind to a new parameter object.
 */
using torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Common
{
    public abstract partial class AbstractDataViewFactory
    {
        public IParameterObject m_parameterObject;

        public AbstractDataViewFactory(IParameterObject parameterObject)
        {
            this.m_parameterObject = parameterObject;
        }

        public abstract void ReInitialize(IParameterObject parameterObject);
        public abstract IDataContainer GetDataContainerView();
    }
}
