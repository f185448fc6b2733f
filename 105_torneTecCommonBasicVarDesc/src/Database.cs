/*
 * Models the variable database: a database that exposes its information and variable descriptions,
 * a manager that hands out the current database, raster infos with their collection, and the
 * raster and variable type enums. DatabaseManagerClass keeps one static list that is filled with a
 * single Database when the type is initialized. CurrentDatabase always reads element 0 of that
 * list, so every manager object returns the same database. The CoClass attributes name the class
 * that implements each raster interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.BasicVarDesc
{
    /// <summary>A variable database: the variable descriptions it holds.</summary>
    public interface IVDDatabase
    {
        IVDInformation Information { get; }
        VariableDescriptions VariableDescriptions { get; }
    }

    /// <summary>Hands out the current variable database of the process.</summary>
    public interface DatabaseManager
    {
        IVDDatabase CurrentDatabase { get; }
    }

    /// <summary>
    /// Each instance builds its own information, named "Database", and its own description
    /// collection, so separate Database objects never share descriptions.
    /// </summary>
    internal class Database : IVDDatabase
    {
        public IVDInformation Information { get; } = new VDInformation { Name = "Database" };
        public VariableDescriptions VariableDescriptions { get; } = new VariableDescriptionsClass();
    }

    /// <summary>
    /// The database manager: one current database per process, shared by every manager object.
    /// </summary>
    public class DatabaseManagerClass : DatabaseManager
    {
        /// <summary>
        /// The field is readonly, so the reference cannot be replaced, but the list's contents can
        /// still change. Because it is internal, code in this assembly can add databases or remove
        /// them.
        /// </summary>
        internal static readonly List<IVDDatabase> Databases = new List<IVDDatabase> { new Database() };

        /// <summary>
        /// Reads index 0 every time. This throws ArgumentOutOfRangeException if the list has been
        /// emptied, and it gives a different database if another has been inserted at the front.
        /// </summary>
        public IVDDatabase CurrentDatabase => Databases[0];
    }

    /// <summary>A file a description was imported from; flag 1 marks the main file.</summary>
    public class RelatedFile
    {
        public RelatedFile(string filePathName, object fileFlagsBitfieldSafe)
        {
            FilePathName = filePathName;
            // The flags are kept as an untyped object and are not checked.
            FileFlagsBitfieldSafe = fileFlagsBitfieldSafe;
        }

        public string FilePathName { get; }
        public object FileFlagsBitfieldSafe { get; }
    }

    /// <summary>
    /// The members take implicit values from 0 to 9, so VdRASTER_SAMPLE is both 0 and the default.
    /// </summary>
    public enum VDRasterTypeConstants
    {
        VdRASTER_SAMPLE,
        VdRASTER_BOUNDARY_BC,
        VdRASTER_GLOBAL_BC,
        VdRASTER_PARAMETER,
        VDRasterTypeConstants_Event,
        VDRasterTypeConstants_Tactical,
        VDRasterTypeConstants_Conversion,
        VDRasterTypeConstants_SlowConversion,
        VDRasterTypeConstants_Idle,
        VDRasterTypeConstants_Sticky,
    }

    /// <summary>
    /// The first block runs from Unknown = 0 to CalculatedVariable = 18, and the filter kinds
    /// continue from VDVariableTypeUnknown = 19 to VDVariableTypePWMOut = 30.
    /// </summary>
    public enum VDVariableTypeConstants
    {
        VDVariableTypeConstants_Unknown,
        VDVariableTypeConstants_Scalar,
        VDVariableTypeConstants_Vector,
        VDVariableTypeConstants_Matrix,
        VDVariableTypeConstants_Array,
        VDVariableTypeConstants_Curve,
        VDVariableTypeConstants_Map,
        VDVariableTypeConstants_Axis,
        VDVariableTypeConstants_Text,
        VDVariableTypeConstants_Record,
        VDVariableTypeConstants_Instance,
        VDVariableTypeConstants_IOInstance,
        VDVariableTypeConstants_Check,
        VDVariableTypeConstants_LUT,
        VDVariableTypeConstants_LUTn,
        VDVariableTypeConstants_LUTData,
        VDVariableTypeConstants_RawData,
        VDVariableTypeConstants_VirtualRawData,
        VDVariableTypeConstants_CalculatedVariable,
        // the kinds the variable filters select by
        VDVariableTypeUnknown,
        VDVariableTypeAll,
        VDVariableTypeParameter,
        VDVariableTypeParameterReference,
        VDVariableTypeConstant,
        VDVariableTypeMeasurement,
        VDVariableTypeVariable,
        VDVariableTypeArray,
        VDVariableTypeAnalogInOut,
        VDVariableTypeDigitalInOut,
        VDVariableTypePWMIn,
        VDVariableTypePWMOut,
        // the kinds of variables the property views show; several names stand for one kind (the
        // callers use the spellings of different versions)
        VdvarScalar = VDVariableTypeConstants_Scalar,
        VDScalar = VdvarScalar,
        VTC_Value = VdvarScalar,
        VdvarCurve = VDVariableTypeConstants_Curve,
        VDCurve = VdvarCurve,
        VTC_Curve = VdvarCurve,
        VdvarMap = VDVariableTypeConstants_Map,
        VDMap = VdvarMap,
        VTC_Map = VdvarMap,
        VdvarString = VDVariableTypeConstants_Text,
        VDAsciiLabel = VdvarString,
        VTC_String = VdvarString,
        valueTypeBitfield = VdvarString,
        VdvarStruct = VDVariableTypeConstants_Record,
        valueTypeMatrix = VdvarStruct,
        VdvarSharedAxis = VDVariableTypeConstants_Axis,
        VTC_Axis = VdvarSharedAxis,
        valueTypeAxis = VdvarSharedAxis,
        VdvarVirtualVariable = VDVariableTypeConstants_CalculatedVariable,
        referenceType = VdvarVirtualVariable,
        /// <summary>
        /// An implicit member after an alias continues from the alias's value. Without this
        /// explicit value, VdvarMeasurement would be referenceType + 1 = 19 and would collide with
        /// VDVariableTypeUnknown. Instead it is 30 + 1 = 31.
        /// </summary>
        VdvarMeasurement = VDVariableTypePWMOut + 1,
        VDMeasurementLabel = VdvarMeasurement,
        VTC_Label = VdvarMeasurement,
        valueTypeValue = VdvarMeasurement,
        /// <summary>
        /// These values continue from 31: VdvarMeasurementArray is 32, VdvarValueBlock 33,
        /// VdvarStructArray 34 and VdvarCuboid 35.
        /// </summary>
        VdvarMeasurementArray,
        VTC_Block = VdvarMeasurementArray,
        valueTypeVector = VdvarMeasurementArray,
        VdvarValueBlock,
        VTC_VAL_BLK = VdvarValueBlock,
        VdvarStructArray,
        valueTypeArrayOfStructs = VdvarStructArray,
        VdvarCuboid,
        VDCuboid = VdvarCuboid,
        VTC_Cuboid = VdvarCuboid,
        /// <summary>The points of a curve's or map's own X axis (a fixed or standard axis).</summary>
        VdvarAxisPointsX,
        /// <summary>
        /// valueTypeArray shares the value 36 with VdvarAxisPointsX. The members that follow count
        /// on: VdvarAxisPointsY 37, up to VTC_XCP_OnlyValue at 51.
        /// </summary>
        valueTypeArray = VdvarAxisPointsX,
        VdvarAxisPointsY,
        valueTypeStructure = VdvarAxisPointsY,
        VdvarAxisPointsZ,
        VdvarNumberOfAxisPointsX,
        VdvarNumberOfAxisPointsY,
        VdvarNumberOfAxisPointsZ,
        VdvarFunctionValues,
        VDVariable,
        VDScalarVariable,
        VDAsciiVariable,
        VDVariableUnion,
        VDFixedCharactericCurve,
        VDFixedCharactericMap,
        VTC_ASCII,
        VTC_BOOLEAN,
        VTC_XCP_OnlyValue,
    }

    /// <summary>A raster (task) of a variable description.</summary>
    public interface IVDRasterInfo
    {
        int RasterID { get; }
        VDRasterTypeConstants RasterType { get; }
        string Name { get; }
        object VariableDescription { get; }
    }

    [CoClass(typeof(RasterInfoClass))]
    public interface RasterInfo : IVDRasterInfo
    {
    }

    /// <summary>
    /// All values are fixed at construction. The variable description is kept as an object, without
    /// a type check.
    /// </summary>
    public class RasterInfoClass : RasterInfo
    {
        public RasterInfoClass(int rasterId, VDRasterTypeConstants rasterType, string name, object variableDescription)
        {
            RasterID = rasterId;
            RasterType = rasterType;
            Name = name;
            VariableDescription = variableDescription;
        }

        public int RasterID { get; }
        public VDRasterTypeConstants RasterType { get; }
        public string Name { get; }
        public object VariableDescription { get; }
    }

    public interface IVDRasterInfos : IEnumerable
    {
        int Count { get; }
        void Add(RasterInfo rasterInfo);
    }

    [CoClass(typeof(RasterInfosClass))]
    public interface RasterInfos : IVDRasterInfos
    {
    }

    /// <summary>
    /// Keeps raster infos in insertion order and accepts duplicates and null. Adding while the list
    /// is being enumerated makes the enumerator throw InvalidOperationException.
    /// </summary>
    public class RasterInfosClass : RasterInfos
    {
        private readonly List<RasterInfo> items = new List<RasterInfo>();

        public int Count => items.Count;

        public void Add(RasterInfo rasterInfo) => items.Add(rasterInfo);

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Conditions variables are filtered by.</summary>
    public interface IVDFilters : IEnumerable
    {
        int Count { get; }
        void Add(object filter);
    }
}
