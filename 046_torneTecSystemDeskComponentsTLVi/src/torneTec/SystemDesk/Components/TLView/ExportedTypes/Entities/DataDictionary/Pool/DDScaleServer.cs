using System.Collections.Generic;
using System.Linq;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes the scalings of the data dictionary pool, kept below /Pool/Scalings by their paths:
    /// linear, symbolic (verbal table), rational, table and mixed scalings, the void scaling, and
    /// local scalings of single variables.
    /// </summary>
    public static class DDScaleServer
    {
        private const string Area = "Scalings";

        /// <summary>The display format of a scaling that gives none.</summary>
        public const string DefaultDiplayFormat = "%g";

        /// <summary>The scaling of values that aren't scaled: LSB 1, offset 0.</summary>
        public static DDScalingID CreateVoidScaling(DSDataDictionary dd)
        {
            return CreateScaling(dd, new DDPathName("VOID_SCALING"), 1.0, 0.0, null, DefaultDiplayFormat);
        }

        /// <summary>A linear scaling: physical = internal * lsb + offset.</summary>
        public static DDScalingID CreateScaling(DSDataDictionary dd, DDPathName name, double lsb, double offset, string unit, string displayFormat)
        {
            DSCDDScaling scaling = demand(name, ConversionTypeEnum.DSCD_CONVERSION_TYPE_LINEAR, unit, displayFormat);
            scaling.SetLSB(lsb);
            scaling.SetOffset(offset);
            DDScalingID id = new DDScalingID(lsb, offset, unit, displayFormat);
            id.DdHandle = scaling.Handle;
            return id;
        }

        /// <summary>A symbolic scaling: each name stands for a range of internal values.</summary>
        public static DDScalingID CreateTabVerbScaling(DSDataDictionary dd, DDPathName name, string placeholder, string[] names,
                                                       RteRange[] ranges, string unit, string displayFormat)
        {
            DSCDDScaling scaling = demand(name, ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_VERB_RANGE, unit, displayFormat);
            scaling.SetConversionStrings(names);
            scaling.SetConversionTable(ranges.Select(r => new[] { r.LowerLimit.LimitValue, r.UpperLimit.LimitValue }).ToArray());
            scaling.SetDefaultValue(placeholder);
            DDScalingID id = new DDScalingID(1.0, 0.0, unit, displayFormat);
            id.DdHandle = scaling.Handle;
            return id;
        }

        /// <summary>
        /// A rational scaling: physical and internal values converted by six coefficients each way
        /// (n0, n1, n2, d0, d1, d2); a direction without coefficients is null.
        /// </summary>
        public static DDScalingID CreateRationalScaling(DSDataDictionary dd, DDPathName name, double defaultValue,
                                                        double[] physicalCoefficients, double[] internalCoefficients,
                                                        string unit, string displayFormat)
        {
            DSCDDScaling scaling = demand(name, ConversionTypeEnum.DSCD_CONVERSION_TYPE_RAT_FUNC, unit, displayFormat);
            scaling.SetCoefficients(physicalCoefficients ?? internalCoefficients);
            scaling.SetDefaultValue(defaultValue);
            DDScalingID id = new DDScalingID(1.0, 0.0, unit, displayFormat);
            id.DdHandle = scaling.Handle;
            id.DefaultInitValue = defaultValue;
            if (physicalCoefficients != null)
            {
                id.InternalToPhysicalCoefficiens = new Coefficiens(physicalCoefficients, ConversionType.INT_TO_PHYS);
            }
            if (internalCoefficients != null)
            {
                id.PhysicalToInternalCoefficiens = new Coefficiens(internalCoefficients, ConversionType.PhyToInternal);
            }
            return id;
        }

        /// <summary>
        /// A table scaling: pairs of internal and physical values, with or without interpolation
        /// between them, in both directions.
        /// </summary>
        public static DDScalingID CreateTableScaling(DSDataDictionary dd, DDPathName name, bool interpolateIn, double defaultValue,
                                                     double[,] internalToPhysical, bool interpolateOut, double[,] physicalToInternal,
                                                     string unit, string displayFormat)
        {
            DSCDDScaling scaling = demand(name, interpolateIn ? ConversionTypeEnum.DSCD_CONVERSION_TYPE_TAB_INTP : ConversionTypeEnum.DSCD_CONVERSION_TYPE_TABLE, unit, displayFormat);
            scaling.SetConversionTable(internalToPhysical);
            scaling.SetDefaultValue(defaultValue);
            DDScalingID id = new DDScalingID(1.0, 0.0, unit, displayFormat);
            id.DdHandle = scaling.Handle;
            id.DefaultInitValue = defaultValue;
            return id;
        }

        /// <summary>A scaling made of several: one scaling per element of the variable, in element order.</summary>
        public static DDScalingID CreateMixedScaling(DSDataDictionary dd, DDPathName name, IList<DDScalingID> scalings)
        {
            DSCDDScaling scaling = demand(name, ConversionTypeEnum.DSCD_CONVERSION_TYPE_TABLE, null, null);
            scaling.SetConversionTable(scalings.Select(s => s.DdHandle).ToArray());
            DDScalingID first = scalings[0];
            DDScalingID id = new DDScalingID(first.Lsb, first.Offset, first.Unit, first.DisplayFormat);
            id.DdHandle = scaling.Handle;
            id.DefaultInitValue = first.DefaultInitValue;
            return id;
        }

        /// <summary>Gives a variable its own linear scaling.</summary>
        public static void CreateLocalScaling(DDVariableID variable, double lsb, double offset)
        {
            CreateLocalScaling(variable.DdHandle, lsb, offset, null, DefaultDiplayFormat);
            variable.Scaling = new DDScalingID(lsb, offset, null, DefaultDiplayFormat);
        }

        /// <summary>Gives a variable its own copy of a scaling's LSB, offset and unit.</summary>
        public static void CreateLocalScaling(DDVariableID variable, DDScalingID scaling)
        {
            CreateLocalScaling(variable.DdHandle, scaling.Lsb, scaling.Offset, scaling.Unit, scaling.DisplayFormat);
            variable.Scaling = scaling;
        }

        /// <summary>Gives the variable (or block variable) with the handle its own linear scaling.</summary>
        public static ushort CreateLocalScaling(uint variableHandle, double lsb, double offset, string unit, string displayFormat)
        {
            DSCDDVariable variable = new DSCDDVariable(variableHandle);
            ushort error = variable.CreateLocalScaling();
            ushort targetError = 0;
            DSCDDScaling local = variable.GetScalingTarget(ref targetError);
            if (local.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                return (ushort)(error | targetError);
            }
            error |= local.SetConversionType(ConversionTypeEnum.DSCD_CONVERSION_TYPE_LINEAR);
            error |= local.SetLSB(lsb);
            error |= local.SetOffset(offset);
            if (unit != null)
            {
                error |= local.SetUnit(unit);
            }
            error |= local.SetFormat(displayFormat ?? DefaultDiplayFormat);
            return error;
        }

        private static DSCDDScaling demand(DDPathName name, ConversionTypeEnum conversionType, string unit, string displayFormat)
        {
            DSCDDScaling scaling = DDPool.Demand<DSCDDScaling>(Area, name.ToString());
            scaling.SetConversionType(conversionType);
            if (unit != null)
            {
                scaling.SetUnit(unit);
            }
            scaling.SetFormat(displayFormat ?? DefaultDiplayFormat);
            return scaling;
        }
    }
}
