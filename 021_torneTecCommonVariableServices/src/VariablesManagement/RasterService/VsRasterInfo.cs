/*
 * Works out which rasters one variable may use and which one it uses by default, based on the
 * variable's type. AvailableRasters filters the variable's own rasters by type. It then maps the
 * survivors, by raster ID and raster type, onto entries of the variable description's raster list.
 * If the variable has no rasters, it filters that description list directly instead.
 * DefaultRasters picks at most one raster, and falls back to the raster service or to the
 * provider's global rasters when the variable's own rasters give none. For calculated variables,
 * validity depends on configurations registered through AddDependentVariableConfiguration and
 * cleared by ResetDependentSignals, so these must be set before querying.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces.RasterService;
using torneTec.Common.Types.Utilities;
using torneTec.Common.VariableServicesInterfaces;

namespace torneTec.Common.VariableServices.VariablesManagement.RasterService
{
    /// <summary>
    /// Represents the available raster information for a variable.
    /// </summary>
    [ComVisible(true)]
    [Guid("82CD7D95-5EA9-4B4C-AF84-C9EB6B1090E7")]
    [ComDefaultInterface(typeof(IVsRasterInfo))]
    [ClassInterface(ClassInterfaceType.None)]
    public class VsRasterInfo : IVsRasterInfoCalculated
    {
        private IVDVariable _variable;
        private IVsRasterInfoProvider _rasterInfoProvider;
        private IVsRasterService _rasterService;
        /// <summary>
        /// Maps each input variable to the rasters registered for it; IsValidCVRaster reads this to
        /// accept rasters for a calculated variable that are not Idle or Sticky.
        /// </summary>
        private readonly Dictionary<IVDVariable, List<IVDRasterInfo>> _inputVariablesConfigurations;
        /// <summary>
        /// Resolved once in the constructor and used to turn input signal identifiers into
        /// variables.
        /// </summary>
        private readonly IVsVariableIdentifierService _identifierService;

        /// <summary>
        /// Returns true if the ValidMeasurementRaster is valid for the VsVariable
        /// </summary>
        protected bool IsValidMeasurementRaster(IVDRasterInfo vdRasterInfo)
        {
            // Accepts only Conversion, SlowConversion and Event; Tactical, Idle, Sticky and any
            // other type are rejected for measurement variables.
            switch (vdRasterInfo.RasterType)
            {
                case VDRasterTypeConstants.VDRasterTypeConstants_Conversion:
                case VDRasterTypeConstants.VDRasterTypeConstants_SlowConversion:
                case VDRasterTypeConstants.VDRasterTypeConstants_Event:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the rasterInfo is valid for the variable
        /// </summary>
        /// <param name="vdRasterInfo"></param>
        protected bool IsValidParameterRaster(IVDRasterInfo vdRasterInfo)
        {
            // Same set as for measurements plus Tactical.
            switch (vdRasterInfo.RasterType)
            {
                case VDRasterTypeConstants.VDRasterTypeConstants_Conversion:
                case VDRasterTypeConstants.VDRasterTypeConstants_Event:
                case VDRasterTypeConstants.VDRasterTypeConstants_SlowConversion:
                case VDRasterTypeConstants.VDRasterTypeConstants_Tactical:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the ValidCverRaster is valid for the VsVariable
        /// </summary>
        protected bool IsValidCVRaster(IVDRasterInfo vdRasterInfo)
        {
            // we only have to remove rasters, if there are defined rasters on a CV
            if (!(_variable is IVDVirtualVariable cv))
                return false;

            // Interface operands make this a reference comparison, so a raster belonging to any
            // other description object is rejected before its type is looked at.
            if (cv.VariableDescription != vdRasterInfo.VariableDescription)
                return false;

            // Idle and Sticky rasters of the same description are always accepted; every other
            // type needs a registered input configuration below.
            switch (vdRasterInfo.RasterType)
            {
                case VDRasterTypeConstants.VDRasterTypeConstants_Idle:
                case VDRasterTypeConstants.VDRasterTypeConstants_Sticky:
                    return true;
            }

            // Example: a calculated variable with inputs A and B accepts an Event raster r only
            // after AddDependentVariableConfiguration(A or B, r) was called. The loop returns at
            // the first match, so later inputs are not resolved.
            foreach (var inputVariable in GetInputVariables(cv))
            {
                // TryGetValue leaves rasterInfos null for an input with no registrations, hence
                // the null check.
                _inputVariablesConfigurations.TryGetValue(inputVariable, out List<IVDRasterInfo> rasterInfos);

                if (rasterInfos!= null && rasterInfos.Contains(vdRasterInfo))
                    return true;
            }

            return false;
        }

        protected bool IsValidRaster(IVDRasterInfo rasterInfo)
        {
            // Unknown, IOInstance and any unlisted type reject every raster, so filtering for such
            // variables yields an empty container.
            switch (_variable.Type)
            {
                case VDVariableTypeConstants.VDVariableTypeConstants_RawData:
                case VDVariableTypeConstants.VDVariableTypeConstants_VirtualRawData:
                    return IsValidMeasurementRaster(rasterInfo);
                case VDVariableTypeConstants.VDVariableTypeConstants_Scalar:
                case VDVariableTypeConstants.VDVariableTypeConstants_Vector:
                case VDVariableTypeConstants.VDVariableTypeConstants_Matrix:
                case VDVariableTypeConstants.VDVariableTypeConstants_Text:
                case VDVariableTypeConstants.VDVariableTypeConstants_LUT:
                case VDVariableTypeConstants.VDVariableTypeConstants_LUTn:
                case VDVariableTypeConstants.VDVariableTypeConstants_Record:
                case VDVariableTypeConstants.VDVariableTypeConstants_Check:
                case VDVariableTypeConstants.VDVariableTypeConstants_Curve:
                case VDVariableTypeConstants.VDVariableTypeConstants_LUTData:
                case VDVariableTypeConstants.VDVariableTypeConstants_Map:
                case VDVariableTypeConstants.VDVariableTypeConstants_Axis:
                case VDVariableTypeConstants.VDVariableTypeConstants_Instance:
                case VDVariableTypeConstants.VDVariableTypeConstants_Array:
                    return IsValidParameterRaster(rasterInfo);
                case VDVariableTypeConstants.VDVariableTypeConstants_CalculatedVariable:
                    return IsValidCVRaster(rasterInfo);
                case VDVariableTypeConstants.VDVariableTypeConstants_Unknown:
                case VDVariableTypeConstants.VDVariableTypeConstants_IOInstance:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Return a VdRasterInfos object which contains all valid rasterinfos (of all vars!)
        /// </summary>
        protected IVDRasterInfos GetValidRasters(RasterInfos vdRasterInfos)
        {
            // A new container is filled, so the input collection is left untouched and order is
            // kept.
            IVDRasterInfos validRasterInfos = new RasterInfosClass();

            //
            // Filter for valid rasters
            //
            foreach (RasterInfo rasterInfo in vdRasterInfos)
            {
                if (!IsValidRaster(rasterInfo))
                    continue;

                validRasterInfos.Add(rasterInfo);
            }

            return validRasterInfos;
        }

        private IEnumerable<IVDVariable> GetInputVariables(IVDVirtualVariable cv)
        {
            // Lazily yields inputs. Signals whose Value is not a string, that do not resolve, or
            // that resolve to the calculated variable itself are skipped. The last check keeps a
            // variable from counting as its own input.
            foreach (var inputVariable in cv.InputSignals)
            {
                IVDVariable variable = null;
                if (inputVariable.Value is string variableIdentifier)
                    variable = _identifierService.GetVariable(variableIdentifier, (IVDVariableDescription)inputVariable.VariableDescription);
                if (variable != null && variable != cv)
                    yield return variable;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="rasterInfoProvider"> </param>
        /// <param name="rasterService"></param>
        public VsRasterInfo(IVDVariable variable, IVsRasterInfoProvider rasterInfoProvider, IVsRasterService rasterService)
        {
            _variable = variable;
            _rasterInfoProvider = rasterInfoProvider;
            _inputVariablesConfigurations = new Dictionary<IVDVariable, List<IVDRasterInfo>>();
            _identifierService = ServiceAccess.GetService<IVsVariableIdentifierService>();
            _rasterService = rasterService;
        }

        /// <summary>
        /// Returns all rasters which are available for the VsVariable
        /// </summary>
        public virtual IVDRasterInfos AvailableRasters
        {
            get
            {
                // With no rasters on the variable, the description-wide list is filtered instead.
                if (_variable.Rasters.Count == 0) 
                    return GetValidRasters(_variable.VariableDescription.RasterInfos);
                
                return GetAvailableRastersForVariable();
            }
        }

        private IVDRasterInfos GetAvailableRastersForVariable()
        {
            var rasterIdentifiers = GetRasterIdentifiersFromVariable();
            return GetAllRastersForRasterIdentifiers(rasterIdentifiers);
        }

        private IVDRasterInfos GetAllRastersForRasterIdentifiers(HashSet<Tuple<int, VDRasterTypeConstants>> rasterIdentifiers)
        {
            IVDRasterInfos rasterInfos = new RasterInfosClass();
            foreach (RasterInfo rasterInfo in _variable.VariableDescription.RasterInfos)
            {
                // Tuple equality is structural, so entries match by ID and type even when they are
                // different objects. Example: a valid variable raster (5, Event) selects every
                // description entry with ID 5 and type Event, but not one with ID 5 and type
                // Conversion.
                if (rasterIdentifiers.Contains(new Tuple<int, VDRasterTypeConstants>(rasterInfo.RasterID, rasterInfo.RasterType)))
                {
                    // Entries come from the description list in its order and are not filtered
                    // again; validity was checked only on the variable's own rasters.
                    rasterInfos.Add(rasterInfo);
                }
            }

            return rasterInfos;
        }

        private HashSet<Tuple<int, VDRasterTypeConstants>> GetRasterIdentifiersFromVariable()
        {
            var rasterIdentifiers = new HashSet<Tuple<int, VDRasterTypeConstants>>();

            // Only variable rasters that pass the type check contribute identifiers; the HashSet
            // collapses duplicates.
            foreach (RasterInfo rasterInfo in GetValidRasters(_variable.Rasters))
            {
                rasterIdentifiers.Add(new Tuple<int, VDRasterTypeConstants>(rasterInfo.RasterID, rasterInfo.RasterType));
            }

            return rasterIdentifiers;
        }

        /// <summary>
        /// Returns all rasters which are by default availabe for a VsVariable.
        /// All these rasterInfos are also returned by AvailableRasters
        /// </summary>
        public virtual IVDRasterInfos DefaultRasters
        {
            get
            {
                // In this class FixedRasters is always empty, so this branch only takes effect in
                // an override.
                if (FixedRasters.Count > 0)
                {
                    return FixedRasters;
                }

                IVDRasterInfos defaultRasters = new RasterInfosClass();
                // get the rasters from the variable.
                IVDRasterInfo rasterInfo;
                switch (_variable.Type)
                {
                    case VDVariableTypeConstants.VDVariableTypeConstants_RawData:
                    case VDVariableTypeConstants.VDVariableTypeConstants_VirtualRawData:
                        // Fallback order: the variable's own rasters first, then the service
                        // default. That default is either the value set on the service or the
                        // provider's pick from the global rasters.
                        rasterInfo = RasterInfoHelper.DetermineDefaultRasterForMeasurements(_variable.Rasters);
                        // search on the description for a global raster
                        if (rasterInfo == null)
                        {
                            rasterInfo = _rasterService.DefaultRasterForMeasurements;
                        }

                        // The cast requires the chosen raster to be a RasterInfo instance; any
                        // other implementation throws InvalidCastException here.
                        if (rasterInfo != null) defaultRasters.Add((RasterInfo)rasterInfo);

                        break;

                    case VDVariableTypeConstants.VDVariableTypeConstants_Scalar:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Vector:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Matrix:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Text:
                    case VDVariableTypeConstants.VDVariableTypeConstants_LUT:
                    case VDVariableTypeConstants.VDVariableTypeConstants_LUTn:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Record:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Check:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Curve:
                    case VDVariableTypeConstants.VDVariableTypeConstants_LUTData:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Map:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Axis:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Instance:
                    case VDVariableTypeConstants.VDVariableTypeConstants_Array:
                        rasterInfo = RasterInfoHelper.DetermineDefaultRasterForParameters(_variable.Rasters);
                        if (rasterInfo == null)
                        {
                            rasterInfo = _rasterService.DefaultRasterForParameters;
                        }

                        if (rasterInfo != null) defaultRasters.Add((RasterInfo)rasterInfo);

                        break;

                    // Tries the variable's own rasters first, then the provider's global rasters,
                    // which the provider orders with Tactical last. Both passes apply
                    // IsValidCVRaster, so rasters from another description never qualify.
                    case VDVariableTypeConstants.VDVariableTypeConstants_CalculatedVariable:
                        // we first have to determine the default raster of a CalculatedVariable:
                        rasterInfo = GetDefaultRasterForCV(_variable.Rasters) ??
                                     // if we did not find any rasterInfos on the CVD, we have to get them from the VariableDescription
                                     GetDefaultRasterForCV(_rasterInfoProvider.GlobalRasters);

                        if (rasterInfo != null) defaultRasters.Add((RasterInfo)rasterInfo);

                        break;
                    // IOInstance and Unknown, like any unlisted type, return an empty container.
                    case VDVariableTypeConstants.VDVariableTypeConstants_IOInstance:
                        break;
                    case VDVariableTypeConstants.VDVariableTypeConstants_Unknown:
                        break;
                }

                return defaultRasters;
            }
        }
        /// <summary>
        /// Returns all rasters which are predefined by the VariableDescription and also not configureable
        /// </summary>
        public virtual IVDRasterInfos FixedRasters
        {
            // A new empty container is created on each access, so DefaultRasters builds two.
            get => new RasterInfosClass();
        }

        /// <summary>
        /// Registers a raster as allowed for a calculated variable through one of its inputs. The
        /// list for a variable is created on first use, and a raster already in it is not added
        /// twice.
        /// </summary>
        public void AddDependentVariableConfiguration(IVDVariable variable, IVDRasterInfo raster)
        {
            if (!_inputVariablesConfigurations.TryGetValue(variable, out List<IVDRasterInfo> inputVariablesConfigurations))
            {
                inputVariablesConfigurations = new List<IVDRasterInfo>();
                _inputVariablesConfigurations.Add(variable, inputVariablesConfigurations);
            }


            if (!inputVariablesConfigurations.Contains(raster))
            {
                inputVariablesConfigurations.Add(raster);
            }
        }

        public void ResetDependentSignals()
        {
            // After clearing, calculated variables accept only Idle and Sticky rasters until new
            // configurations are added.
            _inputVariablesConfigurations.Clear();
        }

        /// <summary>
        /// Picks among the valid rasters. An Event or Tactical raster wins at once. Otherwise the
        /// first Conversion is taken. Otherwise the first remaining valid raster is taken. Trace:
        /// [Sticky s, Conversion c, Idle i] picks s, then c replaces it and sets idle, so i is
        /// ignored and c is returned.
        /// </summary>
        private IVDRasterInfo GetDefaultRasterForCV(IVDRasterInfos rasterInfos)
        {
            IVDRasterInfo candidate = null;
            bool idle = false;
            bool sticky = false;
            foreach (IVDRasterInfo rasterInfo in rasterInfos)
            {
                if (!IsValidCVRaster(rasterInfo))
                    continue;

                var rasterType = rasterInfo.RasterType;
                if (rasterType == VDRasterTypeConstants.VDRasterTypeConstants_Event ||
                    rasterType == VDRasterTypeConstants.VDRasterTypeConstants_Tactical)
                {
                    // Event or tactical, we use this raster delivered from VadmProvider.
                    candidate = rasterInfo;
                    // Stops scanning, so the first Event or Tactical raster is kept even if others
                    // follow.
                    break;
                }

                if (rasterInfo.RasterType == VDRasterTypeConstants.VDRasterTypeConstants_Conversion)
                {
                    // The idle flag is set only here, so a Conversion also replaces an earlier
                    // candidate chosen through the sticky branch.
                    if (!idle)
                    {
                        // Conversion (only when we did not find 'Idle')
                        idle = true;
                        candidate = rasterInfo;
                    }
                }
                else if (!idle && !sticky)
                {
                    // take the first 
                    sticky = true;
                    candidate = rasterInfo;
                }
            }

            // Returns null when no raster passes IsValidCVRaster, which lets DefaultRasters fall
            // back to the global rasters or return an empty container.
            return candidate;
        }
    }
}
