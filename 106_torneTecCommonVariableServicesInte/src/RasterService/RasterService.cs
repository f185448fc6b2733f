using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VariableServicesInterfaces.RasterService
{
    /// <summary>The rasters a variable can be measured in.</summary>
    public interface IVsRasterInfo
    {
        IVDRasterInfos AvailableRasters { get; }
        IVDRasterInfos DefaultRasters { get; }
        IVDRasterInfos FixedRasters { get; }
    }

    /// <summary>Raster info of a calculated variable, which depends on the rasters of its inputs.</summary>
    public interface IVsRasterInfoCalculated : IVsRasterInfo
    {
        void AddDependentVariableConfiguration(IVDVariable variable, IVDRasterInfo raster);
        void ResetDependentSignals();
    }

    /// <summary>Supplies raster information; a platform may register its own.</summary>
    public interface IVsRasterInfoProvider
    {
        IVsRasterInfo GetRasterInfo(IVDVariable variable);
        IVDRasterInfo DefaultRasterForMeasurements { get; }
        IVDRasterInfo DefaultRasterForParameters { get; }
        IVDRasterInfos GlobalRasters { get; }
    }

    public interface IVsRasterService
    {
        void RegisterProvider(IVsRasterInfoProvider provider);
        IVsRasterInfo GetRasterInfo(IVDVariable variable);
        IVDRasterInfo DefaultRasterForMeasurements { get; set; }
        IVDRasterInfo DefaultRasterForParameters { get; set; }
        IVDRasterInfos GlobalRasters { get; }
    }
}
