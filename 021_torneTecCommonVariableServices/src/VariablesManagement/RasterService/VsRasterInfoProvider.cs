using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces.RasterService;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement.RasterService
{
    /// <summary>
    /// Class which retrieves the RasterInfo object for a variable
    /// </summary>
    [ComVisible(true)]
    [Guid("D68670E7-C4C5-4323-A334-8E73F735439E")]
    [ComDefaultInterface(typeof(IVsRasterInfoProvider))]
    [ClassInterface(ClassInterfaceType.None)]
    public class VsRasterInfoProvider : IVsRasterInfoProvider
    {
        /// <summary>
        /// The current instance of the RasterService. This is needed, so the VsRasterInfo can find out the RasterInfo object.
        /// The instance is set by the RasterService itself.
        /// </summary>
        public VsRasterService RasterService
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns a VsRasterInfo Object for the given IVadmVariable
        /// </summary>
        /// <param name="variable"></param>
        public virtual IVsRasterInfo GetRasterInfo(IVDVariable variable)
        {
            // A fresh VsRasterInfo is built on every call, so dependent-variable configurations
            // are not shared between calls.
            var info = new VsRasterInfo(variable, this, RasterService);

            return info;
        }

        /// <summary>
        /// Returns the raster which should be used by default for a measurement variable
        /// </summary>
        public virtual IVDRasterInfo DefaultRasterForMeasurements
        {
            get
            {
                // Global rasters are passed in sorted order with tactical ones last, which can
                // decide which raster the helper picks first.
                var rasterInfo = RasterInfoHelper.DetermineDefaultRasterForMeasurements(GlobalRasters);
                return rasterInfo;
            }
        }

        /// <summary>
        /// Returns the raster which should be used by default for a parameter variable
        /// </summary>
        public virtual IVDRasterInfo DefaultRasterForParameters
        {
            get
            {
                var rasterInfo = RasterInfoHelper.DetermineDefaultRasterForParameters(GlobalRasters);
                return rasterInfo;
            }
        }

        /// <summary>
        /// Returns all rasters defined on the VariableDescription object
        /// </summary>
        public IVDRasterInfos GlobalRasters
        {
            // When RasterService is not yet set, this yields an empty container instead of null.
            get => SortRasters(RasterService?.VsVariableDescription.VariableDescription.RasterInfos);
        }

        private static RasterInfos SortRasters(RasterInfos rasterInfos)
        {
            RasterInfos sortedRasterInfos = new RasterInfosClass();

            // Move all CV rasters to the end of the RasterInfo container
            if (rasterInfos != null)
            {
                // Despite its name, this list collects tactical rasters; they are moved behind all
                // others while each group keeps its relative order.
                var calculatedVariableRasterInfos = new System.Collections.Generic.List<RasterInfo>();
                foreach (RasterInfo rasterInfo in rasterInfos)
                {
                    if (rasterInfo.RasterType == VDRasterTypeConstants.VDRasterTypeConstants_Tactical)
                    {
                        calculatedVariableRasterInfos.Add(rasterInfo);
                        continue;
                    }
                    sortedRasterInfos.Add(rasterInfo);
                }

                foreach (var calculatedVariableRasterInfo in calculatedVariableRasterInfos)
                {
                    sortedRasterInfos.Add(calculatedVariableRasterInfo);
                }
            }

            return sortedRasterInfos;
        }
    }
}
