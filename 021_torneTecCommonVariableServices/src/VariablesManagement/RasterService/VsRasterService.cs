using System;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces.RasterService;

namespace torneTec.Common.VariableServices.VariablesManagement.RasterService
{
    /// <summary>
    /// Class which retrieves the RasterInfo object for a variable
    /// </summary>
    [ComVisible(true)]

    [Guid("BB9BFFBC-4B13-4672-95A9-BED5E4FE74D3")]
    [ComDefaultInterface(typeof(IVsRasterService))]
    [ClassInterface(ClassInterfaceType.None)]
    public class VsRasterService : IVsRasterService, IDisposable
    {
        private VsVariableDescription _vsVariableDescription;
        private IVsRasterInfoProvider _vsRasterInfoProvider;
        private VsRasterInfoProvider _defaultRasterInfoProvider;
        private IVDRasterInfo _defaultRasterForMeasurements;
        private IVDRasterInfo _defaultRasterForParameters;

        /// <summary>
        /// Constructor
        /// </summary>
        public VsRasterService(VsVariableDescription variableDescription)
        {
            _vsVariableDescription = variableDescription;
            RegisterProvider(null);
        }

        /// <summary>
        /// Returns the VsVariableDescription instance of the parent Vs
        /// </summary>
        public VsVariableDescription VsVariableDescription => _vsVariableDescription;

        /// <summary>
        /// Registers a new RasterInfoProvider
        /// </summary>
        public void RegisterProvider(IVsRasterInfoProvider provider)
        {
            // A new default provider is created on every registration, so calculated variables
            // always go through a provider of this service's own type.
            _defaultRasterInfoProvider = new VsRasterInfoProvider();
            _defaultRasterInfoProvider.RasterService = this;
            if (provider == null)
            {
                _vsRasterInfoProvider = _defaultRasterInfoProvider;
            }
            else
            {
                _vsRasterInfoProvider = provider;
                // A custom provider of the default type is also linked to this service, so its
                // GlobalRasters can reach the description.
                if (_vsRasterInfoProvider is VsRasterInfoProvider vsProvider)
                    vsProvider.RasterService = this;
            }
        }

        /// <summary>
        /// Returns the RasterInfo object for the given variable
        /// </summary>
        /// <param name="variable"></param>
        public IVsRasterInfo GetRasterInfo(IVDVariable variable)
        {
            // Use own provider to hide CalculatedVariable rasters
            if (VDVariableTypeConstants.VDVariableTypeConstants_CalculatedVariable == variable.Type)
                return _defaultRasterInfoProvider?.GetRasterInfo(variable);
            else
                return _vsRasterInfoProvider?.GetRasterInfo(variable);
        }

        /// <summary>
        /// Returns the default raster for measurement variables
        /// </summary>
        public IVDRasterInfo DefaultRasterForMeasurements
        {
            get
            {
                // An explicitly set default overrides the provider's; setting null restores the
                // provider's value.
                if (_defaultRasterForMeasurements != null)
                    return _defaultRasterForMeasurements;

                return _vsRasterInfoProvider?.DefaultRasterForMeasurements;
            }
            set => _defaultRasterForMeasurements = value;
        }

        /// <summary>
        /// Returns the default raster for Paramter variables
        /// </summary>
        public IVDRasterInfo DefaultRasterForParameters
        {
            get
            {
                // Same rule as for measurements: a set value wins, null falls back to the
                // provider.
                if (_defaultRasterForParameters != null)
                    return _defaultRasterForParameters;

                return _vsRasterInfoProvider?.DefaultRasterForParameters;
            }
            set => _defaultRasterForParameters = value;
        }

        /// <summary>
        /// Returns the rasters which are globally defined on the VariableDescription
        /// </summary>
        public IVDRasterInfos GlobalRasters
        {
            get => _vsRasterInfoProvider?.GlobalRasters;
        }

        /// <summary>
        /// After Dispose, GlobalRasters and defaults return null; GetRasterInfo still works for
        /// calculated variables through the default provider.
        /// </summary>
        public void Dispose()
        {
            _defaultRasterForMeasurements = null;
            _defaultRasterForParameters = null;
            _vsRasterInfoProvider = null;
            _vsVariableDescription = null;
        }
    }
}
