using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VariableServices.VariablesManagement.RasterService
{
    /// <summary>
    /// Picks a default raster by a fixed type priority; if no type matches, or the collection is
    /// empty, it returns null.
    /// </summary>
    internal class RasterInfoHelper
    {
        /// <summary>
        /// Determines the .default raster which should be used for measurement.
        /// </summary>
        /// <param name="rasterInfos">The stored IVDRasterInfos.</param>
        public static IVDRasterInfo DetermineDefaultRasterForMeasurements(IVDRasterInfos rasterInfos)
        {
            IVDRasterInfo defRaster = null;

            // simple prioritystate machine
            bool sampleRasterFound = false;
            bool globalBCRasterFound = false;

            // The foreach casts each item to RasterInfo, so any other IVDRasterInfo implementation
            // throws InvalidCastException.
            foreach (RasterInfo raster in rasterInfos)
            {
                // best solution. stop searching
                if ((raster).RasterType == VDRasterTypeConstants.VdRASTER_SAMPLE)
                {
                    // Priority for measurements: a sample raster, then a boundary raster, then a
                    // global raster. A sample raster is returned at once.
                    return raster;
                }
                else if (!sampleRasterFound && raster.RasterType == VDRasterTypeConstants.VdRASTER_BOUNDARY_BC) 
                {
                    // This flag marks the boundary raster. Only the first one is kept, and it
                    // blocks any later global raster.
                    sampleRasterFound = true;
                    defRaster = raster;
                }
                else if (!sampleRasterFound && !globalBCRasterFound && raster.RasterType == VDRasterTypeConstants.VdRASTER_GLOBAL_BC) 
                {
                    // A global raster is taken only while no boundary raster has been seen, and
                    // only the first one is kept.
                    globalBCRasterFound = true;
                    defRaster = raster;
                }
            }

            // will return null if none of former types is found. Not much to do here
            return defRaster;
        }


        /// <summary>
        /// Determines the .default raster which should be used for parameters.
        /// </summary>
        /// <param name="rasterInfos">The stored IVDRasterInfos.</param>
        public static IVDRasterInfo DetermineDefaultRasterForParameters(IVDRasterInfos rasterInfos)
        {
            IVDRasterInfo defRaster = null;

            // simple prioritystate machine
            bool globalBCRasterFound = false;
            bool sampleRasterFound = false;
            bool boundaryRasterFound = false;
            
            foreach (RasterInfo raster in rasterInfos)
            {
                // best solution. stop searching
                if ((raster).RasterType == VDRasterTypeConstants.VdRASTER_PARAMETER)
                {
                    // Priority for parameters: a parameter raster, then a global raster, then a
                    // sample raster, then a boundary raster. A parameter raster is returned at
                    // once.
                    return raster;
                }
                else if (!globalBCRasterFound && raster.RasterType == VDRasterTypeConstants.VdRASTER_GLOBAL_BC) 
                {
                    // The first global raster overrides any sample or boundary raster chosen
                    // earlier.
                    globalBCRasterFound = true;
                    defRaster = raster;
                }
                else if (!globalBCRasterFound && !sampleRasterFound && raster.RasterType == VDRasterTypeConstants.VdRASTER_SAMPLE) 
                {
                    sampleRasterFound = true;
                    // A sample raster replaces an earlier boundary raster but never a global one.
                    defRaster = raster;
                }
                else if (!globalBCRasterFound && !sampleRasterFound && !boundaryRasterFound && raster.RasterType == VDRasterTypeConstants.VdRASTER_BOUNDARY_BC) 
                {
                    boundaryRasterFound = true;
                    defRaster = raster;
                }
            }

            // will return null if none of former types is found. Not much to do here
            return defRaster;
        }
    }
}
