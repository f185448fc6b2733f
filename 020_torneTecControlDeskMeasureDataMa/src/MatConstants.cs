namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    #region <enumerations>

    /// <summary>
    /// Enum of Mx-classes that can be contained in matfiles
    /// </summary>
    public enum MxClassId
    {
        /// <summary>
        /// The numeric values are stored in the file as class identifiers, so members must not be
        /// renumbered or reordered.
        /// </summary>
        Unknown = 0,
        Cell = 1,
        Struct = 2,
        Logical = 3,
        Char = 4,
        Void = 5,
        Double = 6,
        Single = 7,
        Int8 = 8,
        UInt8 = 9,
        Int16 = 10,
        UInt16 = 11,
        Int32 = 12,
        UInt32 = 13,
        Int64 = 14,
        UInt64 = 15,
        Function = 16,
        Opaque = 17,
        /// <summary>
        /// Object is 18; the values from 0 through 18 are all assigned, with none skipped.
        /// </summary>
        Object = 18,
        /// <summary>
        /// strangely the Index class is present only in a reserved element of the MxClassId Enum
        /// </summary>
        Index = Unknown + 15
    }


    /// <summary>
    /// Values that can appear in the 4bytes Flag
    /// </summary>
    public enum MxComplexity
    {
        /// <summary>
        /// Only bit 0 is used: 0 marks real data and 1 marks complex data.
        /// </summary>
        Real = 0x00000000,
        Complex = 0x00000001
    }

    #endregion

    /// <summary>
    /// Static class to collect all mat-file constants
    /// </summary>
    public static class MatConstants
    {
        /// <summary>
        /// Representing major revision
        /// </summary>
        public const int RevisionMajorValue = 2;

        /// <summary>
        /// Representing minor revision
        /// </summary>
        public const int RevisionMinorValue = 1;

        /// <summary>
        /// maximum length including the terminating 0
        /// But names are truncated at 31characters to make them matlab identifiers
        /// The characters 33 (exact number 39) at the end are reserved for $1 to $99 to provide unique structure names
        /// </summary>
        public const int NameLengthMax = 63;

        /// <summary>
        /// File extension
        /// </summary>
        public const string FileExtension = ".mat";

        /// <summary>
        /// string for file save dialog of ControlDesk
        /// </summary>
        public const string FileTypeDescription = "MATLAB Files (*.mat)";

        #region namenames of structure fields

        /// <summary>
        /// These strings are the exact field names used in the file, and matching is case
        /// sensitive, so "DownSampling" must keep its capital S.
        /// </summary>
        public const string ArrayX = "X";
        public const string ArrayY = "Y";
        public const string ArrayInfo = "Info";

        public const string RevisionMajor = "RevisionMajor";
        public const string RevisionMinor = "RevisionMinor";

        /// <summary>
        /// The field name is "MeasurementID" with capital ID, though the constant is named
        /// MeasurementId.
        /// </summary>
        public const string MeasurementId = "MeasurementID";
        public const string Name = "Name";
        public const string Type = "Type";
        public const string Data = "Data";
        public const string Unit = "Unit";
        public const string XIndex = "XIndex";
        public const string Device = "Device";
        public const string Raster = "Raster";
        public const string Description = "Description";

        public const string Downsampling = "DownSampling";
        public const string Min = "Min";
        public const string Max = "Max";
        public const string MinWeak = "MinWeak";
        public const string MaxWeak = "MaxWeak";
        public const string DisplayIdentifier = "DisplayIdentifier";
        public const string Flags = "Flags";
        public const string Path = "Path";

        #endregion

        /// <summary>
        /// Mode string for the MATLAB MAT-file API; "w7.3" creates a new file in the HDF5-based
        /// version 7.3 format.
        /// </summary>
        public const string OpenWrite = "w7.3";
        /// <summary>
        /// Opens an existing file read-only.
        /// </summary>
        public const string OpenRead = "r";
    }
}
